using System.IO;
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

		internal static string DefaultFile {
			get { return Path.Combine(Path.GetDirectoryName(typeof(Ui.MainForm).Assembly.Location), "Templates.dat"); }
		}

		/// <summary>
		/// A main window built as Program builds it, on no templates file.
		/// </summary>
		internal static Ui.MainForm newMainForm() {
			File.Delete(DefaultFile);
			return new Ui.MainForm();
		}
	}
}
