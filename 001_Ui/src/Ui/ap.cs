using System;
using QPRes;

namespace Ui {

/// <summary>
/// Dialog that prompts for the values of a template to insert.
/// </summary>

public partial class TemplateSelectDialog : System.Windows.Forms.Form {
    private SelectionState m_objCaller;
    private System.Windows.Forms.Label lbl_InsTmplDlg_Title;
    private System.Windows.Forms.Label lbl_InsTmplDlg_Prompt;
    private System.Windows.Forms.Label lbl_InsTmplDlg_Ctg;
    private System.Windows.Forms.ComboBox cmb_InsTmplDlg_Ctgs;
    private System.Windows.Forms.Label lbl_InsTmplDlg_Help;
    private System.Windows.Forms.ListView lvw_InsTmplDlg_Values;
    private System.Windows.Forms.ColumnHeader hdr_InsTmplDlg_Shortcuts;
    private System.Windows.Forms.ColumnHeader hdr_InsTmplDlg_Values;
    private System.Windows.Forms.TextBox txt_InsTmplDlg_Values;
    private System.Windows.Forms.PictureBox pic_InsTmplDlg_Help;
    private System.Windows.Forms.MainMenu mnu_InsTmplDlg;
    private System.Windows.Forms.MenuItem mii_InsTmplDlg_Cancel;
  
    public TemplateSelectDialog(SelectionState p) {
        System.Windows.Forms.Cursor sooc = System.Windows.Forms.Cursor.Current;
	    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
	
        InitializeComponent();
        this.pic_InsTmplDlg_Help.Image = bz.aqq.ass("HelpBtn");

        bx objGlblRes = bx.ach();
        System.Drawing.Font mf = objGlblRes.ach(QuickPaster.eProgramFonts.Regular);
        this.Font = mf;
        this.lbl_InsTmplDlg_Title.Font = objGlblRes.ach(QuickPaster.eProgramFonts.DialogTitle);
        this.cmb_InsTmplDlg_Ctgs.Font = mf;
        this.lvw_InsTmplDlg_Values.Font = mf;
        this.lbl_InsTmplDlg_Prompt.Font = mf;
        this.txt_InsTmplDlg_Values.Font = mf;
        this.lbl_InsTmplDlg_Ctg.Font = mf;
        this.lbl_InsTmplDlg_Help.Font = mf;

        this.Text = QuickPaster.Constants.c_AppName;
        try {
			this.lbl_InsTmplDlg_Title.Text     =
							    bz.aqq.acx("FillVals");
            this.lbl_InsTmplDlg_Prompt.Text    =
							    bz.aqq.acx("InsTmplPrompt");
            this.lbl_InsTmplDlg_Ctg.Text       =
							    bz.aqq.acx("Ctg:");
            this.lbl_InsTmplDlg_Help.Text      =
							    bz.aqq.acx("PasteAddInfo");
		    this.hdr_InsTmplDlg_Shortcuts.Text =
							    bz.aqq.acx("ShName");
		    this.hdr_InsTmplDlg_Values.Text    =
							    bz.aqq.acx("InpVal");
		    this.mii_InsTmplDlg_Cancel.Text    =
							    bz.aqq.acx("Cancel");
        } catch (System.Exception) {
        }

        this.m_objCaller = p;
        fillCtgCombobox();

        this.DialogResult = 0;
	    System.Windows.Forms.Cursor.Current = sooc;
    }

    protected override void Dispose(bool disposing) {
        base.Dispose(disposing);
    }

	private int m_intCtgIndex = -1;
	private int m_intTmplIndex = -1;
	private static int m_intLastIndex = -1;
}

/// <summary>
/// Selection passed to the template selection dialog.
/// </summary>
public class SelectionState {
    public int    SelectedIndex;
    public int    SelectedGroup;
    public string Filter;

    public SelectionState() {
        this.SelectedIndex = -1;
        this.SelectedGroup = -1;
        this.Filter        = String.Empty;
    }
}

}
