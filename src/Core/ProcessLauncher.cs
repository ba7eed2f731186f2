/*
 * Declares native entry points for starting processes and closing handles, together with nested
 * classes for their argument blocks. The constructor creates default LaunchOptions and an empty
 * ProcessInformation. Dispose closes the process handle stored in that ProcessInformation and then
 * lets Component release the rest. LaunchOptions holds a file name, arguments, a working
 * directory, a shell flag and a mode.
 */
using System;
using System.Runtime.InteropServices;

namespace Core {

	public enum LaunchMode { Normal }

	/// <summary>
	/// Starts other programs.
	/// </summary>
	public class ProcessLauncher : System.ComponentModel.Component, System.IDisposable {
		private const int  c_intStillActive        = 259;
		/// <summary>
		/// Default of ShellExecuteInfo.mask, so every new info block starts with this flag set.
		/// </summary>
		private const int  c_intMaskNoCloseProcess = 64;
		private const int  c_intShowHide           = 0;
		private const int  c_intShowNormal         = 1;
		private const int  c_intShowMinimized      = 2;
		private const uint c_uintFlag              = 4u;
		private const uint c_uintHighMask          = 4294952960u;
		private const uint c_uintLowMask           = 22528u;

		private ProcessInformation m_objProcInfo;
		private LaunchOptions      m_objOptions;
		private bool               m_blnStarted;

		[DllImport("coredll", EntryPoint="ShellExecuteEx", SetLastError=true)]
		private static extern bool ShellExecuteEx(ShellExecuteInfo ex);

		/// <summary>
		/// ProcessInformation is a class, so it is passed by reference, and its four fields are
		/// where the call can place the new process and thread handles and ids.
		/// </summary>
		[DllImport("coredll", EntryPoint="CreateProcess", SetLastError=true)]
		private static extern bool CreateProcess(string pszImageName, string pszCmdLine,
			IntPtr psaProcess, IntPtr psaThread, int fInheritHandles, int fdwCreate,
			IntPtr pvEnvironment, IntPtr pszCurDir, IntPtr psiStartInfo,
			ProcessInformation pi);

		[DllImport("coredll.dll", EntryPoint="CloseHandle", SetLastError=true)]
		internal static extern int CloseHandle(IntPtr hObject);

		public ProcessLauncher() {
			this.m_objOptions  = new LaunchOptions();
			this.m_objProcInfo = new ProcessInformation();
			this.m_blnStarted  = false;
		} // constructor

		/// <summary>
		/// This Dispose is declared new. Because the class lists IDisposable again, calls made
		/// through IDisposable reach this method. Calls through a Component reference reach
		/// Component's own Dispose. Both paths run Dispose(true) below.
		/// </summary>
		public new void Dispose() {
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		protected override void Dispose(bool disposing) {
			// The handle is closed whether or not disposing is true. If nothing was launched, the
			// handle is still the IntPtr.Zero that ProcessInformation starts with.
			CloseHandle(this.m_objProcInfo.processHandle);
			base.Dispose(disposing);
		}

		/// <summary>
		/// Field order is significant: process handle, thread handle, process id, thread id,
		/// matching the native block that CreateProcess fills.
		/// </summary>
		private sealed class ProcessInformation {
			public IntPtr processHandle = IntPtr.Zero;
			public IntPtr threadHandle  = IntPtr.Zero;
			public int    processId     = 0;
			public int    threadId      = 0;

			public ProcessInformation() {
			}
		} // class ProcessInformation

		private sealed class ShellExecuteInfo {
			/// <summary>
			/// 60 is the size of the fifteen fields below at four bytes each. That total holds only
			/// where pointers are 32 bits wide.
			/// </summary>
			public uint   structSize    = 60u;
			public uint   mask          = c_intMaskNoCloseProcess;
			public IntPtr ownerWindow   = IntPtr.Zero;
			public IntPtr verb          = IntPtr.Zero;
			public IntPtr file          = IntPtr.Zero;
			public IntPtr parameters    = IntPtr.Zero;
			public IntPtr directory     = IntPtr.Zero;
			public int    showCommand   = 0;
			public IntPtr appInstance   = IntPtr.Zero;
			public IntPtr idList        = IntPtr.Zero;
			public IntPtr className     = IntPtr.Zero;
			public IntPtr classKey      = IntPtr.Zero;
			public uint   hotKey        = 0u;
			public IntPtr icon          = IntPtr.Zero;
			public IntPtr processHandle = IntPtr.Zero;

			public ShellExecuteInfo() {
			}
		} // class ShellExecuteInfo
	} // class ProcessLauncher

	/// <summary>
	/// Options for starting a program.
	/// </summary>
	public sealed class LaunchOptions {
		private string     m_strFileName;
		private string     m_strArguments;
		private bool       m_blnUseShell;
		private string     m_strWorkDir;
		private LaunchMode m_enMode;

		/// <summary>
		/// The other two constructors chain here through this(...). So every instance has the shell
		/// flag true and mode Normal before any name or arguments are stored.
		/// </summary>
		public LaunchOptions() {
			this.m_blnUseShell = true;
			this.m_enMode      = LaunchMode.Normal;
		}

		public LaunchOptions(string strFileName) : this() {
			this.m_strFileName = strFileName;
		}

		public LaunchOptions(string strFileName, string strArguments) : this(strFileName) {
			this.m_strArguments = strArguments;
		}
	} // class LaunchOptions
}
