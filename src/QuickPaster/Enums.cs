namespace QuickPaster {
	public enum eProgramFonts { Regular, Bold, DialogTitle }

	/// <summary>
	/// In the order of the font-size combo box.
	/// </summary>
	public enum eFontSize { Small, Normal, Large }

	public enum eDoubleTapAction { CopyToClipboard, ShowProperties, Nothing }

	public enum eFavDelAction { WithConfirmation, WithoutConfirmation, Nothing }

	public enum eShowTmplMode { Text, PlainText, ShortcutNames }

	public enum eFocusedCtrl { eNone }

	/// <summary>
	/// In the order of the start-selection combo box.
	/// </summary>
	public enum eStartSelection { Favourites, Macros, LastOpened }

	public enum eCtgViewMode { Tree, Compact }
}
