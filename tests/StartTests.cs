/*
 * Checks the start state and the store's defaults. A fresh main window lists Favourites and Macros
 * and opens on the empty favourites. Choosing the macros node in the tree moves the combo box with
 * it and lists 7 macros. A store on a missing path holds the two default groups, while a file with
 * another header is refused.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Tests.Helpers;

namespace Tests {
	public class StartTests {
		[Fact]
		public void StartShowsCategoriesAndStartCategoryTemplates() {
			using (Ui.MainForm objForm = newMainForm()) {
				ComboBox cmb = get<ComboBox>(objForm, "cmb_MainForm_Ctgs");
				Assert.Equal(new object[] { "Favourites", "Macros" }, cmb.Items.Cast<object>());
				Assert.Equal(0, cmb.SelectedIndex);
				Assert.Equal(2, get<TreeView>(objForm, "twg_MainForm_Ctgs").Nodes.Count);
				Assert.Empty(get<ListView>(objForm, "lvw_MainForm_Tmpls").Items);
				Assert.Equal("QuickPaster", objForm.Text);
				Assert.Equal("Options...", get<MenuItem>(objForm, "mii_Main_Options").Text);
			}
		}

		[Fact]
		public void ChoosingMacrosListsTheMacros() {
			using (Ui.MainForm objForm = newMainForm()) {
				get<TreeView>(objForm, "twg_MainForm_Ctgs").SelectedNode = get<TreeView>(objForm, "twg_MainForm_Ctgs").Nodes[1];
				Assert.Equal(1, get<ComboBox>(objForm, "cmb_MainForm_Ctgs").SelectedIndex);
				ListView lvw = get<ListView>(objForm, "lvw_MainForm_Tmpls");
				Assert.Equal(7, lvw.Items.Count);
				Assert.Equal("<Empty String>", lvw.Items[0].Text);
				Assert.Equal("<Current Folder>", lvw.Items[6].Text);
			}
		}

		[Fact]
		public void StoreWithoutFileHoldsDefaultsAndRefusesOtherFiles() {
			// GetTempFileName creates the file, so it is deleted to leave a path with no file.
			string strPath = Path.GetTempFileName();
			File.Delete(strPath);
			Core.TemplateStore objStore = new Core.TemplateStore(strPath);
			Ui.TemplateGroup objMacros = (Ui.TemplateGroup)objStore.getByName("Macros");
			Assert.Equal(2, objStore.Count);
			Assert.Equal("<Date>", objMacros[5].Title);
			Assert.True(objMacros[5].IsLocked());

			// This text fails the header checks, so the constructor throws.
			File.WriteAllText(strPath, "not a templates file");
			Assert.Throws<Core.AppFailureException>(() => new Core.TemplateStore(strPath));
			File.Delete(strPath);
		}
	}
}
