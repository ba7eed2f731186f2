using System;
using System.Drawing;
using System.Windows.Forms;
using QPRes;

namespace Ui {


	/// <summary>
	/// Preview window.
	/// </summary>
	public partial class PreviewForm : System.Windows.Forms.Form
	{
	    private System.Windows.Forms.TextBox txt_Prevw;
        private System.Windows.Forms.Label lbl_Prevw_Title;
        private System.Windows.Forms.Label lbl_Prevw_Substs;

		public PreviewForm()
		{
            InitializeComponent();

            bx objGlblRes = bx.ach();
            this.Font = objGlblRes.ach(QuickPaster.eProgramFonts.Regular);
            this.lbl_Prevw_Title.Font
                = objGlblRes.ach(QuickPaster.eProgramFonts.DialogTitle);
            this.lbl_Prevw_Substs.Font
                = this.Font;
            this.txt_Prevw.Font
                = this.Font;

            try {
	            this.lbl_Prevw_Title.Text =
							    bz.aqq.acx("Prevw");
	        } catch (System.Exception) {
	        }
            this.DialogResult             = 0;
		} // constructor

		protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
		}
	} // class PreviewForm
}
