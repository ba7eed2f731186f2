using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests {
	/// <summary>
	/// Reaches the windows' private controls and fields, and clears the templates file.
	/// </summary>
	internal static class Helpers {
		internal static T get<T>(object objTarget, string strField) {
			return (T)objTarget.GetType().GetField(strField, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objTarget);
		}

		internal static void call(object objTarget, string strMethod, params object[] objArgs) {
			objTarget.GetType().GetMethod(strMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(objTarget, objArgs);
		}

		internal static void clickToolbar(object objForm, string strToolbar, string strButton) {
			call(get<ToolBar>(objForm, strToolbar), "OnButtonClick",
				new ToolBarButtonClickEventArgs(get<ToolBarButton>(objForm, strButton)));
		}

		internal static string DefaultFile {
			get { return Path.Combine(Path.GetDirectoryName(typeof(Ui.MainForm).Assembly.Location), "Templates.dat"); }
		}

		/// <summary>
		/// A main window built as Program builds it, on no templates file.
		/// </summary>
		internal static Ui.MainForm newMainForm() {
			File.Delete(DefaultFile);
			QPRes.GlobalFonts.getInstance().FontSize = QuickPaster.eFontSize.Normal;
			Ui.MainForm objForm = new Ui.MainForm();
			objForm.Show();
			return objForm;
		}

		/// <summary>
		/// Does what is given with the next dialog of that type once it is up.
		/// </summary>
		internal static void onDialog<T>(Action<T> objAction) where T : Form {
			EventHandler objHandler = null;
			objHandler = delegate {
				T objForm = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
				if (objForm != null) {
					Application.Idle -= objHandler;
					objAction(objForm);
				}
			};
			Application.Idle += objHandler;
		}
	}
}
