using System;
using System.Drawing;
using System.Windows.Forms;
using QPRes;

namespace Ui {
/// <summary>
/// Options window.
/// </summary>
internal partial class OptionsForm : System.Windows.Forms.Form {
    private System.Windows.Forms.TabControl tab_GenOpt_Tabs;
    private System.Windows.Forms.TabPage tbp_GenOpt_General;
    private System.Windows.Forms.TabPage tbp_GenOpt_Use;
    private System.Windows.Forms.TabPage tbp_GenOpt_View;
    private System.Windows.Forms.Label lbl_GenOpt_Title;
    private System.Windows.Forms.Label lbl_GenOpt_ShowAtStart;
    private System.Windows.Forms.ComboBox cmb_GenOpt_ShowAtStart;
    private System.Windows.Forms.Label lbl_GenOpt_ConfirmDels;
    private System.Windows.Forms.CheckBox chb_GenOpt_DelNonEmptyCtgs;
    private System.Windows.Forms.CheckBox chb_GenOpt_DelNonEmptyCtg;
    private System.Windows.Forms.Label lbl_GenOpt_Title3;
    private System.Windows.Forms.CheckBox chb_UseOpt_CopyPasteWithSound;
    private System.Windows.Forms.Label lbl_UseOpt_FavDel;
    private System.Windows.Forms.RadioButton rbt_UseOpt_FavDelWithCnfrm;
    private System.Windows.Forms.RadioButton rbt_UseOpt_FavDelWithoutCnfrm;
    private System.Windows.Forms.Panel pnl_UseOpt_DoubleTap;
    private System.Windows.Forms.Label lbl_UseOpt_DoubleTap;
    private System.Windows.Forms.RadioButton rbt_UseOpt_DTCopyToClpbrd;
    private System.Windows.Forms.RadioButton rbt_UseOpt_DTTmplProps;
    private System.Windows.Forms.RadioButton rbt_UseOpt_DTDoNothing;
    private System.Windows.Forms.RadioButton rbt_UseOpt_DTDoNothing2;
    private System.Windows.Forms.RadioButton rbt_UseOpt_FavDelDoNothing;
    private System.Windows.Forms.Label lbl_GenOpt_Title5;
    private System.Windows.Forms.RadioButton rbt_ViewOpt_Tree;
    private System.Windows.Forms.RadioButton rbt_ViewOpt_Compact;
    private System.Windows.Forms.Label lbl_ViewOpt_ShowAtStart;
    private System.Windows.Forms.Label lbl_ViewOpt_FontSize;
    private System.Windows.Forms.ComboBox cmb_ViewOpt_FontSize;
    private System.Windows.Forms.PictureBox pic_GenOpt_Help;
    private System.Windows.Forms.MainMenu mnu_GenOpt;
    private System.Windows.Forms.MenuItem mii_GenOpt_Cancel;
    private System.Windows.Forms.Label lbl_ViewOpt_TmplApp;
    private System.Windows.Forms.Panel pnl_ViewOpt_TmplApp;
    private System.Windows.Forms.RadioButton rbt_ViewOpt_Formatted;
    private System.Windows.Forms.RadioButton rbt_ViewOpt_PlainText;
    private System.Windows.Forms.RadioButton rbt_ViewOpt_ShNames;
    private System.Windows.Forms.Button btn_GenOpt_DefVals;

    private DisplayOptions m_objOptsResult   = null;
    private DisplayOptions m_objOptsOriginal = null;

