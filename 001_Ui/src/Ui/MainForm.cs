using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices; // Dll support
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;	  // InputPanel
using QPRes;

namespace Ui
{
	/// <summary>
	/// Main window of the application.
	/// </summary>
	public partial class MainForm : System.Windows.Forms.Form, Core.ITemplateHost {
		private const int c_intTabList = 1;
		private const int c_intTabTree = 2;

		private Microsoft.WindowsCE.Forms.InputPanel inp_MainForm;
		private System.Windows.Forms.MainMenu mnu_Main;
		private System.Windows.Forms.MenuItem mii_Main_File;
		private System.Windows.Forms.MenuItem mii_Main_Import;
		private System.Windows.Forms.MenuItem mii_Main_Sort;
		private System.Windows.Forms.MenuItem mii_Main_About;
		private System.Windows.Forms.MenuItem mii_Main_Misc1;
		private System.Windows.Forms.MenuItem mii_Main_Misc2;
		private System.Windows.Forms.MenuItem mii_Main_Misc3;
		private System.Windows.Forms.MenuItem mii_Main_Options;
		private System.Windows.Forms.MenuItem mii_Main_Exit;
		private System.Windows.Forms.MenuItem mii_Main_Help;
		private System.Windows.Forms.ListView lvw_MainForm_Tmpls;
		private System.Windows.Forms.TreeView twg_MainForm_Ctgs;
		private System.Windows.Forms.ColumnHeader hdr_MainForm_Name;
		private System.Windows.Forms.ColumnHeader hdr_MainForm_Content;
		private System.Windows.Forms.ComboBox cmb_MainForm_Ctgs;
		private System.Windows.Forms.ImageList img_MainForm_Tabs;
		private System.Windows.Forms.ImageList img_MainForm_CtgTree;
		private System.Windows.Forms.ImageList img_MainForm_Toolbar;
		private System.Windows.Forms.ToolBar tlb_MainForm;
		private System.Windows.Forms.ToolBarButton tbb_MainForm_Button1;
		private System.Windows.Forms.ToolBarButton tbb_MainForm_Button2;
		private System.Windows.Forms.ToolBarButton tbb_MainForm_Button3;
		private System.Windows.Forms.ToolBarButton tbb_MainForm_Button4;
		private System.Windows.Forms.ToolBarButton tbb_MainForm_Button5;
		private System.Windows.Forms.ToolBarButton tbb_MainForm_Button6;
		private System.Windows.Forms.ToolBarButton tbb_MainForm_Button7;
		private System.Windows.Forms.ToolBarButton tbb_MainForm_Button8;
		private System.Windows.Forms.ToolBarButton tbb_MainForm_Button9;
		private System.Windows.Forms.ToolBarButton tbb_MainForm_Button10;

		// used for double-buffering
	    private System.Drawing.Bitmap m_imgBmpMain     = null;
		private System.Drawing.Bitmap m_imgBmpMainSave = null;

		// result of tab
		private System.Drawing.Bitmap m_imgBmpFindResult = null;

		// tab items
		private System.Drawing.Bitmap m_imgBmpItems1     = null;
		private System.Drawing.Bitmap m_imgBmpItems2     = null;

		// tab  bitmap, separated in 2 for combined return key action
		private System.Drawing.Image  m_imgTabDown1 = null;
		private System.Drawing.Image  m_imgTabDown2 = null;

		// where to paint the tab
		private System.Drawing.Rectangle m_recPaintTab =
																 Rectangle.Empty;

		// switch painting
		private bool m_blnPaintTab     = false;
		private System.Drawing.Rectangle m_recPaintActCtrl = Rectangle.Empty;
		private bool m_blnPaintActCtrl = false;
		private bool need_retr_act_rescan = false;
		private bool m_blnIsCompView   = false;
		private bool m_blnIsModified   = false;

		// options
		private bool  m_blnShowClipbRetriever  = true;
		private bool  m_blnShowTmplProps       = true;
		private bool  m_blnCopyTmplAfterDblTap = true;
		private bool  m_blnTmplDblTapped       = false;
		private bool  m_blnIsClosing           = false;

