/*
 * Holds one template as an entity whose title is its name and whose description is its content,
 * stamped with the time it is made; a locked template can be neither edited nor deleted.
 */
using System;

namespace Ui {
	/// <summary>
	/// Template of a category: its name and its content.
	/// </summary>
	public class Template : EntityBase {
		private bool m_blnLocked;

		public Template(int intIndex, string strName, string strContent, bool blnLocked) {
			this.index       = intIndex;
			this.title       = strName;
			this.description = strContent;
			this.createdAt   = DateTime.Now;
			this.m_blnLocked = blnLocked;
		} // constructor

		public override bool CanEdit()   { return !this.m_blnLocked; }
		public override bool CanDelete() { return !this.m_blnLocked; }
		public override bool IsLocked()  { return this.m_blnLocked; }
		public override bool IsVisible() { return true; }

		/// <summary>
		/// Case-insensitive substring test, so an empty name matches every template.
		/// </summary>
		public override bool MatchesName(string strName) {
			return this.title.IndexOf(strName, StringComparison.OrdinalIgnoreCase) >= 0;
		}
	} // class Template
}
