using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using QuickPaster;

namespace QPRes {
	/// <summary>
	/// Fonts and image lists of the program.
	/// </summary>
	internal class GlobalFonts {
		private static GlobalFonts m_objInstance = null;

		private eFontSize m_enFontSize = eFontSize.Normal;
		private Hashtable m_objFonts   = new Hashtable();

		private GlobalFonts() {
		} // constructor

		internal static GlobalFonts getInstance() {
			if (m_objInstance == null) {
				m_objInstance = new GlobalFonts();
			}
			return m_objInstance;
		}

		/// <summary>
		/// Size the fonts are made in.
		/// </summary>
		internal eFontSize FontSize {
			get { return this.m_enFontSize; }
			set { this.m_enFontSize = value; }
		}

		internal Font getFont(eProgramFonts enFont) {
			string strKey = this.m_enFontSize + "." + enFont;
			if (!this.m_objFonts.ContainsKey(strKey)) {
				float[] sizes = { 8f, 9f, 11f };
				this.m_objFonts[strKey] = new Font(Constants.c_sFontName, sizes[(int)this.m_enFontSize],
					enFont == eProgramFonts.Regular ? FontStyle.Regular : FontStyle.Bold);
			}
			return (Font)this.m_objFonts[strKey];
		}

		/// <summary>
		/// Images of the main window's tabs.
		/// </summary>
		internal ImageList getTabImages() {
			return makeList(new string[] { "Tab1", "Tab2" }, new Size(120, 21));
		}

		/// <summary>
		/// Category icons, in the order of Constants.cCtgIconsFiles.
		/// </summary>
		internal ImageList getCategoryIcons() {
			return makeList(Constants.cCtgIconsFiles, new Size(16, 16));
		}

		private ImageList makeList(string[] strNames, Size objSize) {
			ImageList objList = new ImageList();
			objList.ImageSize = objSize;
			foreach (string strName in strNames) {
				objList.Images.Add(Ui.GlobalResources.Instance.getImage(strName));
			}
			return objList;
		}
	} // class GlobalFonts
}
