using System;
using System.Windows.Forms;

namespace QuickPaster {
	/// <summary>
	/// Starts the program with its main window.
	/// </summary>
	public class Program {
		[STAThread]
		public static void Main() {
			Application.Run(new Ui.MainForm());
		}
	} // class Program
}
