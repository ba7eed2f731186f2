/*
 * Holds settings shared across the application as public static fields of one class: layout
 * rectangles, font and folder names, an options key path, import delimiters, help file names and
 * macro names. A value of the eHelpID enum, cast to int, selects the matching page in
 * c_sHelpFiles. No field is readonly or const, so any code can overwrite them at runtime.
 */
using System;
using System.Drawing;
using RenviFen;

namespace QuickPaster
{
    public class Constants
    {
		/// <summary>
		/// Values run from 0 to 10 in declaration order. The first ten match positions in
		/// c_sHelpFiles, but Undefined (10) has no entry there and must not be used as an index.
		/// </summary>
		public enum eHelpID
		{
			Main=0,
			CtgPropDlg,
			TemplPropDlg,
			FavPropDlg,
			InsTemplDlg,
			SelIconDlg,
			Opt1Dlg,
			Opt2Dlg,
			Opt3Dlg,
			SortDlg,			
			Undefined
		};

        public static int MD = 1;
        public static string c_sFontName = "Segoe UI";
        /// <summary>
        /// Rectangle takes x, y, width and height, so this button sits at 370,196 and is 12 by 12
        /// pixels.
        /// </summary>
        public static Rectangle c_rectBtnAddNormal = new Rectangle(370, 196, 12, 12);
        public static Rectangle c_rectBtnAddCompact = new Rectangle(0, 0, 16, 16);
        public static Rectangle c_rectBtnCopyNormal = new Rectangle(391, 126, 35, 49);
        public static Rectangle c_rectBtnCopyCompact = new Rectangle(237, 23, 19, 22);
        public static string c_AppName = "QuickPaster";
        /// <summary>
        /// Folder names end in a backslash so a file name can be appended directly: c_sHelpFolder +
        /// "main.htm" gives Help\main.htm.
        /// </summary>
        public static string c_sDefaultInstFolder = "Installer\\";
        public static string c_sHelpFolder = "Help\\";
        public static string c_OptionsKey = "Software\\SydeLor\\QuickPaster";
        public static int c_nNotUsingIconIndx = 150;
        public static int c_nImportCtgIconID = 131;
        /// <summary>
        /// These two delimiters wrap a name in a CDATA section, so the name may contain markup
        /// characters without breaking the enclosing element.
        /// </summary>
        public static string c_sImportNameDelimBeg = "<ImportHeadProgMan><![CDATA[";
        public static string c_sImportNameDelimEnd = "]]></ImportHeadProgMan>";
        public static string c_sImportTemplEnd = "</ImportBody>";
        public static ulong[] c_RandomInit = {
				0x12345678,
				0x23456789,
				0x3456789A,
				0x456789AB,
				0x56789ABC,
				0x6789ABCD,
				0x789ABCDE,
				0x89ABCDEF,
				0x9ABCDEF0,
				0x89ABCDEF,
				0x789ABCDE,
				0x6789ABCD,
				0x56789ABC,
				0x456789AB,
				0x3456789A,
				0x23456789,
				0x12345678,
				0x23456789,
				0x3456789A,
				0x456789AB,
				0x56789ABC,
				0x6789ABCD,
				0x789ABCDE,
				0x89ABCDEF,
				0x9ABCDEF0,
				0x89ABCDEF,
				0x789ABCDE,
				0x6789ABCD,
				0x56789ABC,
				0x456789AB,
				0x3456789A,
				0x23456789,
				0x12345678,
				0x23452345,
				0x3456789A,
				0x456789AB,
				0x56789ABC,
				0x6789ABCD,
				0x789ABCDE,
				0x89ABCDEF,
				0x9ABCDEF0,
				0x89ABCDEF,
				0x789ABCDE,
				0x6789ABCD,
				0x56789ABC,
				0x456789AB,
				0x3456789A,
				0x23456789,
				0x12345678,
				0x23456789,
				0x3456789A,
				0x456789AB,
				0x56789ABC,
				0x6789ABCD,
				0x789ABCDE,
				0x89ABCDEF,
				0x9ABCDEF0,
				0x89ABCDEF,
				0x789ABCDE,
				0x6789ABCD,
				0x56789ABC,
				0x456789AB,
				0x3456789A,
				0x23456789 };

        public static string c_sContextMenu_Separ = "------------";
        /// <summary>
        /// Holds ten entries, ordered to match eHelpID from Main through SortDlg.
        /// </summary>
        public static string[] c_sHelpFiles =
		{
			"main.htm",
			"CatPropDlg.htm",
			"TemplPropDlg.htm",
			"FavPropDlg.htm",
			"TemplListDlg.htm",
			"ImageDlg.htm",
			"OptionsDlg1.htm",
			"OptionsDlg2.htm",
			"OptionsDlg3.htm",
			"SortDlg.htm"
		};

        public static string cDelimitersBeg = "(";
        public static string cDelimitersEnd = ")";
        /// <summary>
        /// Used as a numeric format string, this pads to three digits, so 7 formats as 007.
        /// </summary>
        public static string cIndxPattern = "000";
        public static string c_sTempNamePattern = "Template ";
        public static string cLRString = "$LR$";
        public static string cLRStringReplace = "-------------------------";
        public static int cRowCount = 10;
        public static int cCharCount = 20;
        public static int cMsgLength = 200;
        /// <summary>
        /// The names are not in numeric order, so an array position does not equal the number in
        /// the name.
        /// </summary>
        public static string[] cCtgIconsFiles = { "Icon5", "Icon4", "Icon3", "Icon2", "Icon1", "Icon7", "Icon6", "Icon8", "Icon9", "Icon10", "Icon12", "Icon11", "Icon14", "Icon13", "Icon16", "Icon15", "Icon17", "Icon18", "Icon19", "Icon20", "Icon21", "Icon22", "Icon23", "Icon24", "Icon25", "Icon2526", "Icon2627", "Icon2728", "Icon2829", "Icon2930", "Icon3032", "Icon3234", "Icon3336" };
        /// <summary>
        /// Has the shape String.Split takes, splitting on either angle bracket.
        /// </summary>
        public static char[] c_cMacroSepar = new char[] { '<', '>' };

        /// <summary>
        /// Holds seven names, separated by commas with no following spaces.
        /// </summary>
        public static string c_sMacroNamesEng = "Empty String,Next Variable,Restore Variables,Clipboard,Time,Date,Current Folder";
    };
}
