/*
 * Declares small internal Core types: native clipboard entry points, two exception types, a binary
 * reader and writer over a stream, a list item with a sort key, a timer with a yield flag, numeric
 * constants with a tree-clearing helper, and the parameter fields of a CRC calculation. The types
 * share no state with one another. Outside this file, RandomGenerator sets
 * PollingTimer.YieldToOthers and MainForm calls Codes.clearTree.
 */
using System;
using System.Runtime.InteropServices;

namespace Core {

	/// <summary>
	/// Declares no named values, so a format can only be given by casting an integer.
	/// </summary>
	internal enum ClipboardFormat {
	}

	/// <summary>
	/// Native clipboard access.
	/// </summary>
	internal sealed partial class ClipboardNative {
		/// <summary>
		/// The four clipboard entry points are private and declare SetLastError, so after a call
		/// returns false or zero the failure code can be read with Marshal.GetLastWin32Error.
		/// </summary>
		[DllImport("coredll.dll", EntryPoint="OpenClipboard", SetLastError=true)]
		private static extern bool OpenClipboard(IntPtr hWndNewOwner);

		[DllImport("coredll.dll", EntryPoint="CloseClipboard", SetLastError=true)]
		private static extern bool CloseClipboard();

		[DllImport("coredll.dll", EntryPoint="EmptyClipboard", SetLastError=true)]
		private static extern bool EmptyClipboard();

		[DllImport("coredll.dll", EntryPoint="SetClipboardData", SetLastError=true)]
		private static extern IntPtr SetClipboardData(ClipboardFormat uFormat, IntPtr hMem);

		public ClipboardNative() {
		}
	} // class ClipboardNative

	/// <summary>
	/// Adds nothing to ApplicationException but a constructor that takes a message, so catch
	/// clauses can tell it apart by type.
	/// </summary>
	internal class AppFailureException : System.ApplicationException {
		internal AppFailureException(string strMessage) : base(strMessage) {
		}
	} // class AppFailureException

	/// <summary>
	/// A BinaryReader over the given stream; as with any BinaryReader, disposing it also closes
	/// that stream.
	/// </summary>
	internal sealed class TemplateReader : System.IO.BinaryReader {
		internal TemplateReader(System.IO.Stream objStream) : base(objStream) {
		}
	} // class TemplateReader

	internal sealed class TemplateWriter : System.IO.BinaryWriter {
		internal TemplateWriter(System.IO.Stream objStream) : base(objStream) {
		}
	} // class TemplateWriter

	internal sealed class SharedHelper {
		public SharedHelper() {
		}
	} // class SharedHelper

	internal class SortableListItem : System.Windows.Forms.ListViewItem {
		/// <summary>
		/// The sort key starts as the boxed integer -1, and neither constructor changes it.
		/// </summary>
		private object m_objSortKey = -1;

		public SortableListItem() {
		}

		public SortableListItem(string strText) : base(strText) {
		}
	} // class SortableListItem

	internal sealed partial class PollingTimer : System.Windows.Forms.Timer {
		internal PollingTimer() {
		}

		/// <summary>
		/// Whether the timer lets the other work of the program go first.
		/// </summary>
		internal bool YieldToOthers;
	} // class PollingTimer

	internal sealed class TextHelper {
		public TextHelper() {
		}
	} // class TextHelper

	internal partial class Codes {
		internal const int BlockSize      = 256;
		internal const int LineLimit      = 32;
		internal const int MagicNumber    = 198;
		internal const int CarriageReturn = 13;

		public Codes() {
		}

		/// <summary>
		/// Readies the category tree for being filled.
		/// </summary>
		internal static void clearTree(System.Windows.Forms.TreeView objTree) {
			// MainForm calls this in its constructor and again at the start of fillCategories, so
			// the tree is empty before nodes are added in category order. onCtgChangeSel depends
			// on that order when it indexes Nodes by category number.
			objTree.Nodes.Clear();
		}

		/// <summary>
		/// Five consecutive codes, Cut through Undo, with explicit values so their numbers stay the
		/// same if members are reordered.
		/// </summary>
		internal enum CommandCode : int {
			Cut   = 768,
			Copy  = 769,
			Paste = 770,
			Clear = 771,
			Undo  = 772,
		}
	} // class Codes

	/// <summary>
	/// CRC calculation.
	/// </summary>
	internal class CrcCalculator {
		/// <summary>
		/// The constructor does not set the mask, the high bit or either of the two init fields, so
		/// they start at zero. The fields below get their initial values from their initializers.
		/// </summary>
		private ulong m_ulCrcMask;
		private ulong m_ulCrcHighBit;
		private ulong m_ulCrcInitDirect;
		private ulong m_ulCrcInitNondirect;
		private int   m_intOrder   = 16;
		private ulong m_ulPolynom  = 4129ul;
		private int   m_intDirect  = 1;
		private ulong m_ulCrcInit  = 65535ul;
		private ulong m_ulCrcXor   = 0ul;
		private int   m_intRefIn   = 0;
		private int   m_intRefOut  = 0;
		private ulong[] m_ulCrcTab = null;

		public CrcCalculator() {
			// One slot for each byte value, 0 to 255. The constructor allocates the table but
			// leaves every entry zero.
			this.m_ulCrcTab = new ulong[256];
		}
	} // class CrcCalculator

	internal sealed class OwnerRegistry {
		/// <summary>
		/// The doubled backslash is a C# escape, so the key path holds a single separator. The data
		/// field has no initializer and is null until assigned.
		/// </summary>
		private const string c_strOwnerKey = "ControlPanel\\Owner";
		private byte[] m_byOwnerData;
	} // class OwnerRegistry

	internal class AbortException : System.ApplicationException {
		/// <summary>
		/// Takes no message, so Message is the ApplicationException default.
		/// </summary>
		internal AbortException() {
		}
	} // class AbortException

	internal class PlaceholderHelper {
		public PlaceholderHelper() {
		}
	} // class PlaceholderHelper
}
