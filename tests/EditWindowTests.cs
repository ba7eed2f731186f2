/*
 * Checks that the edit window inserts chosen templates at the caret and that its preview shows the
 * pasted form. A store file with one favourite is written first. The main window's first toolbar
 * button then opens the edit window. In that window, each click of the first toolbar button opens
 * the selection dialog, and the second button opens the preview.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using static Tests.Helpers;

namespace Tests {
	public class EditWindowTests {
		[Fact]
		public void InsertPutsTemplatesAtTheCaretAndPreviewShowsThePaste() {
			File.Delete(DefaultFile);
			Core.TemplateStore objStore = new Core.TemplateStore(DefaultFile);
			((Ui.TemplateGroup)objStore[0]).Add(new Ui.Template(0, "Greeting", "Hi$LR$", false));
			objStore.Write();
			string strContent = null, strPreview = null, strMacros = null;
			using (Ui.MainForm objForm = new Ui.MainForm()) {
				objForm.Show();
				// Every onDialog handler is queued before the click that opens its window, and
				// runs on an Idle event once that window is visible.
				onDialog<Ui.TemplateEditForm>(f => {
					TextBox txt = get<TextBox>(f, "txt_EditTmpl_Content");
					txt.Text = "[]";
					txt.SelectionStart = 1;
					onDialog<Ui.TemplateSelectDialog>(d => {
						get<ComboBox>(d, "cmb_InsTmplDlg_Ctgs").SelectedIndex = 0;
						get<ListView>(d, "lvw_InsTmplDlg_Values").Items[0].Selected = true;
						d.Close();
					});
					clickToolbar(f, "tlb_EditTmpl", "tbb_EditTmpl_Button1");
					onDialog<Ui.TemplateSelectDialog>(d => {
						get<ComboBox>(d, "cmb_InsTmplDlg_Ctgs").SelectedIndex = 1;
						get<ListView>(d, "lvw_InsTmplDlg_Values").Items[4].Selected = true;
						d.Close();
					});
					clickToolbar(f, "tlb_EditTmpl", "tbb_EditTmpl_Button1");
					strContent = txt.Text;
					onDialog<Ui.PreviewForm>(p => {
						strPreview = get<TextBox>(p, "txt_Prevw").Text;
						strMacros  = get<Label>(p, "lbl_Prevw_Substs").Text;
						p.Close();
					});
					clickToolbar(f, "tlb_EditTmpl", "tbb_EditTmpl_Button2");
					get<MenuItem>(f, "mii_EditTmpl_Cancel").PerformClick();
				});
				clickToolbar(objForm, "tlb_MainForm", "tbb_MainForm_Button1");
			}
			File.Delete(DefaultFile);
			// The second insertion lands after the first, so the caret ends up past what was
			// inserted.
			Assert.Equal("[Hi$LR$<Time>]", strContent);
			Assert.Equal("[Hi-------------------------<Time>]", strPreview);
			Assert.Equal("Macros in the content: Time", strMacros);
		}
	}
}