    public OptionsForm(DisplayOptions objCaller) {
        System.Windows.Forms.Cursor objPreviousCursor =
        System.Windows.Forms.Cursor.Current;
    	System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

        InitializeComponent();
        this.pic_GenOpt_Help.Image = bz.aqq.ass("HelpBtn");

        bx objGlblRes = bx.ach();
        this.Text = QuickPaster.Constants.c_AppName;

		try {
	        this.tbp_GenOpt_General.Text                       = bz.aqq.acx("General");
	        this.tbp_GenOpt_View.Text                          = bz.aqq.acx("View");
	        this.tbp_GenOpt_Use.Text                           = bz.aqq.acx("Use");
	        this.lbl_GenOpt_Title.Text                         = bz.aqq.acx("Opt:Gen");
	        this.lbl_GenOpt_Title3.Text                        = bz.aqq.acx("Opt:Use");
	        this.lbl_GenOpt_Title5.Text                        = bz.aqq.acx("Opt:View");

			this.btn_GenOpt_DefVals.Text                       =
							    bz.aqq.acx("SetDefOpts");

	        this.chb_GenOpt_DelNonEmptyCtgs.Text               =
							    bz.aqq.acx("");
	        this.chb_GenOpt_DelNonEmptyCtg.Text                =
							    bz.aqq.acx("delNonEmptyCtg");
	        this.lbl_GenOpt_ConfirmDels.Text                   =
							    bz.aqq.acx("GetCnfrmBef");
	        this.lbl_GenOpt_ShowAtStart.Text                   =
							    bz.aqq.acx("SelAtStart");
	        this.cmb_GenOpt_ShowAtStart.Items.Add(
								  bz.aqq.acx("CtgFav"));
	        this.cmb_GenOpt_ShowAtStart.Items.Add(
								  bz.aqq.acx("CtgMacros"));
	        this.cmb_GenOpt_ShowAtStart.Items.Add(
								  bz.aqq.acx("LastOpenedCtg"));

	        this.chb_UseOpt_CopyPasteWithSound.Text            =
							    bz.aqq.acx("CopyWithSnd");
	        this.lbl_UseOpt_DoubleTap.Text                     =
							    bz.aqq.acx("WhenDblTapTmpl");
	        this.rbt_UseOpt_DTCopyToClpbrd.Text                =
							    bz.aqq.acx("CopyToClpbrd");
			this.rbt_UseOpt_DTTmplProps.Text                   =
							    bz.aqq.acx("ViewTmplProps");
	        this.rbt_UseOpt_DTDoNothing.Text                   =
							    bz.aqq.acx("");
	        this.rbt_UseOpt_DTDoNothing2.Text                  =
							    bz.aqq.acx("DoNothng");
	        this.lbl_UseOpt_FavDel.Text                        =
							    bz.aqq.acx("WhenDelFav");
	        this.rbt_UseOpt_FavDelWithCnfrm.Text               =
							    bz.aqq.acx("DelWithCnfrm");
	        this.rbt_UseOpt_FavDelWithoutCnfrm.Text            =
							    bz.aqq.acx("Del");
	        this.rbt_UseOpt_FavDelDoNothing.Text               =
							    bz.aqq.acx("DoNothng");

	        this.lbl_ViewOpt_ShowAtStart.Text                  =
							    bz.aqq.acx("ShowAtStart");
	        this.rbt_ViewOpt_Tree.Text                         =
							    bz.aqq.acx("TreeVw");
	        this.rbt_ViewOpt_Compact.Text                      =
							    bz.aqq.acx("CompView");
	        this.lbl_ViewOpt_FontSize.Text                     =
							    bz.aqq.acx("FntSize");

	        this.cmb_ViewOpt_FontSize.Items.Add(
								  bz.aqq.acx("Small"));		// eFontSize.Small
	        this.cmb_ViewOpt_FontSize.Items.Add(
								  bz.aqq.acx("Normal"));	// eFontSize.Normal
	        this.cmb_ViewOpt_FontSize.Items.Add(
								  bz.aqq.acx("Large"));		// eFontSize.Large

	        this.lbl_ViewOpt_TmplApp.Text                      =
							    bz.aqq.acx("TmplAppear");
	        this.rbt_ViewOpt_Formatted.Text                    =
							    bz.aqq.acx("FinFormat");
	        this.rbt_ViewOpt_PlainText.Text                    =
							    bz.aqq.acx("TmplAsTyped");
	        this.rbt_ViewOpt_ShNames.Text                      =
							    bz.aqq.acx("ShNames");

	        this.mii_GenOpt_Cancel.Text                        =
							    bz.aqq.acx("Cancel");

		} catch (System.Exception) {
		}

        this.Font                                          = objGlblRes.ach(QuickPaster.eProgramFonts.Regular);
        this.tab_GenOpt_Tabs.Font                          = objGlblRes.ach(QuickPaster.eProgramFonts.Regular);
		this.lbl_GenOpt_Title.Font                         = objGlblRes.ach(QuickPaster.eProgramFonts.DialogTitle);
        this.lbl_GenOpt_ShowAtStart.Font                   = objGlblRes.ach(QuickPaster.eProgramFonts.Bold);
        this.cmb_GenOpt_ShowAtStart.Font                   = objGlblRes.ach(QuickPaster.eProgramFonts.Regular);
        this.chb_GenOpt_DelNonEmptyCtgs.Font               = objGlblRes.ach(QuickPaster.eProgramFonts.Regular);
        this.chb_GenOpt_DelNonEmptyCtg.Font                = objGlblRes.ach(QuickPaster.eProgramFonts.Regular);
        this.lbl_GenOpt_ConfirmDels.Font                   = objGlblRes.ach(QuickPaster.eProgramFonts.Bold);
        this.btn_GenOpt_DefVals.Font                       = objGlblRes.ach(QuickPaster.eProgramFonts.Regular);

        this.lbl_GenOpt_Title3.Font                        = objGlblRes.ach(QuickPaster.eProgramFonts.DialogTitle);
        this.chb_UseOpt_CopyPasteWithSound.Font            = objGlblRes.ach(QuickPaster.eProgramFonts.Regular);
        this.lbl_UseOpt_DoubleTap.Font                     = objGlblRes.ach(QuickPaster.eProgramFonts.Bold);
        this.rbt_UseOpt_DTCopyToClpbrd.Font                = objGlblRes.ach(QuickPaster.eProgramFonts.Regular);
        this.rbt_UseOpt_DTTmplProps.Font                   = objGlblRes.ach(QuickPaster.eProgramFonts.Regular);
        this.rbt_UseOpt_DTDoNothing.Font                   = objGlblRes.ach(QuickPaster.eProgramFonts.Regular);
        this.rbt_UseOpt_DTDoNothing2.Font                  = objGlblRes.ach(QuickPaster.eProgramFonts.Regular);
        this.lbl_UseOpt_FavDel.Font                        = objGlblRes.ach(QuickPaster.eProgramFonts.Bold);
        this.rbt_UseOpt_FavDelWithoutCnfrm.Font            = objGlblRes.ach(QuickPaster.eProgramFonts.Regular);
        this.rbt_UseOpt_FavDelWithCnfrm.Font               = objGlblRes.ach(QuickPaster.eProgramFonts.Regular);
        this.rbt_UseOpt_FavDelDoNothing.Font               = objGlblRes.ach(QuickPaster.eProgramFonts.Regular);

        this.lbl_GenOpt_Title5.Font                        = objGlblRes.ach(QuickPaster.eProgramFonts.DialogTitle);
        this.lbl_ViewOpt_ShowAtStart.Font                  = objGlblRes.ach(QuickPaster.eProgramFonts.Bold);
        this.rbt_ViewOpt_Tree.Font                         = objGlblRes.ach(QuickPaster.eProgramFonts.Regular);
        this.rbt_ViewOpt_Compact.Font                      = objGlblRes.ach(QuickPaster.eProgramFonts.Regular);
        this.cmb_ViewOpt_FontSize.Font                     = objGlblRes.ach(QuickPaster.eProgramFonts.Regular);
        this.lbl_ViewOpt_FontSize.Font                     = objGlblRes.ach(QuickPaster.eProgramFonts.Bold);
        this.lbl_ViewOpt_TmplApp.Font                      = objGlblRes.ach(QuickPaster.eProgramFonts.Bold);
        this.rbt_ViewOpt_Formatted.Font                    = objGlblRes.ach(QuickPaster.eProgramFonts.Regular);
        this.rbt_ViewOpt_PlainText.Font                    = objGlblRes.ach(QuickPaster.eProgramFonts.Regular);
        this.rbt_ViewOpt_ShNames.Font                      = objGlblRes.ach(QuickPaster.eProgramFonts.Regular);

		// dialog result
        this.m_objOptsResult = objCaller;
        setCheckBoxes(false);

        this.DialogResult = 0;
	    System.Windows.Forms.Cursor.Current = objPreviousCursor;
    }
    protected override void Dispose( bool disposing ) {
        base.Dispose( disposing );
    }
}


/// <summary>
/// Options exchanged with the options window
/// </summary>
internal class DisplayOptions {
    public bool              DeleteNonEmptyCategories      ;
    public bool              ConfirmOnStart                ;
    public bool              CopyWithSound                 ;
    public bool              SelectAtStart                 ;
    public QuickPaster.eFavDelAction FavDeleteAction               ;
    public QuickPaster.eStartSelection        StartSelection   ;
    public QuickPaster.eFontSize              FontSize         ;
    public QuickPaster.eCtgViewMode           CategoryViewMode ;
    public QuickPaster.eDoubleTapAction       DoubleTapAction  ;
    public QuickPaster.eShowTmplMode          ShowTemplateMode ;

    public DisplayOptions() {
	} // constructor
} // class DisplayOptions
}
