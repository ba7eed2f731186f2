/*
 * Checks the About box's counts, and that sorting reorders the current category and survives exit.
 * On a fresh store the About box shows 2 categories and 7 templates, the favourites being empty.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using static Tests.Helpers;

namespace Tests {
	public class FileMenuTests {
		[Fact]
		public void AboutShowsTheStoreNumbers() {
			using (Ui.MainForm objForm = newMainForm()) {
				string strCtgs = null, strTmpls = null;
				onDialog<Ui.SplashForm>(f => {
					strCtgs  = get<Label>(f, "lbl_Caps2").Text;
					strTmpls = get<Label>(f, "lbl_Caps3").Text;
					get<Button>(f, "btn_About_OK").PerformClick();
				});
				get<MenuItem>(objForm, "mii_Main_About").PerformClick();
				Assert.Equal("2", strCtgs);
				Assert.Equal("7", strTmpls);
			}
		}

		[Fact]
		public void SortOrdersTheCategoryAndExitWritesIt() {
			// Not in a using block, since Exit disposes the window itself.
			Ui.MainForm objForm = newMainForm();
			get<ComboBox>(objForm, "cmb_MainForm_Ctgs").SelectedIndex = 1;
			get<MenuItem>(objForm, "mii_Main_Sort").PerformClick();
			Assert.Equal("<Clipboard>", get<ListView>(objForm, "lvw_MainForm_Tmpls").Items[0].Text);
			Assert.Equal("<Time>", get<ListView>(objForm, "lvw_MainForm_Tmpls").Items[6].Text);

			get<MenuItem>(objForm, "mii_Main_Exit").PerformClick();
			Assert.True(objForm.IsDisposed);
			// Reading the file back proves Exit wrote the sorted order and kept the macro's locked
			// flag.
			Ui.TemplateGroup objMacros = (Ui.TemplateGroup)new Core.TemplateStore(DefaultFile)[1];
			Assert.Equal("<Clipboard>", objMacros[0].Title);
			Assert.True(objMacros[0].IsLocked());
			File.Delete(DefaultFile);
		}
	}
}