		private QuickPaster.eDoubleTapAction m_enDblTapAction
										  = QuickPaster.eDoubleTapAction.Nothing;
		private QuickPaster.eFavDelAction m_enFavDelAction
										= QuickPaster.eFavDelAction.Nothing;
		private QuickPaster.eFontSize m_enFontSize
						    = QuickPaster.eFontSize.Normal;
		private QuickPaster.eShowTmplMode m_enShowTmplMode =
											   QuickPaster.eShowTmplMode.Text;
		private System.Windows.Forms.Cursor m_objPrevCursor = null;
		private QuickPaster.eFocusedCtrl m_enFocusedCtrl = QuickPaster.eFocusedCtrl.eNone;
		private Core.TemplateStore objTmplStore = null;
		private CtgSettings objCurrCatProps = null;
		private int m_intActTab = 1;
		private int m_intSelCtg = 0;
		private int m_intSelTmpl = 0;
		private bool m_blnFirstActivation = true;
        private System.Drawing.Font m_fntComboBoxTs = null;
		private System.Windows.Forms.TreeNode m_objSelNode = null;

		public MainForm()
		{
			initGui();

            // appearance
            bz objGlblRes          = bz.aqq;
            bx objGlblFonts        = bx.ach();

            this.Font              = objGlblFonts.ach(
											   QuickPaster.eProgramFonts.Regular
										   );
			this.Text              = QuickPaster.Constants.c_AppName;

			try {
				// main menu
	            this.mii_Main_File.Text            = objGlblRes.acx("File");
				this.mii_Main_Import.Text          = objGlblRes.acx("Import...");
				this.mii_Main_Sort.Text            = objGlblRes.acx("Sort...");
	            this.mii_Main_Options.Text         = objGlblRes.acx("Opts...");
				this.mii_Main_Help.Text            = objGlblRes.acx("Help...");
	            this.mii_Main_About.Text           = objGlblRes.acx("About...");
	            this.mii_Main_Exit.Text            = objGlblRes.acx("Exit");

			} catch (System.Exception ex) {
				showErrAfterLoading(ex.Message);
			} // try

			// Category combo box
			this.cmb_MainForm_Ctgs = new ComboBox();
			this.cmb_MainForm_Ctgs.Bounds = new Rectangle( 8, 21, 224, 21);
			this.cmb_MainForm_Ctgs.SelectedIndexChanged +=
			                                  new EventHandler(onCtgChangeSel);
			this.cmb_MainForm_Ctgs.Parent = this;

			
            // image list
            try {
                this.img_MainForm_Tabs = objGlblFonts.acl();
            } catch (Exception ex) {
                showErrAfterLoading(ex.Message);
            } // try

			// image list for category view
			try {
                this.img_MainForm_CtgTree = objGlblFonts.asq();
                this.twg_MainForm_Ctgs.ImageList = this.img_MainForm_CtgTree;
			} catch (Exception) {
                MessageBox.Show(
						     "Loading of the category icons failed.",
						     QuickPaster.Constants.c_AppName
						 );			
			} // try

            Core.Codes.gt(this.twg_MainForm_Ctgs);
		    
            // input panel
            this.inp_MainForm = new InputPanel();

            // template store
            try {
                this.objTmplStore = new Core.TemplateStore();
            } catch (Exception ex) {
                showErrAfterLoading(ex.Message);
            } // try

            // current category
            this.objCurrCatProps = CtgSettings.getInstance();

            this.need_retr_act_rescan = false;
            try {
                Core.RandomGenerator objRandomGenerator = new Core.RandomGenerator(this);
                objRandomGenerator.startNewRetrieval();

            } catch (Exception ex) {
                showErrAfterLoading(ex.Message);
            } // try

            this.New();
			
		} // constructor

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
		    base.Dispose( disposing );
		}

		/* event handlers */
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e) {
			onPaint();
			paintTab(this.m_blnPaintTab);
		}

		private static string m_strCtgViewIconCategory = "Skin";
        private static string m_siCVTapAreaCompact  = "skin_compact2";
        private static string m_siCVTapAreaNormal   = "skin_normal2";
        private static string m_strTAPressedCopy    = "btncopy_up";
        private static string m_strTAUnpressedCopy  = "btncopy_down";
        private static string m_strTAPressedNew     = "btnadd_up";
        private static string m_strTAUnpressedNew   = "btnadd_down";
	}
}
