using System;
using System.Drawing;
using System.Resources;

namespace Ui {
	/// <summary>
	/// Texts and images of the program, read from its embedded resources.
	/// </summary>
	internal class GlobalResources {
		internal static readonly GlobalResources Instance = new GlobalResources();

		private ResourceManager m_objStrings = null;

		private GlobalResources() {
			this.m_objStrings = new ResourceManager("Strings", RenviFen.ResourceAccess.ResourceAssembly);
		} // constructor

		/// <summary>
		/// Text of the given key from the string table.
		/// </summary>
		internal string getString(string strKey) {
			if (strKey.Length == 0) {
				return String.Empty;
			}
			return this.m_objStrings.GetString(strKey);
		}

		/// <summary>
		/// Embedded image of the given name.
		/// </summary>
		internal Image getImage(string strName) {
			return new Bitmap(RenviFen.ResourceAccess.ResourceAssembly.GetManifestResourceStream(strName));
		}
	} // class GlobalResources
}
