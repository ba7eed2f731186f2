namespace Ui {
	/// <summary>
	/// Which category is current.
	/// </summary>
	internal class CtgSettings {
		private static CtgSettings m_objInstance = null;

		public int Current = 0;

		private CtgSettings() {
		} // constructor

		internal static CtgSettings getInstance() {
			if (m_objInstance == null) {
				m_objInstance = new CtgSettings();
			}
			return m_objInstance;
		}
	} // class CtgSettings
}
