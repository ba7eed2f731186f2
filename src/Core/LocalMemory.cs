using System;

namespace Core {
/// <summary>
/// Native local heap memory helpers.
/// </summary>
[System.CLSCompliantAttribute(false)]
public class LocalMemory {
    private const int c_LMEM_FIXED    = 0;
    private const int c_LMEM_MOVEABLE = 2;
    private const int c_LMEM_ZEROINIT = 64;
    private const int c_LPTR          = 64;

    /// <summary>
    /// Attempts to allocate a block of memory from the local heap.
    /// </summary>
    /// <param name="uFlags">Memory allocation attributes.
    /// </param>
    /// <param name="Bytes">Number of bytes to allocate.
    /// If this parameter is 0 and the uFlags parameter specifies
    /// LMEM_MOVEABLE, the return value is a handle to a memory object that is
    /// marked as discarded.
    /// </param>
    /// <returns>
    /// If the function succeeds, the return value is the handle to the newly allocated block.
    /// If it fails, the return value is zero.To get extended error information, call
    /// GetLastError.
    /// </returns>
    [System.Runtime.InteropServices.DllImport("coredll.dll",
        EntryPoint="LocalAlloc",
        SetLastError=true)]
    private static extern IntPtr LocalAlloc(uint uFlags, uint Bytes);

    /// <summary>
    /// Changes the size or the attributes of a specified local memory object. The size
    /// of the object can be increased or decreased.
    /// </summary>
    /// <param name="hMem">
    /// Handle to the local memory object. This handle is returned by either the
    ///LocalAlloc or LocalReAlloc function.
    /// </param>
    /// <param name="uBytes">
    /// New size of the memory block, in bytes. If uBytes is 0, the return value is a
    /// handle to a discarded memory object.
    /// </param>
    /// <param name="fuFlags">
    /// Allocation flags.
    /// </param>
    /// <returns>
    /// If the function succeeds, the return value is the handle to the reallocated
    /// memory object.
    /// If it fails, the return value is zero.To get extended error information, call
    /// GetLastError.
    /// </returns>
    [System.Runtime.InteropServices.DllImport("coredll.dll",
        EntryPoint="LocalReAlloc",
        SetLastError=true)]
    private static extern IntPtr LocalReAllocCE(IntPtr hMem, int uBytes,
                                                int fuFlags);

    /// <summary>
    /// Frees the specified local memory object and invalidates its handle.
    /// </summary>
    /// <param name="hMem">Handle to the local memory object to free.</param>
    /// <returns>
    /// The return value is NULL if the function succeeds.If the function fails, the return
    /// value is a handle to hMem.To get extended error information, call
    /// GetLastError.
    /// </returns>
    [System.Runtime.InteropServices.DllImport("coredll.dll",
        EntryPoint="LocalFree",
        SetLastError=true)]
    private static extern IntPtr LocalFree(IntPtr hMem);

    /// <summary>
    /// Returns the length of the given string.
    /// </summary>
    /// <param name="pws"></param>
    /// <returns>
    /// The length of the given string
    /// </returns>
    [System.Runtime.InteropServices.DllImport("mscoree.dll",
        EntryPoint="#1",
        SetLastError=true)]
    private static extern
        int String_wcslen(IntPtr pws);

    private LocalMemory() { }

    private static readonly int c_intNull = -65536;

    public static readonly int CharSize =
        System.Runtime.InteropServices.Marshal.SystemDefaultCharSize;

} // class LocalMemory
}
