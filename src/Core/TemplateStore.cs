/*
 * Loads the categories and their templates from one binary file, or builds defaults when the file
 * is absent: an empty favourites group and a group of locked macros. The file opens with a magic
 * number and the format version, followed by each group's fields and then its templates. Write
 * puts them back in exactly the order the constructor reads them, so the two must change together.
 */
using System;
using System.IO;
using QuickPaster;
using Ui;

namespace Core {
	/// <summary>
	/// The categories with their templates, kept in the templates file beside the program.
	/// </summary>
	internal class TemplateStore : CacheBase {
		/// <summary>
		/// The format version that TemplateSettings.FormatVersion starts with.
		/// </summary>
		internal const int FormatVersion = 3;

		private string m_strPath = null;

		internal TemplateStore() : this(Path.Combine(
				Path.GetDirectoryName(RenviFen.ResourceAccess.ResourceAssembly.Location), "Templates.dat")) {
		} // constructor

		internal TemplateStore(string strPath) {
			this.m_strPath = strPath;
			// A missing file is not an error; the defaults exist only in memory until Write is
			// called.
			if (!File.Exists(strPath)) {
				addGroup(new TemplateGroup(GlobalResources.Instance.getString("CtgFav"), String.Empty, 0), 0);
				TemplateGroup objMacros = new TemplateGroup(GlobalResources.Instance.getString("CtgMacros"), String.Empty, 0);
				// Each comma-separated name is wrapped in the two separator characters, as in
				// <Date>, and used as both title and content.
				foreach (string strName in Constants.c_sMacroNamesEng.Split(',')) {
					string strMacro = Constants.c_cMacroSepar[0] + strName + Constants.c_cMacroSepar[1];
					objMacros.Add(new Template(0, strMacro, strMacro, true));
				}
				addGroup(objMacros, 1);
				return;
			}
			using (TemplateReader objReader = new TemplateReader(File.OpenRead(strPath))) {
				// A file shorter than the two header integers is refused before reading, and the
				// version is read only once the magic number matches.
				if (objReader.BaseStream.Length < 8 || objReader.ReadInt32() != Codes.MagicNumber
						|| objReader.ReadInt32() != FormatVersion) {
					throw new AppFailureException(GlobalResources.Instance.getString("NoTmplFile") + " " + strPath);
				}
				for (int intCtgs = objReader.ReadInt32(); intCtgs > 0; intCtgs--) {
					TemplateGroup objGroup = new TemplateGroup(objReader.ReadString(),
						objReader.ReadString(), objReader.ReadInt32());
					// The icon index follows the group's three fields and is handed to addGroup.
					int intIcon = objReader.ReadInt32();
					for (int intTmpls = objReader.ReadInt32(); intTmpls > 0; intTmpls--) {
						objGroup.Add(new Template(0, objReader.ReadString(), objReader.ReadString(),
							objReader.ReadBoolean()));
					}
					addGroup(objGroup, intIcon);
				}
			}
		} // constructor

		/// <summary>
		/// Writes the categories and their templates to the templates file.
		/// </summary>
		internal void Write() {
			using (TemplateWriter objWriter = new TemplateWriter(File.Create(this.m_strPath))) {
				objWriter.Write(Codes.MagicNumber);
				objWriter.Write(FormatVersion);
				objWriter.Write(this.Count);
				for (int i = 0; i < this.Count; i++) {
					TemplateGroup objGroup = (TemplateGroup)this[i];
					objWriter.Write(objGroup.Name);
					objWriter.Write(objGroup.Description);
					objWriter.Write(objGroup.Level);
					objWriter.Write(objGroup.IconIndex);
					objWriter.Write(objGroup.Count);
					for (int j = 0; j < objGroup.Count; j++) {
						objWriter.Write(objGroup[j].Title);
						objWriter.Write(objGroup[j].Description);
						objWriter.Write(objGroup[j].IsLocked());
					}
				}
			}
		}

		private void addGroup(TemplateGroup objGroup, int intIcon) {
			// The index is the count before adding, so groups are numbered 0, 1, 2 in the order
			// they arrive.
			objGroup.Index     = this.Count;
			objGroup.IconIndex = intIcon;
			addItem(objGroup.Index, objGroup.Name, objGroup);
		}
	} // class TemplateStore
}
