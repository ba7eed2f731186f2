/*
 * Builds a fixed-size window with a title, a code box pre-filled with a prompt, help text and a
 * Cancel button. It keeps the typed text when the window closes any way other than Cancel.
 */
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
			// Resource lookups run inside a try with an empty catch. If a lookup fails, that label
			// and the ones after it keep their previous text, and the window still opens.
			try {
				this.lbl_Reg_Title.Text  = strTitle;
				this.lbl_Reg_Code.Text   = Ui.GlobalResources.Instance.getString("RegCode:");
				this.m_strPrompt         = Ui.GlobalResources.Instance.getString("RegPrompt");
				this.txt_Reg_Code.Text   = this.m_strPrompt;
				this.lbl_Reg_Help.Text   = Ui.GlobalResources.Instance.getString("RegHelp");
				this.btn_Reg_Cancel.Text = Ui.GlobalResources.Instance.getString("Cancel");
			} catch (System.Exception) {
			}
			// Selecting the whole prompt lets the first keystroke replace it.
			this.txt_Reg_Code.SelectAll();
			this.txt_Reg_Code.Focus();
			this.DialogResult = 0;
		} // constructor

		private void InitializeComponent() {
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.mnu_Reg = new System.Windows.Forms.MainMenu();
			this.Menu = this.mnu_Reg;
			this.lbl_Reg_Title  = Ui.GraphicsHelper.place(new System.Windows.Forms.Label(), this, 8, 4, 224, 20);
			this.lbl_Reg_Code   = Ui.GraphicsHelper.place(new System.Windows.Forms.Label(), this, 8, 30, 224, 18);
			this.txt_Reg_Code   = Ui.GraphicsHelper.place(new System.Windows.Forms.TextBox(), this, 8, 50, 224, 21);
			this.lbl_Reg_Help   = Ui.GraphicsHelper.place(new System.Windows.Forms.Label(), this, 8, 80, 224, 60);
			this.btn_Reg_Cancel = Ui.GraphicsHelper.place(new System.Windows.Forms.Button(), this, 152, 150, 80, 24);
			this.btn_Reg_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		/// <summary>
		/// Closing otherwise than by Cancel keeps the typed code.
		/// </summary>
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e) {
			// Any result other than Cancel counts as acceptance, including the zero (None) the
			// constructor sets.
			if (this.DialogResult != System.Windows.Forms.DialogResult.Cancel) {
				this.m_strRegCode = this.txt_Reg_Code.Text;
			}
			base.OnClosing(e);
		}

		protected override void Dispose(bool disposing) {
			base.Dispose(disposing);
		}
	} // class RegistrationForm
}
