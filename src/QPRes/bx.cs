using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using QuickPaster;

namespace QPRes {
	/// <summary>
	/// Fonts and image lists of the program.
	/// </summary>
	internal class bx {
		private static bx m_objInstance = null;

		private eFontSize m_enFontSize = eFontSize.Normal;
		private Hashtable m_objFonts   = new Hashtable();

		private bx() {
		} // constructor

		internal static bx ach() {
			if (m_objInstance == null) {
				m_objInstance = new bx();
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

		internal Font ach(eProgramFonts enFont) {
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
		internal ImageList acl() {
			return makeList(new string[] { "Tab1", "Tab2" }, new Size(120, 21));
		}

		/// <summary>
		/// Category icons, in the order of Constants.cCtgIconsFiles.
		/// </summary>
		internal ImageList asq() {
			return makeList(Constants.cCtgIconsFiles, new Size(16, 16));
		}

		private ImageList makeList(string[] strNames, Size objSize) {
			ImageList objList = new ImageList();
			objList.ImageSize = objSize;
			foreach (string strName in strNames) {
				objList.Images.Add(Ui.bz.aqq.ass(strName));
			}
			return objList;
		}
	} // class bx
}
