/*
 * Checks the find window's filter: VAR in capitals still finds <Next Variable>, so case is
 * ignored. Its second toolbar button steps to the next match and its first to the previous one,
 * and OK chooses the shown template in the main window. A filter matching nothing leaves the
 * content empty and changes no category.
 */
using System.Windows.Forms;
using Xunit;
using static Tests.Helpers;

namespace Tests {
	public class FindTests {
		[Fact]
		public void FilterStepsBetweenMatchesAndOkSelectsTheShownOne() {
			using (Ui.MainForm objForm = newMainForm()) {
				string strFirst = null, strBack = null;
				onDialog<Ui.TemplateListForm>(f => {
					get<TextBox>(f, "txt_TmplList_Filter").Text = "VAR";
					strFirst = get<TextBox>(f, "txt_TmplList_Content").Text;
					clickToolbar(f, "tlb_TmplList", "tbb_TmplList_Button2");
					clickToolbar(f, "tlb_TmplList", "tbb_TmplList_Button2");
					// Two steps back after two steps forward return to the first match.
					clickToolbar(f, "tlb_TmplList", "tbb_TmplList_Button1");
					clickToolbar(f, "tlb_TmplList", "tbb_TmplList_Button1");
					strBack = get<TextBox>(f, "txt_TmplList_Content").Text;
					clickToolbar(f, "tlb_TmplList", "tbb_TmplList_Button2");
					get<Button>(f, "btn_TmplList_Ok").PerformClick();
				});
				clickToolbar(objForm, "tlb_MainForm", "tbb_MainForm_Button3");
				Assert.Equal("<Next Variable>", strFirst);
				Assert.Equal("<Next Variable>", strBack);
				// The match shown at OK is item 2 of the macros category, which the main window
				// now selects.
				Assert.Equal(1, get<ComboBox>(objForm, "cmb_MainForm_Ctgs").SelectedIndex);
				Assert.Equal(2, get<ListView>(objForm, "lvw_MainForm_Tmpls").SelectedIndices[0]);
			}
		}

		[Fact]
		public void FilterMatchingNoneChoosesNothing() {
			using (Ui.MainForm objForm = newMainForm()) {
				string strContent = null;
				onDialog<Ui.TemplateListForm>(f => {
					get<TextBox>(f, "txt_TmplList_Filter").Text = "zzz";
					strContent = get<TextBox>(f, "txt_TmplList_Content").Text;
					get<Button>(f, "btn_TmplList_Ok").PerformClick();
				});
				clickToolbar(objForm, "tlb_MainForm", "tbb_MainForm_Button3");
				Assert.Equal("", strContent);
				Assert.Equal(0, get<ComboBox>(objForm, "cmb_MainForm_Ctgs").SelectedIndex);
			}
		}
	}
}
