/*
 * Searches all templates by name. The constructor flattens every category of the shared CacheBase
 * into one list of (category, template) pairs, in category order, then runs the search for the
 * empty filter. Editing the filter restarts from the first entry, and the toolbar steps backward
 * or forward from the current match. OK writes the shown template's category and template indexes
 * into the caller's TemplateState and closes; with no match it writes nothing.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using QPRes;

namespace Ui {
/// <summary>
/// Window listing templates.
/// </summary>
public class TemplateListForm : System.Windows.Forms.Form {
	/// <summary>
	/// The template shown, or null when the last search found nothing; onOk checks it.
	/// </summary>
	private EntityBase m_objEntity                       = null;
	private System.Collections.ArrayList m_objEntries    = null;

	private int m_intCtgIndex;
	private int m_intTmplIndex;
	private TemplateState m_objState;
	/// <summary>
	/// Position of the current match in m_objEntries. It is -1 before the first match and is left
	/// unchanged when a search finds nothing.
	/// </summary>
	private int m_intEntry = -1;

	private Microsoft.WindowsCE.Forms.InputPanel inp_TmplList;
	private System.Windows.Forms.Button btn_TmplList_Ok;
	private System.Windows.Forms.TextBox txt_TmplList_Filter;
	private System.Windows.Forms.Label lbl_TmplList_Title;
	private System.Windows.Forms.Label lbl_TmplList_Filter;
	private System.Windows.Forms.Label lbl_TmplList_Content;
	private System.Windows.Forms.TextBox txt_TmplList_Content;
	private System.Windows.Forms.ToolBarButton tbb_TmplList_Button1;
	private System.Windows.Forms.ToolBarButton tbb_TmplList_Button2;
	private System.Windows.Forms.ToolBar tlb_TmplList;
	private System.Windows.Forms.PictureBox pic_TmplList_Help;
	private System.Windows.Forms.MainMenu mnu_TmplList;

	/// <summary>
	/// Lists the store's templates to find one by name.
	/// </summary>
	public TemplateListForm(TemplateState objState) {
		this.m_objState = objState;
		InitializeComponent();
		this.pic_TmplList_Help.Image = GlobalResources.Instance.getImage("HelpBtn");
		GlobalFonts objGlblRes = GlobalFonts.getInstance();
		this.Font = objGlblRes.getFont(QuickPaster.eProgramFonts.Regular);
		this.lbl_TmplList_Title.Font = objGlblRes.getFont(QuickPaster.eProgramFonts.DialogTitle);
		this.Text = QuickPaster.Constants.c_AppName;
		this.inp_TmplList = new Microsoft.WindowsCE.Forms.InputPanel();

		this.m_objEntries = new ArrayList();
		CacheBase objStore = CacheBase.getInstance();
		for (int i = 0; i < objStore.Count; i++) {
			TemplateGroup objGroup = (TemplateGroup)objStore[i];
			for (int j = 0; j < objGroup.Count; j++) {
				// Each DictionaryEntry serves as a pair: Key is the category, Value the template.
				this.m_objEntries.Add(new DictionaryEntry(objGroup, objGroup[j]));
			}
		}
		try {
			this.lbl_TmplList_Title.Text  = GlobalResources.Instance.getString("FindTmpl");
			this.lbl_TmplList_Filter.Text = GlobalResources.Instance.getString("Filter:");
			this.btn_TmplList_Ok.Text     = GlobalResources.Instance.getString("OK");
			this.tbb_TmplList_Button1.Text = this.tbb_TmplList_Button1.ToolTipText = GlobalResources.Instance.getString("Prev");
			this.tbb_TmplList_Button2.Text = this.tbb_TmplList_Button2.ToolTipText = GlobalResources.Instance.getString("Next");
		} catch (System.Exception) {
		}
		// Runs the search for the initial, empty filter text before the window opens.
		onFilterChanged(this, EventArgs.Empty);
		this.DialogResult = 0;
	} // constructor

	private void InitializeComponent() {
		this.ClientSize = new System.Drawing.Size(240, 268);
		this.mnu_TmplList = new MainMenu();
		this.Menu = this.mnu_TmplList;
		this.lbl_TmplList_Title   = GraphicsHelper.place(new Label(), this, 8, 4, 200, 20);
		this.pic_TmplList_Help    = GraphicsHelper.place(new PictureBox(), this, 216, 4, 16, 16);
		this.lbl_TmplList_Filter  = GraphicsHelper.place(new Label(), this, 8, 28, 60, 18);
		this.txt_TmplList_Filter  = GraphicsHelper.place(new TextBox(), this, 70, 26, 162, 21);
		this.txt_TmplList_Filter.TextChanged += new EventHandler(onFilterChanged);
		this.lbl_TmplList_Content = GraphicsHelper.place(new Label(), this, 8, 52, 224, 18);
		this.txt_TmplList_Content = GraphicsHelper.place(new TextBox(), this, 8, 72, 224, 120);
		this.txt_TmplList_Content.Multiline = true;
		this.txt_TmplList_Content.ReadOnly  = true;
		this.btn_TmplList_Ok      = GraphicsHelper.place(new Button(), this, 152, 198, 80, 24);
		this.btn_TmplList_Ok.Click += new EventHandler(onOk);

		this.tbb_TmplList_Button1 = new ToolBarButton();
		this.tbb_TmplList_Button2 = new ToolBarButton();
		this.tlb_TmplList = new ToolBar();
		this.tlb_TmplList.Buttons.AddRange(new ToolBarButton[] { this.tbb_TmplList_Button1, this.tbb_TmplList_Button2 });
		this.tlb_TmplList.ButtonClick += new ToolBarButtonClickEventHandler(onToolbarClick);
		this.tlb_TmplList.Dock = DockStyle.Bottom;
		this.tlb_TmplList.Parent = this;
	}

	/// <summary>
	/// Shows the first template whose name matches the filter, or none.
	/// </summary>
	private void onFilterChanged(object sender, EventArgs e) {
		this.m_objEntity    = null;
		this.m_intCtgIndex  = -1;
		this.m_intTmplIndex = -1;
		this.lbl_TmplList_Content.Text = String.Empty;
		this.txt_TmplList_Content.Text = String.Empty;
		// Searches forward from entry 0.
		showMatch(0, 1);
	}

	/// <summary>
	/// Steps to the previous or the next match.
	/// </summary>
	private void onToolbarClick(object sender, ToolBarButtonClickEventArgs e) {
		// Button1 steps back and any other button steps forward. Example: with the match at 4,
		// Prev tries 3, 2, 1, 0; if none matches, the current match stays shown.
		int intStep = e.Button == this.tbb_TmplList_Button1 ? -1 : 1;
		showMatch(this.m_intEntry + intStep, intStep);
	}

	/// <summary>
	/// Shows the first match from the given entry on, in the given direction.
	/// </summary>
	private void showMatch(int intStart, int intStep) {
		// The loop stops at either end of the list; reaching an end without a match changes
		// nothing here.
		for (int i = intStart; i >= 0 && i < this.m_objEntries.Count; i += intStep) {
			DictionaryEntry objEntry = (DictionaryEntry)this.m_objEntries[i];
			EntityBase objEntity = (EntityBase)objEntry.Value;
			if (objEntity.MatchesName(this.txt_TmplList_Filter.Text)) {
				this.m_intEntry     = i;
				this.m_objEntity    = objEntity;
				// These are the indexes MainForm.findTemplate uses: the category's Index for the
				// combo and the template's Index for the list row.
				this.m_intCtgIndex  = ((TemplateGroup)objEntry.Key).Index;
				this.m_intTmplIndex = objEntity.Index;
				this.lbl_TmplList_Content.Text = objEntity.Title;
				this.txt_TmplList_Content.Text = objEntity.Description;
				return;
			}
		}
	}

	/// <summary>
	/// Hands the shown template's category and index to the caller, and closes.
	/// </summary>
	private void onOk(object sender, EventArgs e) {
		if (this.m_objEntity != null) {
			// Stored as boxed ints, which findTemplate unboxes with (int) casts.
			this.m_objState.Properties["Category"] = this.m_intCtgIndex;
			this.m_objState.Properties["Template"] = this.m_intTmplIndex;
		}
		// Closes without setting DialogResult; the caller checks only the Properties table.
		this.Close();
	}

	protected override void Dispose( bool disposing ) {
	    base.Dispose( disposing );
	} // Dispose
	}
}
