/*
 * Reads the cursor position in screen pixels through user32 and converts it into coordinates
 * relative to a given WPF visual.
 */
using System;
using System.Windows.Interop;
using System.Windows;
using System.Windows.Media;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace AquariumBrowser
{
    public class MouseUtilities
    {
        /// <summary>
        /// Sequential layout keeps the two 32-bit fields in the order of the native point structure
        /// that GetCursorPos fills.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct Win32Point
        {
            public Int32 X;
            public Int32 Y;
        };

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern bool GetCursorPos(ref Win32Point pt);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern bool ScreenToClient(IntPtr hwnd, ref Win32Point pt);

        public static System.Windows.Point GetMousePosition(System.Windows.Media.Visual relativeTo)
        {
            Win32Point mouse = new Win32Point();
            GetCursorPos(ref mouse);

            // PointFromScreen maps screen pixels into the visual's own coordinate space, so the
            // visual has to be shown in a window when this is called.
            return relativeTo.PointFromScreen(new System.Windows.Point(mouse.X, mouse.Y));
        }
    }
}
