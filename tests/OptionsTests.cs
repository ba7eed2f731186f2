/*
 * Checks the options window. It shows the options it is given, and its defaults button resets them
 * to Normal font size and do-nothing on double tap. Closing it accepts a change, while its Cancel
 * menu item discards one.
 */
using System.Windows.Forms;
using Xunit;
using static Tests.Helpers;

namespace Tests {
	public class OptionsTests {
		[Fact]
		public void OptionsWindowShowsOptionsAndPutsInDefaults() {
			Ui.DisplayOptions objOpts = new Ui.DisplayOptions();
			objOpts.FontSize        = QuickPaster.eFontSize.Large;
			objOpts.DoubleTapAction = QuickPaster.eDoubleTapAction.CopyToClipboard;
			using (Ui.OptionsForm objForm = new Ui.OptionsForm(objOpts)) {
				objForm.Show();
				// The combo index follows eFontSize order, so Large is 2.
				Assert.Equal(2, get<ComboBox>(objForm, "cmb_ViewOpt_FontSize").SelectedIndex);
				Assert.True(get<RadioButton>(objForm, "rbt_UseOpt_DTCopyToClpbrd").Checked);
				get<Button>(objForm, "btn_GenOpt_DefVals").PerformClick();
				Assert.Equal(1, get<ComboBox>(objForm, "cmb_ViewOpt_FontSize").SelectedIndex);
				Assert.True(get<RadioButton>(objForm, "rbt_UseOpt_DTDoNothing2").Checked);
			}
		}

		[Fact]
		public void AcceptedOptionsTakeEffectAndCancelLeavesThem() {
			using (Ui.MainForm objForm = newMainForm()) {
				onDialog<Ui.OptionsForm>(f => { get<ComboBox>(f, "cmb_ViewOpt_FontSize").SelectedIndex = 2; f.Close(); });
				get<MenuItem>(objForm, "mii_Main_Options").PerformClick();
				// Large maps to 11 points in the GlobalFonts size table of 8, 9 and 11.
				Assert.Equal(11f, get<ListView>(objForm, "lvw_MainForm_Tmpls").Font.Size);

				onDialog<Ui.OptionsForm>(f => {
					get<ComboBox>(f, "cmb_ViewOpt_FontSize").SelectedIndex = 0;
					get<MenuItem>(f, "mii_GenOpt_Cancel").PerformClick();
				});
				get<MenuItem>(objForm, "mii_Main_Options").PerformClick();
				// Still 11 because Cancel left the Large font in place; newMainForm resets the
				// shared size for later tests.
				Assert.Equal(11f, objForm.Font.Size);
			}
		}
	}
}
