using System;

namespace Core {

	/// <summary>
	/// Window for entering the registration code.
	/// </summary>
	internal partial class RegistrationForm : System.Windows.Forms.Form {
		private System.Windows.Forms.Button btn_Reg_Cancel;
		private System.Windows.Forms.Label lbl_Reg_Title;
		private System.Windows.Forms.Label lbl_Reg_Code;
		private System.Windows.Forms.Label lbl_Reg_Help;
		private System.Windows.Forms.MainMenu mnu_Reg;
		private System.Windows.Forms.TextBox txt_Reg_Code;

		private string m_strRegCode = null;
		private string m_strPrompt  = null;

		internal RegistrationForm(string strTitle) {
			InitializeComponent();
			this.Text = strTitle;
			try {
				this.lbl_Reg_Title.Text  = strTitle;
				this.lbl_Reg_Code.Text   = Ui.bz.aqq.acx("RegCode:");
				this.m_strPrompt         = Ui.bz.aqq.acx("RegPrompt");
				this.txt_Reg_Code.Text   = this.m_strPrompt;
				this.lbl_Reg_Help.Text   = Ui.bz.aqq.acx("RegHelp");
				this.btn_Reg_Cancel.Text = Ui.bz.aqq.acx("Cancel");
			} catch (System.Exception) {
			}
			this.txt_Reg_Code.SelectAll();
			this.txt_Reg_Code.Focus();
			this.DialogResult = 0;
		} // constructor

		protected override void Dispose(bool disposing) {
			base.Dispose(disposing);
		}
	} // class RegistrationForm
}
