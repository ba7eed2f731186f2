/*
 * Checks adding, editing and copying templates through the main window. Its first toolbar button
 * opens the edit window for a new template named Template 001, whose content shows in the list's
 * second column once the window is closed. Its second button edits the selected template, and the
 * Cancel menu item leaves it unchanged. With double tap set to copy, double-clicking a macro puts
 * its content on the clipboard.
 */
using System;
using System.Windows.Forms;
using Xunit;
using static Tests.Helpers;

namespace Tests {
	public class TemplateTests {
		[Fact]
		public void NewTemplateIsNamedAndListedAndEditingChangesIt() {
			using (Ui.MainForm objForm = newMainForm()) {
				string strName = null;
				onDialog<Ui.TemplateEditForm>(f => {
					strName = get<TextBox>(f, "txt_EditTmpl_Name").Text;
					get<TextBox>(f, "txt_EditTmpl_Content").Text = "Hello";
					f.Close();
				});
				clickToolbar(objForm, "tlb_MainForm", "tbb_MainForm_Button1");
				ListView lvw = get<ListView>(objForm, "lvw_MainForm_Tmpls");
				Assert.Equal("Template 001", strName);
				Assert.Equal("Template 001", lvw.Items[0].Text);
				Assert.Equal("Hello", lvw.Items[0].SubItems[1].Text);

				lvw.Items[0].Selected = true;
				onDialog<Ui.TemplateEditForm>(f => { get<TextBox>(f, "txt_EditTmpl_Content").Text = "Bye"; f.Close(); });
				clickToolbar(objForm, "tlb_MainForm", "tbb_MainForm_Button2");
				Assert.Equal("Bye", lvw.Items[0].SubItems[1].Text);

				lvw.Items[0].Selected = true;
				onDialog<Ui.TemplateEditForm>(f => {
					get<TextBox>(f, "txt_EditTmpl_Content").Text = "Lost";
					get<MenuItem>(f, "mii_EditTmpl_Cancel").PerformClick();
				});
				clickToolbar(objForm, "tlb_MainForm", "tbb_MainForm_Button2");
				Assert.Equal("Bye", lvw.Items[0].SubItems[1].Text);
			}
		}

		[Fact]
		public void DoubleTapCopiesTheContent() {
			using (Ui.MainForm objForm = newMainForm()) {
				onDialog<Ui.OptionsForm>(f => { get<RadioButton>(f, "rbt_UseOpt_DTCopyToClpbrd").Checked = true; f.Close(); });
				get<MenuItem>(objForm, "mii_Main_Options").PerformClick();
				get<ComboBox>(objForm, "cmb_MainForm_Ctgs").SelectedIndex = 1;
				ListView lvw = get<ListView>(objForm, "lvw_MainForm_Tmpls");
				lvw.Items[5].Selected = true;
				// OnDoubleClick is protected, so it is raised through reflection; a macro's
				// content equals its title, hence <Date>.
				call(lvw, "OnDoubleClick", EventArgs.Empty);
				Assert.Equal("<Date>", Clipboard.GetText());
			}
		}
	}
}
