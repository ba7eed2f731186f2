/*
 * Edits one template of a category, or creates one when given index -1. Closing without Cancel
 * writes the result straight into that TemplateGroup and sets its Modified flag for the caller to
 * check. A new template gets a generated name that no template in the category uses. An existing
 * template fills the boxes, which become read-only when it cannot be edited. The toolbar inserts
 * another template's content at the caret through TemplateSelectDialog, or previews the content in
 * PreviewForm.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using QPRes;

namespace Ui {
/// <summary>
/// Window for editing a template.
/// </summary>
public class TemplateEditForm : System.Windows.Forms.Form {
	private System.Windows.Forms.Label lbl_EditTmpl_Title;
	private System.Windows.Forms.TextBox txt_EditTmpl_Name;
	private System.Windows.Forms.TextBox txt_EditTmpl_Content;
	private System.Windows.Forms.Label lbl_EditTmpl_Name;
	private System.Windows.Forms.Button btn_EditTmpl_Button1;
	private System.Windows.Forms.PictureBox pic_EditTmpl_Help;
	private System.Windows.Forms.Label lbl_EditTmpl_Content;
	private System.Windows.Forms.Button btn_EditTmpl_Button2;
	private System.Windows.Forms.Label lbl_EditTmpl_Info1;
	private System.Windows.Forms.Label lbl_EditTmpl_Info2;
	private System.Windows.Forms.ToolBarButton tbb_EditTmpl_Button1;
	private System.Windows.Forms.ToolBarButton tbb_EditTmpl_Button2;
	private System.Windows.Forms.PictureBox pic_EditTmpl_Logo;
	private System.Windows.Forms.MainMenu mnu_EditTmpl;
	private System.Windows.Forms.MenuItem mii_EditTmpl_Cancel;
	private System.Windows.Forms.ToolBar tlb_EditTmpl;

	private TemplateSettings m_objSettings;
	private bool m_blnModified;
	private TemplateGroup m_objGroup;
	private System.Collections.ArrayList m_objItems;
	private int m_intGroupIndex;
	private int m_intItemIndex;
	private int m_intNewIndex;

	/// <summary>
	/// Edits the template at the given index of the category, or a new one where it is -1.
	/// </summary>
	public TemplateEditForm(TemplateSettings objSettings, TemplateGroup objGroup, int intItemIndex) {
		this.m_objSettings   = objSettings;
		this.m_objGroup      = objGroup;
		// Read before InitializeComponent, so a null category throws here.
		this.m_intGroupIndex = objGroup.Index;
		this.m_intItemIndex  = intItemIndex;
		InitializeComponent();
		this.pic_EditTmpl_Help.Image = GlobalResources.Instance.getImage("HelpBtn");

		GlobalFonts objGlblRes = GlobalFonts.getInstance();
		this.Font = objGlblRes.getFont(QuickPaster.eProgramFonts.Regular);
		this.lbl_EditTmpl_Title.Font = objGlblRes.getFont(QuickPaster.eProgramFonts.DialogTitle);
		this.Text = QuickPaster.Constants.c_AppName;

		// A negative index means a new template that starts with only a generated name.
		if (intItemIndex < 0) {
			this.txt_EditTmpl_Name.Text = nextFreeName();
		} else {
			EntityBase objTmpl = objGroup[intItemIndex];
			this.txt_EditTmpl_Name.Text    = objTmpl.Title;
			this.txt_EditTmpl_Content.Text = objTmpl.Description;
			// A read-only name also blocks the write-back in OnClosing and selects the locked note
			// below.
			this.txt_EditTmpl_Name.ReadOnly    = !objTmpl.CanEdit();
			this.txt_EditTmpl_Content.ReadOnly = !objTmpl.CanEdit();
		}
		try {
			this.lbl_EditTmpl_Title.Text   = GlobalResources.Instance.getString("TmplProps");
			this.lbl_EditTmpl_Info1.Text   = GlobalResources.Instance.getString("Ctg:") + " " + objGroup.Name;
			this.lbl_EditTmpl_Name.Text    = GlobalResources.Instance.getString("TmplName");
			this.lbl_EditTmpl_Content.Text = GlobalResources.Instance.getString("TmplContent");
			this.lbl_EditTmpl_Info2.Text   = this.txt_EditTmpl_Name.ReadOnly ? GlobalResources.Instance.getString("TmplLocked") : String.Empty;
			this.mii_EditTmpl_Cancel.Text  = GlobalResources.Instance.getString("Cancel");
			this.tbb_EditTmpl_Button1.Text = this.tbb_EditTmpl_Button1.ToolTipText = GlobalResources.Instance.getString("InsTmpl");
			this.tbb_EditTmpl_Button2.Text = this.tbb_EditTmpl_Button2.ToolTipText = GlobalResources.Instance.getString("Prevw");
		} catch (System.Exception) {
		}
		this.DialogResult = 0;
	} // constructor

	/// <summary>
	/// The name pattern followed by the first number that no template of the category has.
	/// </summary>
	private string nextFreeName() {
		// The counter is a field, so after the call m_intNewIndex holds the number used. Example:
		// if the pattern with 1 and with 2 are taken, 3 is returned. An empty category gives 1.
		for (this.m_intNewIndex = 1; ; this.m_intNewIndex++) {
			string strName = QuickPaster.Constants.c_sTempNamePattern
						   + this.m_intNewIndex.ToString(QuickPaster.Constants.cIndxPattern);
			bool blnUsed = false;
			for (int i = 0; i < this.m_objGroup.Count; i++) {
				// The |= keeps scanning after a hit; the result is the same as stopping at the
				// first match.
				blnUsed |= this.m_objGroup[i].Title == strName;
			}
			if (!blnUsed) {
				return strName;
			}
		}
	}

	private void InitializeComponent() {
		this.ClientSize = new System.Drawing.Size(240, 268);
		this.mii_EditTmpl_Cancel = new MenuItem();
		this.mii_EditTmpl_Cancel.Click += new EventHandler(onCancel);
		this.mnu_EditTmpl = new MainMenu();
		this.mnu_EditTmpl.MenuItems.Add(this.mii_EditTmpl_Cancel);
		this.Menu = this.mnu_EditTmpl;

		this.lbl_EditTmpl_Title   = GraphicsHelper.place(new Label(), this, 8, 4, 200, 20);
		this.pic_EditTmpl_Help    = GraphicsHelper.place(new PictureBox(), this, 216, 4, 16, 16);
		this.lbl_EditTmpl_Info1   = GraphicsHelper.place(new Label(), this, 8, 26, 224, 18);
		this.lbl_EditTmpl_Name    = GraphicsHelper.place(new Label(), this, 8, 48, 60, 18);
		this.txt_EditTmpl_Name    = GraphicsHelper.place(new TextBox(), this, 70, 46, 162, 21);
		this.lbl_EditTmpl_Content = GraphicsHelper.place(new Label(), this, 8, 72, 224, 18);
		this.txt_EditTmpl_Content = GraphicsHelper.place(new TextBox(), this, 8, 92, 224, 118);
		this.txt_EditTmpl_Content.Multiline  = true;
		this.txt_EditTmpl_Content.ScrollBars = ScrollBars.Vertical;
		this.lbl_EditTmpl_Info2   = GraphicsHelper.place(new Label(), this, 8, 214, 224, 18);

		this.tbb_EditTmpl_Button1 = new ToolBarButton();
		this.tbb_EditTmpl_Button2 = new ToolBarButton();
		this.tlb_EditTmpl = new ToolBar();
		this.tlb_EditTmpl.Buttons.AddRange(new ToolBarButton[] { this.tbb_EditTmpl_Button1, this.tbb_EditTmpl_Button2 });
		this.tlb_EditTmpl.ButtonClick += new ToolBarButtonClickEventHandler(onToolbarClick);
		this.tlb_EditTmpl.Dock = DockStyle.Bottom;
		this.tlb_EditTmpl.Parent = this;
	}

	/// <summary>
	/// Inserts the chosen template at the caret, or previews the content.
	/// </summary>
	private void onToolbarClick(object sender, ToolBarButtonClickEventArgs e) {
		if (e.Button == this.tbb_EditTmpl_Button1) {
			// A fresh state with both indexes at -1. The dialog sets them only on a close without
			// Cancel, so after Cancel SelectedIndex stays -1 and nothing is inserted.
			SelectionState objSelection = new SelectionState();
			using (TemplateSelectDialog objForm = new TemplateSelectDialog(objSelection)) {
				objForm.ShowDialog();
			}
			if (objSelection.SelectedIndex >= 0) {
				// SelectedText replaces the current selection, or inserts at the caret when
				// nothing is selected. The category is looked up through CacheBase's shared
				// instance, not this form's group.
				this.txt_EditTmpl_Content.SelectedText =
					((TemplateGroup)CacheBase.getInstance()[objSelection.SelectedGroup])[objSelection.SelectedIndex].Description;
			}
		} else {
			// Any other button previews the text as typed so far.
			using (PreviewForm objForm = new PreviewForm(this.txt_EditTmpl_Content.Text)) {
				objForm.ShowDialog();
			}
		}
	}

	private void onCancel(object sender, EventArgs e) {
		this.DialogResult = DialogResult.Cancel;
	}

	/// <summary>
	/// Closing otherwise than by Cancel writes the name and content back into the category.
	/// </summary>
	protected override void OnClosing(System.ComponentModel.CancelEventArgs e) {
		// Locked templates have a read-only name, so they are not written back even without
		// Cancel.
		if (this.DialogResult != DialogResult.Cancel && !this.txt_EditTmpl_Name.ReadOnly) {
			if (this.m_intItemIndex < 0) {
				// New templates are appended, and Add sets their Index to the group's current
				// count.
				this.m_objGroup.Add(new Template(0, this.txt_EditTmpl_Name.Text, this.txt_EditTmpl_Content.Text, false));
			} else {
				this.m_objGroup[this.m_intItemIndex].Title       = this.txt_EditTmpl_Name.Text;
				this.m_objGroup[this.m_intItemIndex].Description = this.txt_EditTmpl_Content.Text;
			}
			this.m_blnModified      = true;
			// The group's flag is what MainForm.editTemplate checks after the dialog.
			this.m_objGroup.Modified = true;
		}
		base.OnClosing(e);
	}

	protected override void Dispose( bool disposing ) {
	    base.Dispose( disposing );
	} // Dispose
	}
}
