/*
 * Shows the options on three tabs and exchanges them with the caller through one DisplayOptions
 * object. The constructor builds the controls and sets texts and fonts, then setCheckBoxes copies
 * the caller's values into the controls; the defaults button copies a fresh DisplayOptions
 * instead. radioGroups lists each option's buttons in enum order, so an enum value serves as an
 * array index and a checked position converts back. Closing without Cancel writes the controls
 * back into the caller's object.
 */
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
    /// <summary>
    /// The visible confirmation box, the one setCheckBoxes and OnClosing map to
    /// DeleteNonEmptyCategories. The plural box above is hidden in InitializeComponent.
    /// </summary>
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
    /// <summary>
    /// The visible "do nothing" choice of the double-tap group. DTDoNothing sits below it, hidden.
    /// </summary>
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

    /// <summary>
    /// The caller's object: read when the window opens and written on a close without Cancel.
    /// </summary>
    private DisplayOptions m_objOptsResult   = null;
    private DisplayOptions m_objOptsOriginal = null;

    public OptionsForm(DisplayOptions objCaller) {
        // The wait cursor covers building the controls and loading the strings; the saved cursor
        // is restored at the end of the constructor.
        System.Windows.Forms.Cursor objPreviousCursor =
        System.Windows.Forms.Cursor.Current;
    	System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

        InitializeComponent();
        this.pic_GenOpt_Help.Image = GlobalResources.Instance.getImage("HelpBtn");

        GlobalFonts objGlblRes = GlobalFonts.getInstance();
        this.Text = QuickPaster.Constants.c_AppName;

		// A failed lookup skips the rest of this block, and the window still opens with those
		// controls blank.
		try {
	        this.tbp_GenOpt_General.Text                       = GlobalResources.Instance.getString("General");
	        this.tbp_GenOpt_View.Text                          = GlobalResources.Instance.getString("View");
	        this.tbp_GenOpt_Use.Text                           = GlobalResources.Instance.getString("Use");
	        this.lbl_GenOpt_Title.Text                         = GlobalResources.Instance.getString("Opt:Gen");
	        this.lbl_GenOpt_Title3.Text                        = GlobalResources.Instance.getString("Opt:Use");
	        this.lbl_GenOpt_Title5.Text                        = GlobalResources.Instance.getString("Opt:View");

			this.btn_GenOpt_DefVals.Text                       =
							    GlobalResources.Instance.getString("SetDefOpts");

	        this.chb_GenOpt_DelNonEmptyCtgs.Text               =
							    GlobalResources.Instance.getString("");
	        this.chb_GenOpt_DelNonEmptyCtg.Text                =
							    GlobalResources.Instance.getString("delNonEmptyCtg");
	        this.lbl_GenOpt_ConfirmDels.Text                   =
							    GlobalResources.Instance.getString("GetCnfrmBef");
	        this.lbl_GenOpt_ShowAtStart.Text                   =
							    GlobalResources.Instance.getString("SelAtStart");
	        // setCheckBoxes and OnClosing treat item positions as eStartSelection values, so this
	        // add order must match that enum.
	        this.cmb_GenOpt_ShowAtStart.Items.Add(
								  GlobalResources.Instance.getString("CtgFav"));
	        this.cmb_GenOpt_ShowAtStart.Items.Add(
								  GlobalResources.Instance.getString("CtgMacros"));
	        this.cmb_GenOpt_ShowAtStart.Items.Add(
								  GlobalResources.Instance.getString("LastOpenedCtg"));

	        this.chb_UseOpt_CopyPasteWithSound.Text            =
							    GlobalResources.Instance.getString("CopyWithSnd");
	        this.lbl_UseOpt_DoubleTap.Text                     =
							    GlobalResources.Instance.getString("WhenDblTapTmpl");
	        this.rbt_UseOpt_DTCopyToClpbrd.Text                =
							    GlobalResources.Instance.getString("CopyToClpbrd");
			this.rbt_UseOpt_DTTmplProps.Text                   =
							    GlobalResources.Instance.getString("ViewTmplProps");
	        this.rbt_UseOpt_DTDoNothing.Text                   =
							    GlobalResources.Instance.getString("");
	        this.rbt_UseOpt_DTDoNothing2.Text                  =
							    GlobalResources.Instance.getString("DoNothng");
	        this.lbl_UseOpt_FavDel.Text                        =
							    GlobalResources.Instance.getString("WhenDelFav");
	        this.rbt_UseOpt_FavDelWithCnfrm.Text               =
							    GlobalResources.Instance.getString("DelWithCnfrm");
	        this.rbt_UseOpt_FavDelWithoutCnfrm.Text            =
							    GlobalResources.Instance.getString("Del");
	        this.rbt_UseOpt_FavDelDoNothing.Text               =
							    GlobalResources.Instance.getString("DoNothng");

	        this.lbl_ViewOpt_ShowAtStart.Text                  =
							    GlobalResources.Instance.getString("ShowAtStart");
	        this.rbt_ViewOpt_Tree.Text                         =
							    GlobalResources.Instance.getString("TreeVw");
	        this.rbt_ViewOpt_Compact.Text                      =
							    GlobalResources.Instance.getString("CompView");
	        this.lbl_ViewOpt_FontSize.Text                     =
							    GlobalResources.Instance.getString("FntSize");

	        this.cmb_ViewOpt_FontSize.Items.Add(
								  GlobalResources.Instance.getString("Small"));		// eFontSize.Small
	        this.cmb_ViewOpt_FontSize.Items.Add(
								  GlobalResources.Instance.getString("Normal"));	// eFontSize.Normal
	        this.cmb_ViewOpt_FontSize.Items.Add(
								  GlobalResources.Instance.getString("Large"));		// eFontSize.Large

	        this.lbl_ViewOpt_TmplApp.Text                      =
							    GlobalResources.Instance.getString("TmplAppear");
	        this.rbt_ViewOpt_Formatted.Text                    =
							    GlobalResources.Instance.getString("FinFormat");
	        this.rbt_ViewOpt_PlainText.Text                    =
							    GlobalResources.Instance.getString("TmplAsTyped");
	        this.rbt_ViewOpt_ShNames.Text                      =
							    GlobalResources.Instance.getString("ShNames");

	        this.mii_GenOpt_Cancel.Text                        =
							    GlobalResources.Instance.getString("Cancel");

		} catch (System.Exception) {
		}

        // Fonts are set after the texts: Regular for inputs and choices, Bold for group labels,
        // DialogTitle for each tab's title.
        this.Font                                          = objGlblRes.getFont(QuickPaster.eProgramFonts.Regular);
        this.tab_GenOpt_Tabs.Font                          = objGlblRes.getFont(QuickPaster.eProgramFonts.Regular);
		this.lbl_GenOpt_Title.Font                         = objGlblRes.getFont(QuickPaster.eProgramFonts.DialogTitle);
        this.lbl_GenOpt_ShowAtStart.Font                   = objGlblRes.getFont(QuickPaster.eProgramFonts.Bold);
        this.cmb_GenOpt_ShowAtStart.Font                   = objGlblRes.getFont(QuickPaster.eProgramFonts.Regular);
        this.chb_GenOpt_DelNonEmptyCtgs.Font               = objGlblRes.getFont(QuickPaster.eProgramFonts.Regular);
        this.chb_GenOpt_DelNonEmptyCtg.Font                = objGlblRes.getFont(QuickPaster.eProgramFonts.Regular);
        this.lbl_GenOpt_ConfirmDels.Font                   = objGlblRes.getFont(QuickPaster.eProgramFonts.Bold);
        this.btn_GenOpt_DefVals.Font                       = objGlblRes.getFont(QuickPaster.eProgramFonts.Regular);

        this.lbl_GenOpt_Title3.Font                        = objGlblRes.getFont(QuickPaster.eProgramFonts.DialogTitle);
        this.chb_UseOpt_CopyPasteWithSound.Font            = objGlblRes.getFont(QuickPaster.eProgramFonts.Regular);
        this.lbl_UseOpt_DoubleTap.Font                     = objGlblRes.getFont(QuickPaster.eProgramFonts.Bold);
        this.rbt_UseOpt_DTCopyToClpbrd.Font                = objGlblRes.getFont(QuickPaster.eProgramFonts.Regular);
        this.rbt_UseOpt_DTTmplProps.Font                   = objGlblRes.getFont(QuickPaster.eProgramFonts.Regular);
        this.rbt_UseOpt_DTDoNothing.Font                   = objGlblRes.getFont(QuickPaster.eProgramFonts.Regular);
        this.rbt_UseOpt_DTDoNothing2.Font                  = objGlblRes.getFont(QuickPaster.eProgramFonts.Regular);
        this.lbl_UseOpt_FavDel.Font                        = objGlblRes.getFont(QuickPaster.eProgramFonts.Bold);
        this.rbt_UseOpt_FavDelWithoutCnfrm.Font            = objGlblRes.getFont(QuickPaster.eProgramFonts.Regular);
        this.rbt_UseOpt_FavDelWithCnfrm.Font               = objGlblRes.getFont(QuickPaster.eProgramFonts.Regular);
        this.rbt_UseOpt_FavDelDoNothing.Font               = objGlblRes.getFont(QuickPaster.eProgramFonts.Regular);

        this.lbl_GenOpt_Title5.Font                        = objGlblRes.getFont(QuickPaster.eProgramFonts.DialogTitle);
        this.lbl_ViewOpt_ShowAtStart.Font                  = objGlblRes.getFont(QuickPaster.eProgramFonts.Bold);
        this.rbt_ViewOpt_Tree.Font                         = objGlblRes.getFont(QuickPaster.eProgramFonts.Regular);
        this.rbt_ViewOpt_Compact.Font                      = objGlblRes.getFont(QuickPaster.eProgramFonts.Regular);
        this.cmb_ViewOpt_FontSize.Font                     = objGlblRes.getFont(QuickPaster.eProgramFonts.Regular);
        this.lbl_ViewOpt_FontSize.Font                     = objGlblRes.getFont(QuickPaster.eProgramFonts.Bold);
        this.lbl_ViewOpt_TmplApp.Font                      = objGlblRes.getFont(QuickPaster.eProgramFonts.Bold);
        this.rbt_ViewOpt_Formatted.Font                    = objGlblRes.getFont(QuickPaster.eProgramFonts.Regular);
        this.rbt_ViewOpt_PlainText.Font                    = objGlblRes.getFont(QuickPaster.eProgramFonts.Regular);
        this.rbt_ViewOpt_ShNames.Font                      = objGlblRes.getFont(QuickPaster.eProgramFonts.Regular);

		// dialog result
        this.m_objOptsResult = objCaller;
        // Must follow the assignment above, because setCheckBoxes(false) reads m_objOptsResult, so
        // the caller must pass a non-null object.
        setCheckBoxes(false);

        // Stays None unless Cancel sets it, and OnClosing treats None as acceptance.
        this.DialogResult = 0;
	    System.Windows.Forms.Cursor.Current = objPreviousCursor;
    }
    protected override void Dispose( bool disposing ) {
        base.Dispose( disposing );
    }

    /// <summary>
    /// Lays out the three tab pages. Radio buttons uncheck only siblings with the same parent, so
    /// each group that must be exclusive sits in its own container: a panel or the page itself.
    /// </summary>
    private void InitializeComponent() {
        this.ClientSize = new Size(240, 268);
        this.mii_GenOpt_Cancel = new MenuItem();
        this.mii_GenOpt_Cancel.Click += new EventHandler(onCancel);
        this.mnu_GenOpt = new MainMenu();
        this.mnu_GenOpt.MenuItems.Add(this.mii_GenOpt_Cancel);
        this.Menu = this.mnu_GenOpt;

        this.tab_GenOpt_Tabs = GraphicsHelper.place(new TabControl(), this, 0, 0, 240, 268);
        this.tbp_GenOpt_General = new TabPage();
        this.tbp_GenOpt_Use     = new TabPage();
        this.tbp_GenOpt_View    = new TabPage();
        this.tab_GenOpt_Tabs.TabPages.AddRange(new TabPage[] {
            this.tbp_GenOpt_General, this.tbp_GenOpt_Use, this.tbp_GenOpt_View });

        TabPage tbp = this.tbp_GenOpt_General;
        this.lbl_GenOpt_Title           = GraphicsHelper.place(new Label(), tbp, 4, 4, 200, 20);
        this.pic_GenOpt_Help            = GraphicsHelper.place(new PictureBox(), tbp, 212, 4, 16, 16);
        this.lbl_GenOpt_ShowAtStart     = GraphicsHelper.place(new Label(), tbp, 4, 28, 224, 18);
        this.cmb_GenOpt_ShowAtStart     = GraphicsHelper.place(new ComboBox(), tbp, 4, 48, 224, 21);
        this.cmb_GenOpt_ShowAtStart.DropDownStyle = ComboBoxStyle.DropDownList;
        this.lbl_GenOpt_ConfirmDels     = GraphicsHelper.place(new Label(), tbp, 4, 78, 224, 18);
        this.chb_GenOpt_DelNonEmptyCtg  = GraphicsHelper.place(new CheckBox(), tbp, 4, 98, 224, 20);
        this.chb_GenOpt_DelNonEmptyCtgs = GraphicsHelper.place(new CheckBox(), tbp, 4, 120, 224, 20);
        this.chb_GenOpt_DelNonEmptyCtgs.Visible = false;
        this.btn_GenOpt_DefVals         = GraphicsHelper.place(new Button(), tbp, 4, 150, 224, 24);
        this.btn_GenOpt_DefVals.Click  += new EventHandler(onDefaults);

        tbp = this.tbp_GenOpt_Use;
        this.lbl_GenOpt_Title3             = GraphicsHelper.place(new Label(), tbp, 4, 4, 224, 20);
        this.chb_UseOpt_CopyPasteWithSound = GraphicsHelper.place(new CheckBox(), tbp, 4, 26, 224, 20);
        this.lbl_UseOpt_DoubleTap          = GraphicsHelper.place(new Label(), tbp, 4, 50, 224, 18);
        this.pnl_UseOpt_DoubleTap          = GraphicsHelper.place(new Panel(), tbp, 4, 68, 224, 66);
        this.rbt_UseOpt_DTCopyToClpbrd     = GraphicsHelper.place(new RadioButton(), this.pnl_UseOpt_DoubleTap, 0, 0, 224, 20);
        this.rbt_UseOpt_DTTmplProps        = GraphicsHelper.place(new RadioButton(), this.pnl_UseOpt_DoubleTap, 0, 22, 224, 20);
        this.rbt_UseOpt_DTDoNothing2       = GraphicsHelper.place(new RadioButton(), this.pnl_UseOpt_DoubleTap, 0, 44, 224, 20);
        this.rbt_UseOpt_DTDoNothing        = GraphicsHelper.place(new RadioButton(), this.pnl_UseOpt_DoubleTap, 0, 66, 224, 20);
        this.rbt_UseOpt_DTDoNothing.Visible = false;
        this.lbl_UseOpt_FavDel             = GraphicsHelper.place(new Label(), tbp, 4, 140, 224, 18);
        this.rbt_UseOpt_FavDelWithCnfrm    = GraphicsHelper.place(new RadioButton(), tbp, 4, 158, 224, 20);
        this.rbt_UseOpt_FavDelWithoutCnfrm = GraphicsHelper.place(new RadioButton(), tbp, 4, 180, 224, 20);
        this.rbt_UseOpt_FavDelDoNothing    = GraphicsHelper.place(new RadioButton(), tbp, 4, 202, 224, 20);

        tbp = this.tbp_GenOpt_View;
        this.lbl_GenOpt_Title5       = GraphicsHelper.place(new Label(), tbp, 4, 4, 224, 20);
        this.lbl_ViewOpt_ShowAtStart = GraphicsHelper.place(new Label(), tbp, 4, 26, 224, 18);
        this.rbt_ViewOpt_Tree        = GraphicsHelper.place(new RadioButton(), tbp, 4, 44, 110, 20);
        this.rbt_ViewOpt_Compact     = GraphicsHelper.place(new RadioButton(), tbp, 118, 44, 110, 20);
        this.lbl_ViewOpt_FontSize    = GraphicsHelper.place(new Label(), tbp, 4, 70, 100, 18);
        this.cmb_ViewOpt_FontSize    = GraphicsHelper.place(new ComboBox(), tbp, 108, 68, 120, 21);
        this.cmb_ViewOpt_FontSize.DropDownStyle = ComboBoxStyle.DropDownList;
        this.lbl_ViewOpt_TmplApp     = GraphicsHelper.place(new Label(), tbp, 4, 96, 224, 18);
        this.pnl_ViewOpt_TmplApp     = GraphicsHelper.place(new Panel(), tbp, 4, 114, 224, 66);
        this.rbt_ViewOpt_Formatted   = GraphicsHelper.place(new RadioButton(), this.pnl_ViewOpt_TmplApp, 0, 0, 224, 20);
        this.rbt_ViewOpt_PlainText   = GraphicsHelper.place(new RadioButton(), this.pnl_ViewOpt_TmplApp, 0, 22, 224, 20);
        this.rbt_ViewOpt_ShNames     = GraphicsHelper.place(new RadioButton(), this.pnl_ViewOpt_TmplApp, 0, 44, 224, 20);
    }

    /// <summary>
    /// The radio groups, each in the order of its enum: double tap, favourite deletion,
    /// category view, template appearance.
    /// </summary>
    private RadioButton[][] radioGroups() {
        // Built again on each call. The hidden DTDoNothing is in no group, so nothing here checks
        // or reads it.
        return new RadioButton[][] {
            new RadioButton[] { this.rbt_UseOpt_DTCopyToClpbrd, this.rbt_UseOpt_DTTmplProps, this.rbt_UseOpt_DTDoNothing2 },
            new RadioButton[] { this.rbt_UseOpt_FavDelWithCnfrm, this.rbt_UseOpt_FavDelWithoutCnfrm, this.rbt_UseOpt_FavDelDoNothing },
            new RadioButton[] { this.rbt_ViewOpt_Tree, this.rbt_ViewOpt_Compact },
            new RadioButton[] { this.rbt_ViewOpt_Formatted, this.rbt_ViewOpt_PlainText, this.rbt_ViewOpt_ShNames } };
    }

    /// <summary>
    /// Sets the controls from the options, or from the defaults.
    /// </summary>
    private void setCheckBoxes(bool blnDefaults) {
        // Defaults come from a new DisplayOptions, so the defaults button and the main window's
        // starting values agree.
        DisplayOptions objOpts = blnDefaults ? new DisplayOptions() : this.m_objOptsResult;
        RadioButton[][] objGroups = radioGroups();
        // Each enum value is used as a position in its group; a value past the group's length
        // throws IndexOutOfRangeException.
        objGroups[0][(int)objOpts.DoubleTapAction].Checked  = true;
        objGroups[1][(int)objOpts.FavDeleteAction].Checked  = true;
        objGroups[2][(int)objOpts.CategoryViewMode].Checked = true;
        objGroups[3][(int)objOpts.ShowTemplateMode].Checked = true;
        // Combo positions also come straight from enum values; a value past the item count throws
        // ArgumentOutOfRangeException.
        this.cmb_GenOpt_ShowAtStart.SelectedIndex     = (int)objOpts.StartSelection;
        this.cmb_ViewOpt_FontSize.SelectedIndex       = (int)objOpts.FontSize;
        this.chb_GenOpt_DelNonEmptyCtg.Checked        = objOpts.DeleteNonEmptyCategories;
        this.chb_UseOpt_CopyPasteWithSound.Checked    = objOpts.CopyWithSound;
    }

    private static int checkedIndex(RadioButton[] objGroup) {
        // Returns the position of the first checked button, or -1 when none is checked. OnClosing
        // casts that -1 to the enum unchanged.
        return Array.FindIndex(objGroup, delegate(RadioButton rbt) { return rbt.Checked; });
    }

    private void onDefaults(object sender, EventArgs e) {
        // Changes only the controls; the caller's object changes when the window closes without
        // Cancel.
        setCheckBoxes(true);
    }

    private void onCancel(object sender, EventArgs e) {
        // Setting DialogResult on a modal form closes it. OnClosing then sees Cancel and writes
        // nothing back.
        this.DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// Closing otherwise than by Cancel writes the controls' states into the options.
    /// </summary>
    protected override void OnClosing(System.ComponentModel.CancelEventArgs e) {
        // Any other result, including None from the constructor, writes every option back.
        if (this.DialogResult != DialogResult.Cancel) {
            RadioButton[][] objGroups = radioGroups();
            this.m_objOptsResult.DoubleTapAction  = (QuickPaster.eDoubleTapAction)checkedIndex(objGroups[0]);
            this.m_objOptsResult.FavDeleteAction  = (QuickPaster.eFavDelAction)checkedIndex(objGroups[1]);
            this.m_objOptsResult.CategoryViewMode = (QuickPaster.eCtgViewMode)checkedIndex(objGroups[2]);
            this.m_objOptsResult.ShowTemplateMode = (QuickPaster.eShowTmplMode)checkedIndex(objGroups[3]);
            // Combo positions become enum values, the reverse of setCheckBoxes.
            this.m_objOptsResult.StartSelection   = (QuickPaster.eStartSelection)this.cmb_GenOpt_ShowAtStart.SelectedIndex;
            this.m_objOptsResult.FontSize         = (QuickPaster.eFontSize)this.cmb_ViewOpt_FontSize.SelectedIndex;
            this.m_objOptsResult.DeleteNonEmptyCategories = this.chb_GenOpt_DelNonEmptyCtg.Checked;
            this.m_objOptsResult.CopyWithSound            = this.chb_UseOpt_CopyPasteWithSound.Checked;
        }
        base.OnClosing(e);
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

    /// <summary>
    /// The default options: those the main window starts with.
    /// </summary>
    public DisplayOptions() {
        // The bool fields keep their default false. These enum values are what both the main
        // window and the defaults button start from.
        this.FavDeleteAction  = QuickPaster.eFavDelAction.Nothing;
        this.StartSelection   = QuickPaster.eStartSelection.Favourites;
        this.FontSize         = QuickPaster.eFontSize.Normal;
        this.CategoryViewMode = QuickPaster.eCtgViewMode.Tree;
        this.DoubleTapAction  = QuickPaster.eDoubleTapAction.Nothing;
        this.ShowTemplateMode = QuickPaster.eShowTmplMode.Text;
	} // constructor
} // class DisplayOptions
}
