using System;
using System.Runtime.InteropServices;

namespace AquariumBrowser
{
    /// <summary>
    /// The program's own Win32 declarations: global memory for the data handed to the shell.
    /// </summary>
    internal static class NativeMethods
    {
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern IntPtr GlobalAlloc(int uFlags, int dwBytes);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern IntPtr GlobalFree(HandleRef hMem);
    }
}
