/*
 * Lets the user pick a template to insert. It shows a combo box of the shared CacheBase's
 * categories, a list of the selected category's templates and a read-only box with the chosen
 * template's content. Choosing a category rebuilds the list, and choosing a row shows its content.
 * Closing without Cancel writes both indexes into the caller's SelectionState and remembers the
 * category in a static field, so the next dialog opens on it.
 */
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
  
    public TemplateSelectDialog(SelectionState objCaller) {
        System.Windows.Forms.Cursor objPreviousCursor = System.Windows.Forms.Cursor.Current;
	    // The wait cursor covers construction; the saved cursor is restored at the end.
	    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
	
        InitializeComponent();
        this.pic_InsTmplDlg_Help.Image = GlobalResources.Instance.getImage("HelpBtn");

        GlobalFonts objGlblRes = GlobalFonts.getInstance();
        System.Drawing.Font fntRegular = objGlblRes.getFont(QuickPaster.eProgramFonts.Regular);
        this.Font = fntRegular;
        this.lbl_InsTmplDlg_Title.Font = objGlblRes.getFont(QuickPaster.eProgramFonts.DialogTitle);
        this.cmb_InsTmplDlg_Ctgs.Font = fntRegular;
        this.lvw_InsTmplDlg_Values.Font = fntRegular;
        this.lbl_InsTmplDlg_Prompt.Font = fntRegular;
        this.txt_InsTmplDlg_Values.Font = fntRegular;
        this.lbl_InsTmplDlg_Ctg.Font = fntRegular;
        this.lbl_InsTmplDlg_Help.Font = fntRegular;

        this.Text = QuickPaster.Constants.c_AppName;
        try {
			this.lbl_InsTmplDlg_Title.Text     =
							    GlobalResources.Instance.getString("FillVals");
            this.lbl_InsTmplDlg_Prompt.Text    =
							    GlobalResources.Instance.getString("InsTmplPrompt");
            this.lbl_InsTmplDlg_Ctg.Text       =
							    GlobalResources.Instance.getString("Ctg:");
            this.lbl_InsTmplDlg_Help.Text      =
							    GlobalResources.Instance.getString("PasteAddInfo");
		    this.hdr_InsTmplDlg_Shortcuts.Text =
							    GlobalResources.Instance.getString("ShName");
		    this.hdr_InsTmplDlg_Values.Text    =
							    GlobalResources.Instance.getString("InpVal");
		    this.mii_InsTmplDlg_Cancel.Text    =
							    GlobalResources.Instance.getString("Cancel");
        } catch (System.Exception) {
        }

        this.m_objCaller = objCaller;
        // Selecting a category here fires onCtgChangeSel, so the list is filled before the dialog
        // shows.
        fillCtgCombobox();

        this.DialogResult = 0;
	    System.Windows.Forms.Cursor.Current = objPreviousCursor;
    }

    protected override void Dispose(bool disposing) {
        base.Dispose(disposing);
    }

	/// <summary>
	/// The current category and template; -1 means none is chosen.
	/// </summary>
	private int m_intCtgIndex = -1;
	private int m_intTmplIndex = -1;
	/// <summary>
	/// Static, so it is shared across instances and kept for the whole run. It holds the category
	/// of the last dialog closed without Cancel.
	/// </summary>
	private static int m_intLastIndex = -1;

    private void InitializeComponent() {
        this.ClientSize = new System.Drawing.Size(240, 268);
        this.mii_InsTmplDlg_Cancel = new System.Windows.Forms.MenuItem();
        this.mii_InsTmplDlg_Cancel.Click += new EventHandler(onCancel);
        this.mnu_InsTmplDlg = new System.Windows.Forms.MainMenu();
        this.mnu_InsTmplDlg.MenuItems.Add(this.mii_InsTmplDlg_Cancel);
        this.Menu = this.mnu_InsTmplDlg;

        this.lbl_InsTmplDlg_Title  = GraphicsHelper.place(new System.Windows.Forms.Label(), this, 8, 4, 200, 20);
        this.pic_InsTmplDlg_Help   = GraphicsHelper.place(new System.Windows.Forms.PictureBox(), this, 216, 4, 16, 16);
        this.lbl_InsTmplDlg_Ctg    = GraphicsHelper.place(new System.Windows.Forms.Label(), this, 8, 28, 70, 18);
        this.cmb_InsTmplDlg_Ctgs   = GraphicsHelper.place(new System.Windows.Forms.ComboBox(), this, 80, 26, 152, 21);
        this.cmb_InsTmplDlg_Ctgs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmb_InsTmplDlg_Ctgs.SelectedIndexChanged += new EventHandler(onCtgChangeSel);
        this.lbl_InsTmplDlg_Prompt = GraphicsHelper.place(new System.Windows.Forms.Label(), this, 8, 52, 224, 18);
        this.hdr_InsTmplDlg_Shortcuts = new System.Windows.Forms.ColumnHeader();
        this.hdr_InsTmplDlg_Shortcuts.Width = 90;
        this.hdr_InsTmplDlg_Values    = new System.Windows.Forms.ColumnHeader();
        this.hdr_InsTmplDlg_Values.Width    = 130;
        this.lvw_InsTmplDlg_Values = GraphicsHelper.place(new System.Windows.Forms.ListView(), this, 8, 72, 224, 100);
        this.lvw_InsTmplDlg_Values.View = System.Windows.Forms.View.Details;
        this.lvw_InsTmplDlg_Values.FullRowSelect = true;
        this.lvw_InsTmplDlg_Values.HideSelection = false;
        this.lvw_InsTmplDlg_Values.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.hdr_InsTmplDlg_Shortcuts, this.hdr_InsTmplDlg_Values });
        this.lvw_InsTmplDlg_Values.SelectedIndexChanged += new EventHandler(onTmplChangeSel);
        this.txt_InsTmplDlg_Values = GraphicsHelper.place(new System.Windows.Forms.TextBox(), this, 8, 176, 224, 50);
        this.txt_InsTmplDlg_Values.Multiline = true;
        this.txt_InsTmplDlg_Values.ReadOnly  = true;
        this.lbl_InsTmplDlg_Help   = GraphicsHelper.place(new System.Windows.Forms.Label(), this, 8, 230, 224, 34);
    }

    /// <summary>
    /// Fills the combo box with the store's categories and selects the last one chosen.
    /// </summary>
    private void fillCtgCombobox() {
        CacheBase objStore = CacheBase.getInstance();
        for (int i = 0; i < objStore.Count; i++) {
            this.cmb_InsTmplDlg_Ctgs.Items.Add(((TemplateGroup)objStore[i]).Name);
        }
        if (objStore.Count > 0) {
            // Example: a remembered index of 4 with only 3 categories falls back to 0. With no
            // categories nothing is selected and the list stays empty.
            this.cmb_InsTmplDlg_Ctgs.SelectedIndex =
                m_intLastIndex >= 0 && m_intLastIndex < objStore.Count ? m_intLastIndex : 0;
        }
    }

    /// <summary>
    /// Lists the templates of the selected category.
    /// </summary>
    private void onCtgChangeSel(object sender, EventArgs e) {
        this.m_intCtgIndex  = this.cmb_InsTmplDlg_Ctgs.SelectedIndex;
        // Resets the template choice, so OK right after a category change hands back -1, which the
        // caller treats as nothing to insert.
        this.m_intTmplIndex = -1;
        this.txt_InsTmplDlg_Values.Text = String.Empty;
        this.lvw_InsTmplDlg_Values.Items.Clear();
        // Combo positions match CacheBase positions because fillCtgCombobox adds the categories in
        // order.
        TemplateGroup objGroup = (TemplateGroup)CacheBase.getInstance()[this.m_intCtgIndex];
        for (int i = 0; i < objGroup.Count; i++) {
            this.lvw_InsTmplDlg_Values.Items.Add(new System.Windows.Forms.ListViewItem(
                new string[] { objGroup[i].Title, objGroup[i].Description }));
        }
    }

    private void onTmplChangeSel(object sender, EventArgs e) {
        // An event with no selected row keeps the previous choice.
        if (this.lvw_InsTmplDlg_Values.SelectedIndices.Count == 0) {
            return;
        }
        this.m_intTmplIndex = this.lvw_InsTmplDlg_Values.SelectedIndices[0];
        this.txt_InsTmplDlg_Values.Text =
            ((TemplateGroup)CacheBase.getInstance()[this.m_intCtgIndex])[this.m_intTmplIndex].Description;
    }

    private void onCancel(object sender, EventArgs e) {
        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    }

    /// <summary>
    /// Closing otherwise than by Cancel hands on the chosen category and template.
    /// </summary>
    protected override void OnClosing(System.ComponentModel.CancelEventArgs e) {
        if (this.DialogResult != System.Windows.Forms.DialogResult.Cancel) {
            this.m_objCaller.SelectedGroup = this.m_intCtgIndex;
            this.m_objCaller.SelectedIndex = this.m_intTmplIndex;
            // Remembered even when no template was chosen, so the next dialog opens on this
            // category.
            m_intLastIndex = this.m_intCtgIndex;
        }
        base.OnClosing(e);
    }
}

/// <summary>
/// Selection passed to the template selection dialog.
/// </summary>
public class SelectionState {
    /// <summary>
    /// -1 in either index means nothing was chosen; the constructor starts both there.
    /// </summary>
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
