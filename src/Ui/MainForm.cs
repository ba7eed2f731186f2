/*
 * Runs the main window: a category combo box with a matching tree, the template list of the
 * selected category, a toolbar and a File menu. The constructor builds the controls, loads the
 * template store and fills the categories, keeping most load errors to show on first activation.
 * Choosing a category in either control ends in onCtgChangeSel, which rebuilds the list. Edits,
 * sorts and option changes rerun it, and edits and sorts set m_blnIsModified so that OnClosing
 * writes the store. Dialogs hand results back through shared objects: DisplayOptions,
 * TemplateState, or the category itself.
 */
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
		/// <summary>
		/// Tab numbers start at 1. paintTab subtracts one to get both the image index and the tab's
		/// 120-pixel slot.
		/// </summary>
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
		private System.Windows.Forms.MenuItem mii_Main_Register;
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
		/// <summary>
		/// Compact view hides the tree and moves the list up. Only onOptions sets this flag.
		/// </summary>
		private bool m_blnIsCompView   = false;
		/// <summary>
		/// Set by edits and sorts, and cleared once OnClosing has written the store.
		/// </summary>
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
		private int m_intActTab = c_intTabList;
		/// <summary>
		/// Index of the selected category. It is -1 when there is no store or no combo selection,
		/// and the edit and sort handlers check for that before indexing the store.
		/// </summary>
		private int m_intSelCtg = 0;
		private int m_intSelTmpl = 0;
		/// <summary>
		/// Makes OnActivated show a load error once, not on every reactivation.
		/// </summary>
		private bool m_blnFirstActivation = true;
        private System.Drawing.Font m_fntComboBoxTs = null;
		private System.Windows.Forms.TreeNode m_objSelNode = null;
		private string m_strLoadError = null;
		/// <summary>
		/// Starts with the defaults. fillCategories reads its StartSelection before the options
		/// window has ever run, so the default choice decides the first selection.
		/// </summary>
		private DisplayOptions m_objOptions = new DisplayOptions();

		public MainForm()
		{
			// Must run first: the lines below set texts on the menu items it creates and attach an
			// image list to its tree.
			initGui();

            // appearance
            GlobalResources objGlblRes = GlobalResources.Instance;
            GlobalFonts objGlblFonts   = GlobalFonts.getInstance();

            this.Font              = objGlblFonts.getFont(
											   QuickPaster.eProgramFonts.Regular
										   );
			this.Text              = QuickPaster.Constants.c_AppName;

			// A failed lookup skips the remaining menu texts. The message is kept for OnActivated
			// instead of being shown while the window is still being built.
			try {
				// main menu
	            this.mii_Main_File.Text            = objGlblRes.getString("File");
				this.mii_Main_Import.Text          = objGlblRes.getString("Import...");
				this.mii_Main_Sort.Text            = objGlblRes.getString("Sort...");
	            this.mii_Main_Options.Text         = objGlblRes.getString("Opts...");
				this.mii_Main_Help.Text            = objGlblRes.getString("Help...");
	            this.mii_Main_About.Text           = objGlblRes.getString("About...");
	            this.mii_Main_Register.Text        = objGlblRes.getString("Register...");
	            this.mii_Main_Exit.Text            = objGlblRes.getString("Exit");

			} catch (System.Exception ex) {
				showErrAfterLoading(ex.Message);
			} // try

			// Category combo box
			this.cmb_MainForm_Ctgs = new ComboBox();
			this.cmb_MainForm_Ctgs.Bounds = new Rectangle( 8, 21, 224, 21);
			// The handler is attached before fillCategories sets SelectedIndex, so that first
			// selection already fills the template list.
			this.cmb_MainForm_Ctgs.SelectedIndexChanged +=
			                                  new EventHandler(onCtgChangeSel);
			this.cmb_MainForm_Ctgs.Parent = this;

			
            // image list
            try {
                // If this fails, img_MainForm_Tabs stays null and paintTab draws no tab.
                this.img_MainForm_Tabs = objGlblFonts.getTabImages();
            } catch (Exception ex) {
                showErrAfterLoading(ex.Message);
            } // try

			// image list for category view
			try {
                this.img_MainForm_CtgTree = objGlblFonts.getCategoryIcons();
                this.twg_MainForm_Ctgs.ImageList = this.img_MainForm_CtgTree;
			} catch (Exception) {
                // This failure is shown at once, unlike the others, which wait for activation.
                MessageBox.Show(
						     "Loading of the category icons failed.",
						     QuickPaster.Constants.c_AppName
						 );			
			} // try

            Core.Codes.clearTree(this.twg_MainForm_Ctgs);
		    
            // input panel
            this.inp_MainForm = new InputPanel();

            // template store
            try {
                // If the store cannot be built, objTmplStore stays null and fillCategories leaves
                // the selection at -1.
                this.objTmplStore = new Core.TemplateStore();
            } catch (Exception ex) {
                showErrAfterLoading(ex.Message);
            } // try

            // current category
            this.objCurrCatProps = CtgSettings.getInstance();

            this.need_retr_act_rescan = false;
            try {
                // Given this window as its caller, the generator sets its timer's YieldToOthers to
                // true. It is held only in this local.
                Core.RandomGenerator objRandomGenerator = new Core.RandomGenerator(this);
                objRandomGenerator.startNewRetrieval();

            } catch (Exception ex) {
                showErrAfterLoading(ex.Message);
            } // try

            // Runs last because it needs the store, the current-category settings and the combo
            // handler set up above.
            this.fillCategories();
			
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
			// onPaint draws the cached tap-area strip. paintTab then draws the active tab over it
			// while m_blnPaintTab is set, which initGui does.
			onPaint();
			paintTab(this.m_blnPaintTab);
		}

		/// <summary>
		/// Creates the menu, the category tree, the template list and the toolbar.
		/// </summary>
		private void initGui() {
			this.ClientSize = new Size(240, 268);

			this.mii_Main_Import  = new MenuItem();
			this.mii_Main_Sort    = new MenuItem();
			this.mii_Main_Options = new MenuItem();
			this.mii_Main_Help    = new MenuItem();
			this.mii_Main_About   = new MenuItem();
			this.mii_Main_Exit    = new MenuItem();
			this.mii_Main_Register = new MenuItem();
			// Items with the text "-" act as separators. The AddRange order below is the order of
			// the File menu on screen.
			this.mii_Main_Misc1   = new MenuItem("-");
			this.mii_Main_Misc2   = new MenuItem("-");
			this.mii_Main_Misc3   = new MenuItem("-");
			this.mii_Main_File    = new MenuItem();
			this.mii_Main_File.MenuItems.AddRange(new MenuItem[] {
				this.mii_Main_Import, this.mii_Main_Sort, this.mii_Main_Misc1,
				this.mii_Main_Options, this.mii_Main_Misc2,
				this.mii_Main_Help, this.mii_Main_About, this.mii_Main_Register, this.mii_Main_Misc3,
				this.mii_Main_Exit });
			this.mnu_Main = new MainMenu();
			this.mnu_Main.MenuItems.Add(this.mii_Main_File);
			this.Menu = this.mnu_Main;

			this.twg_MainForm_Ctgs = new TreeView();
			// The tree spans y 45 to 130 and the list starts at 132. onOptions recomputes the same
			// gap as tree bottom plus 2.
			this.twg_MainForm_Ctgs.Bounds = new Rectangle(0, 45, 240, 85);
			// Keeps the category highlighted while focus is in the list.
			this.twg_MainForm_Ctgs.HideSelection = false;
			this.twg_MainForm_Ctgs.AfterSelect += new TreeViewEventHandler(onCtgTreeSel);
			this.twg_MainForm_Ctgs.Parent = this;

			this.hdr_MainForm_Name    = new ColumnHeader();
			this.hdr_MainForm_Name.Width    = 90;
			this.hdr_MainForm_Content = new ColumnHeader();
			// Columns of 90 and 146 pixels total 236, within the 240-pixel width of the list.
			this.hdr_MainForm_Content.Width = 146;
			try {
				this.hdr_MainForm_Name.Text    = GlobalResources.Instance.getString("TmplName");
				this.hdr_MainForm_Content.Text = GlobalResources.Instance.getString("TmplContent");
			} catch (System.Exception) {
			}
			this.lvw_MainForm_Tmpls = new ListView();
			this.lvw_MainForm_Tmpls.View = View.Details;
			this.lvw_MainForm_Tmpls.FullRowSelect = true;
			this.lvw_MainForm_Tmpls.HideSelection = false;
			this.lvw_MainForm_Tmpls.Columns.AddRange(new ColumnHeader[] {
				this.hdr_MainForm_Name, this.hdr_MainForm_Content });
			this.lvw_MainForm_Tmpls.Bounds = new Rectangle(0, 132, 240, 108);
			// Anchored on all four sides, so the list stretches with the window in both
			// directions.
			this.lvw_MainForm_Tmpls.Anchor = AnchorStyles.Top | AnchorStyles.Bottom
										   | AnchorStyles.Left | AnchorStyles.Right;
			this.lvw_MainForm_Tmpls.Parent = this;

			this.lvw_MainForm_Tmpls.DoubleClick += new EventHandler(onTmplDblTap);

			this.img_MainForm_Toolbar = new ImageList();
			this.tbb_MainForm_Button1 = new ToolBarButton();
			this.tbb_MainForm_Button2 = new ToolBarButton();
			this.tbb_MainForm_Button3 = new ToolBarButton();
			try {
				// The chained assignment gives each button the same string as text and tooltip. A
				// failed lookup leaves the later buttons blank.
				this.tbb_MainForm_Button1.Text = this.tbb_MainForm_Button1.ToolTipText = GlobalResources.Instance.getString("NewTmpl");
				this.tbb_MainForm_Button2.Text = this.tbb_MainForm_Button2.ToolTipText = GlobalResources.Instance.getString("Props");
				this.tbb_MainForm_Button3.Text = this.tbb_MainForm_Button3.ToolTipText = GlobalResources.Instance.getString("Find");
			} catch (System.Exception) {
			}
			this.tlb_MainForm = new ToolBar();
			this.tlb_MainForm.Buttons.AddRange(new ToolBarButton[] {
				this.tbb_MainForm_Button1, this.tbb_MainForm_Button2, this.tbb_MainForm_Button3 });
			this.tlb_MainForm.ButtonClick += new ToolBarButtonClickEventHandler(onToolbarClick);
			this.tlb_MainForm.ImageList = this.img_MainForm_Toolbar;
			// Docked at the bottom. onOptions uses the toolbar's Top as the lower edge of the
			// list.
			this.tlb_MainForm.Dock = DockStyle.Bottom;
			this.tlb_MainForm.Parent = this;

			this.mii_Main_Options.Click  += new EventHandler(onOptions);
			this.mii_Main_About.Click    += new EventHandler(onAbout);
			this.mii_Main_Register.Click += new EventHandler(onRegister);
			this.mii_Main_Sort.Click     += new EventHandler(onSort);
			this.mii_Main_Exit.Click     += new EventHandler(onExit);
			// Turns on tab painting for every OnPaint.
			this.m_blnPaintTab = true;
		}

		private void onToolbarClick(object sender, ToolBarButtonClickEventArgs e) {
			// Button1 creates a new template (-1). Button2 edits the first selected row and does
			// nothing when no row is selected. Button3 opens the search window.
			if (e.Button == this.tbb_MainForm_Button1) {
				editTemplate(-1);
			} else if (e.Button == this.tbb_MainForm_Button2 && this.lvw_MainForm_Tmpls.SelectedIndices.Count > 0) {
				editTemplate(this.lvw_MainForm_Tmpls.SelectedIndices[0]);
			} else if (e.Button == this.tbb_MainForm_Button3) {
				findTemplate();
			}
		}

		/// <summary>
		/// Opens the template list window and selects the template chosen there.
		/// </summary>
		private void findTemplate() {
			// The Hashtable starts empty. TemplateListForm adds Category and Template only when OK
			// is pressed with a match shown, so checking for Category tells whether anything was
			// chosen.
			TemplateState objState = new TemplateState(Core.TemplateStore.FormatVersion, new System.Collections.Hashtable());
			using (TemplateListForm objForm = new TemplateListForm(objState)) {
				objForm.ShowDialog();
			}
			if (objState.Properties.Contains("Category")) {
				// If the category differs, setting the combo index fires onCtgChangeSel, which
				// rebuilds the list before the row below is selected.
				this.cmb_MainForm_Ctgs.SelectedIndex = (int)objState.Properties["Category"];
				this.m_intSelTmpl = (int)objState.Properties["Template"];
				this.lvw_MainForm_Tmpls.Items[this.m_intSelTmpl].Selected = true;
				this.lvw_MainForm_Tmpls.EnsureVisible(this.m_intSelTmpl);
			}
		}

		/// <summary>
		/// Opens the properties of the template at the given index of the selected category, or
		/// of a new one where it is -1.
		/// </summary>
		private void editTemplate(int intIndex) {
			// -1 means no category is selected, either because the store is missing or because the
			// combo has no selection.
			if (this.m_intSelCtg < 0) {
				return;
			}
			TemplateGroup objGroup = (TemplateGroup)this.objTmplStore[this.m_intSelCtg];
			// Cleared first, so that after the dialog Modified shows whether this edit changed the
			// category.
			objGroup.Modified = false;
			using (TemplateEditForm objForm = new TemplateEditForm(
					new TemplateSettings(Core.TemplateStore.FormatVersion, null), objGroup, intIndex)) {
				objForm.ShowDialog();
			}
			if (objGroup.Modified) {
				this.m_blnIsModified = true;
				// Rebuilds the list from the category, so a new or renamed template appears.
				onCtgChangeSel(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Does what the double-tap option says with the template double-clicked.
		/// </summary>
		private void onTmplDblTap(object sender, EventArgs e) {
			// A double-tap with no selected row does nothing.
			if (this.lvw_MainForm_Tmpls.SelectedIndices.Count == 0) {
				return;
			}
			this.m_intSelTmpl = this.lvw_MainForm_Tmpls.SelectedIndices[0];
			if (this.m_enDblTapAction == QuickPaster.eDoubleTapAction.CopyToClipboard) {
				EntityBase objTmpl = ((TemplateGroup)this.objTmplStore[this.m_intSelCtg])[this.m_intSelTmpl];
				// Copies the template text with cLRString replaced by cLRStringReplace. The true
				// argument asks for the data to stay on the clipboard after the program exits.
				Clipboard.SetDataObject(objTmpl.Description.Replace(QuickPaster.Constants.cLRString,
										QuickPaster.Constants.cLRStringReplace), true);
			} else if (this.m_enDblTapAction == QuickPaster.eDoubleTapAction.ShowProperties) {
				// ShowProperties opens the same edit window as the properties button. Any other
				// action does nothing.
				editTemplate(this.m_intSelTmpl);
			}
		}

		private void onAbout(object sender, EventArgs e) {
			using (SplashForm objForm = new SplashForm(this.objTmplStore)) {
				objForm.ShowDialog();
			}
		}

		private void onRegister(object sender, EventArgs e) {
			using (Core.RegistrationForm objForm = new Core.RegistrationForm(this.mii_Main_Register.Text)) {
				objForm.ShowDialog();
			}
		}

		/// <summary>
		/// Puts the selected category's templates in name order.
		/// </summary>
		private void onSort(object sender, EventArgs e) {
			if (this.m_intSelCtg < 0) {
				return;
			}
			((TemplateGroup)this.objTmplStore[this.m_intSelCtg]).Sort();
			// Sort rewrites each template's Index to its new position, so the list rebuilt next
			// follows the store's new order.
			this.m_blnIsModified = true;
			onCtgChangeSel(this, EventArgs.Empty);
		}

		private void onExit(object sender, EventArgs e) {
			this.Close();
		}

		/// <summary>
		/// Writes what changed before the program closes.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e) {
			// Writes only when something changed, and clears the flag so a second close does not
			// write again.
			if (this.m_blnIsModified) {
				this.objTmplStore.Write();
				this.m_blnIsModified = false;
			}
			base.OnClosing(e);
		}

		/// <summary>
		/// Opens the options window on the current options and takes what it hands back.
		/// </summary>
		private void onOptions(object sender, EventArgs e) {
			// The current values are copied in so the dialog opens on them. The dialog writes back
			// into the same object only when closed without Cancel, so after Cancel the copies
			// below restore the same values.
			this.m_objOptions.DoubleTapAction  = this.m_enDblTapAction;
			this.m_objOptions.FavDeleteAction  = this.m_enFavDelAction;
			this.m_objOptions.FontSize         = this.m_enFontSize;
			this.m_objOptions.ShowTemplateMode = this.m_enShowTmplMode;
			this.m_objOptions.CategoryViewMode = this.m_blnIsCompView ? QuickPaster.eCtgViewMode.Compact
																	  : QuickPaster.eCtgViewMode.Tree;
			using (OptionsForm objForm = new OptionsForm(this.m_objOptions)) {
				objForm.ShowDialog();
			}
			this.m_enDblTapAction = this.m_objOptions.DoubleTapAction;
			this.m_enFavDelAction = this.m_objOptions.FavDeleteAction;
			this.m_enFontSize     = this.m_objOptions.FontSize;
			this.m_enShowTmplMode = this.m_objOptions.ShowTemplateMode;
			this.m_blnIsCompView  = this.m_objOptions.CategoryViewMode == QuickPaster.eCtgViewMode.Compact;

			// The shared size is set before this window's font is read back from GlobalFonts.
			GlobalFonts.getInstance().FontSize = this.m_enFontSize;
			this.Font = GlobalFonts.getInstance().getFont(QuickPaster.eProgramFonts.Regular);
			this.twg_MainForm_Ctgs.Visible = !this.m_blnIsCompView;
			// In tree view the list top is 130 + 2 = 132. In compact view the tree is hidden and
			// the list starts at the tree's top, 45. In both cases the height runs down to the
			// toolbar's top.
			int intTop = this.m_blnIsCompView ? this.twg_MainForm_Ctgs.Top : this.twg_MainForm_Ctgs.Bottom + 2;
			this.lvw_MainForm_Tmpls.Bounds = new Rectangle(0, intTop, this.ClientSize.Width, this.tlb_MainForm.Top - intTop);
			// Dropping the cached strip makes onPaint rebuild it with the compact or normal images
			// on the repaint that Invalidate requests.
			this.m_imgBmpMain = null;
			this.Invalidate();
			onCtgChangeSel(this, EventArgs.Empty);
		}

		/// <summary>
		/// Fills the combo box and the tree with the categories and selects the start category.
		/// </summary>
		private void fillCategories() {
			// Both controls are cleared and refilled together, so combo item i and tree node i
			// name store category i.
			this.cmb_MainForm_Ctgs.Items.Clear();
			Core.Codes.clearTree(this.twg_MainForm_Ctgs);
			if (this.objTmplStore == null) {
				this.m_intSelCtg = -1;
				return;
			}
			for (int i = 0; i < this.objTmplStore.Count; i++) {
				TemplateGroup objGroup = (TemplateGroup)this.objTmplStore[i];
				this.cmb_MainForm_Ctgs.Items.Add(objGroup.Name);
				TreeNode objNode = this.twg_MainForm_Ctgs.Nodes.Add(objGroup.Name);
				// A node gets an icon only when its category has one; otherwise it keeps the
				// tree's default image.
				if (objGroup.IconIndex != QuickPaster.Constants.c_nNotUsingIconIndx) {
					objNode.ImageIndex         = objGroup.IconIndex;
					objNode.SelectedImageIndex = objGroup.IconIndex;
				}
			}
			object objStart = null;
			if (this.m_objOptions.StartSelection == QuickPaster.eStartSelection.Favourites) {
				// Favourites and Macros are looked up by their localized names. A missing name
				// gives null, and the choice falls back to the remembered current category.
				objStart = this.objTmplStore.getByName(GlobalResources.Instance.getString("CtgFav"));
			} else if (this.m_objOptions.StartSelection == QuickPaster.eStartSelection.Macros) {
				objStart = this.objTmplStore.getByName(GlobalResources.Instance.getString("CtgMacros"));
			}
			// Example: with no Favourites category and Current equal to 3, intStart is 3.
			int intStart = objStart != null ? ((TemplateGroup)objStart).Index : this.objCurrCatProps.Current;
			// An index past the last item selects nothing, so no template list is built.
			if (intStart < this.cmb_MainForm_Ctgs.Items.Count) {
				this.cmb_MainForm_Ctgs.SelectedIndex = intStart;
			}
		}

		/// <summary>
		/// Lists the templates of the category selected in the combo box.
		/// </summary>
		private void onCtgChangeSel(object sender, EventArgs e) {
			// The combo is the single source of the selection; a tree selection also ends up here.
			this.m_intSelCtg = this.cmb_MainForm_Ctgs.SelectedIndex;
			if (this.m_intSelCtg < 0) {
				return;
			}
			// Remembered so that fillCategories falls back to it on the next start.
			this.objCurrCatProps.Current = this.m_intSelCtg;
			// Depends on tree node i matching category i. Setting SelectedNode fires onCtgTreeSel,
			// which sets the combo to the index it already holds.
			this.m_objSelNode = this.twg_MainForm_Ctgs.Nodes[this.m_intSelCtg];
			this.twg_MainForm_Ctgs.SelectedNode = this.m_objSelNode;

			TemplateGroup objGroup = (TemplateGroup)this.objTmplStore[this.m_intSelCtg];
			// BeginUpdate and EndUpdate suspend redrawing while every row is added again.
			this.lvw_MainForm_Tmpls.BeginUpdate();
			this.lvw_MainForm_Tmpls.Items.Clear();
			for (int i = 0; i < objGroup.Count; i++) {
				string strContent = objGroup[i].Description;
				// Text mode replaces the line-break markers. ShortcutNames leaves the content
				// column empty. Any other mode shows the raw text.
				if (this.m_enShowTmplMode == QuickPaster.eShowTmplMode.Text) {
					strContent = strContent.Replace(QuickPaster.Constants.cLRString,
													QuickPaster.Constants.cLRStringReplace);
				} else if (this.m_enShowTmplMode == QuickPaster.eShowTmplMode.ShortcutNames) {
					strContent = String.Empty;
				}
				this.lvw_MainForm_Tmpls.Items.Add(new ListViewItem(new string[] { objGroup[i].Title, strContent }));
			}
			this.lvw_MainForm_Tmpls.EndUpdate();
		}

		private void onCtgTreeSel(object sender, TreeViewEventArgs e) {
			// A node's index equals its category index, so the combo handler does the rest.
			this.cmb_MainForm_Ctgs.SelectedIndex = e.Node.Index;
		}

		/// <summary>
		/// Keeps the message to show it once the window is up.
		/// </summary>
		private void showErrAfterLoading(string strMessage) {
			// Only the last message is kept; a later failure overwrites an earlier one.
			this.m_strLoadError = strMessage;
		}

		protected override void OnActivated(EventArgs e) {
			base.OnActivated(e);
			// The flag is cleared before showing, so the message appears once, on the first
			// activation.
			if (this.m_blnFirstActivation) {
				this.m_blnFirstActivation = false;
				if (this.m_strLoadError != null) {
					MessageBox.Show(this.m_strLoadError, QuickPaster.Constants.c_AppName);
				}
			}
		}

		/// <summary>
		/// Paints the tap area with its copy and add buttons.
		/// </summary>
		private void onPaint() {
			// Built once and cached until onOptions clears it. It is 21 pixels high, the same
			// height as the tab rectangle in paintTab.
			if (this.m_imgBmpMain == null) {
				this.m_imgBmpMain = new Bitmap(this.ClientSize.Width, 21);
				using (Graphics objGraphics = Graphics.FromImage(this.m_imgBmpMain)) {
					objGraphics.Clear(this.BackColor);
					// Compact and normal views use different skin images and button rectangles.
					// The buttons are drawn with the images named by the Unpressed fields.
					objGraphics.DrawImage(GlobalResources.Instance.getImage(this.m_blnIsCompView ? m_siCVTapAreaCompact
																		  : m_siCVTapAreaNormal), 0, 0);
					objGraphics.DrawImage(GlobalResources.Instance.getImage(m_strTAUnpressedCopy), this.m_blnIsCompView
						? QuickPaster.Constants.c_rectBtnCopyCompact : QuickPaster.Constants.c_rectBtnCopyNormal);
					objGraphics.DrawImage(GlobalResources.Instance.getImage(m_strTAUnpressedNew), this.m_blnIsCompView
						? QuickPaster.Constants.c_rectBtnAddCompact : QuickPaster.Constants.c_rectBtnAddNormal);
				}
			}
			// Draws at the top-left through a new Graphics from CreateGraphics, not the paint
			// event's.
			using (Graphics objGraphics = this.CreateGraphics()) {
				objGraphics.DrawImage(this.m_imgBmpMain, 0, 0);
			}
		}

		/// <summary>
		/// Paints the active tab when asked.
		/// </summary>
		private void paintTab(bool blnPaint) {
			if (!blnPaint || this.img_MainForm_Tabs == null) {
				return;
			}
			// Example: tree view gives tab 2, so the tab starts at x = (2 - 1) * 120 = 120 and
			// image 1 is drawn. Compact view gives tab 1 at x 0 and image 0.
			this.m_intActTab = this.m_blnIsCompView ? c_intTabList : c_intTabTree;
			this.m_recPaintTab = new Rectangle((this.m_intActTab - 1) * 120, 0, 120, 21);
			using (Graphics objGraphics = this.CreateGraphics()) {
				this.img_MainForm_Tabs.Draw(objGraphics, this.m_recPaintTab.Location, this.m_intActTab - 1);
			}
		}

		/// <summary>
		/// Resource names for the tap-area images. onPaint reads the two skin names and the two
		/// Unpressed names.
		/// </summary>
		private static string m_strCtgViewIconCategory = "Skin";
        private static string m_siCVTapAreaCompact  = "skin_compact2";
        private static string m_siCVTapAreaNormal   = "skin_normal2";
        private static string m_strTAPressedCopy    = "btncopy_up";
        private static string m_strTAUnpressedCopy  = "btncopy_down";
        private static string m_strTAPressedNew     = "btnadd_up";
        private static string m_strTAUnpressedNew   = "btnadd_down";
	}
}
