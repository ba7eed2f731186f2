/*
 * Shows template content read-only with its line-break markers replaced, and below it the names of
 * the macros the content holds. The parameterless constructor builds the controls and fonts. The
 * string constructor chains to it, then fills the text and the macro line.
 */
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

            GlobalFonts objGlblRes = GlobalFonts.getInstance();
            this.Font = objGlblRes.getFont(QuickPaster.eProgramFonts.Regular);
            this.lbl_Prevw_Title.Font
                = objGlblRes.getFont(QuickPaster.eProgramFonts.DialogTitle);
            this.lbl_Prevw_Substs.Font
                = this.Font;
            this.txt_Prevw.Font
                = this.Font;

            try {
	            this.lbl_Prevw_Title.Text =
							    GlobalResources.Instance.getString("Prevw");
	        } catch (System.Exception) {
	        }
            this.DialogResult             = 0;
		} // constructor

		/// <summary>
		/// Shows the content as it will be pasted, and the macros it holds.
		/// </summary>
		public PreviewForm(string strContent) : this() {
			// The macro search below works on the original content, not on this replaced text.
			this.txt_Prevw.Text = strContent.Replace(QuickPaster.Constants.cLRString,
													 QuickPaster.Constants.cLRStringReplace);
			string strMacros = String.Empty;
			// A name from the comma-separated list counts as present when it appears between the
			// first and second elements of c_cMacroSepar. Found names are joined with ", " in list
			// order. Example: if A and B appear, the label reads the MacrosIn text, a space, then
			// "A, B".
			foreach (string strName in QuickPaster.Constants.c_sMacroNamesEng.Split(',')) {
				if (strContent.Contains(QuickPaster.Constants.c_cMacroSepar[0] + strName
									   + QuickPaster.Constants.c_cMacroSepar[1])) {
					strMacros += (strMacros.Length > 0 ? ", " : String.Empty) + strName;
				}
			}
			try {
				this.lbl_Prevw_Substs.Text = strMacros.Length > 0
					? GlobalResources.Instance.getString("MacrosIn") + " " + strMacros : GlobalResources.Instance.getString("NoMacros");
			} catch (System.Exception) {
			}
		} // constructor

		private void InitializeComponent() {
			this.ClientSize = new Size(240, 268);
			this.Text       = QuickPaster.Constants.c_AppName;
			this.lbl_Prevw_Title  = GraphicsHelper.place(new Label(), this, 8, 4, 224, 20);
			this.txt_Prevw        = GraphicsHelper.place(new TextBox(), this, 8, 28, 224, 180);
			this.txt_Prevw.Multiline  = true;
			this.txt_Prevw.ReadOnly   = true;
			this.txt_Prevw.ScrollBars = ScrollBars.Vertical;
			this.lbl_Prevw_Substs = GraphicsHelper.place(new Label(), this, 8, 212, 224, 48);
		}

		protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
		}
	} // class PreviewForm
}
