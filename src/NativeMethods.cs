using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;

namespace Glassbrick
{
    [SuppressMessage("ReSharper", "UnusedMember.Global")]
// ReSharper disable once InconsistentNaming
    internal static class NativeMethods
    {
        #region Window Constants
        /// <summary>
        /// The inline descriptions paraphrase the matching Win32 style meanings; the values must
        /// match the Windows headers exactly.
        /// </summary>
        public const int WS_EX_TOPMOST = 8; // Forces a top-level window onto the TOPMOST z-order
        public const int WS_EX_TRANSPARENT = 32; // The window should not be painted until siblings beneath the window (that were created by the same thread) have been painted. The window appears transparent because the bits of underlying sibling windows have already been painted.
        public const int WS_EX_TOOLWINDOW = 128; // Creates a tool window; that is, a window intended to be used for floating toolbars. A tool window has a title bar that is drawn using a smaller font, and in which the window title is drawn using a smaller font. A tool window does not appear in the taskbar or in the dialog box that appears when the user presses ALT+TAB. If a tool window has a system menu, its icon is not displayed on the title bar. However, you can display the system menu by right-clicking or by typing ALT+SPACE.
        public const int WS_EX_LAYERED = 0x00080000; // Nonchild windows with the WS_EX_LAYERED extended style are heavily used by graphics and animation applications to enable them to achieve 2D visual effects such as translucency, transparency, and fade effects. The window is composed of colored regions with alpha channels. To make the whole window translucent, see the SetLayeredWindowAttributes and UpdateLayeredWindow functions.
        public const int WS_EX_NOACTIVATE = 0x08000000; // A top-level window created with this style does not become the foreground window when the user clicks it. The system does not bring this window to the foreground when the user minimizes or closes the foreground window. The window does not appear on the taskbar by default. To force the window to appear on the taskbar, use the WS_EX_APPWINDOW style.

        public const int WS_VISIBLE = 0x10000000; // The window is initially visible. This style can be turned on and off by using the ShowWindow or SetWindowPos function.
        public const int WS_CHILD = 0x40000000; // The window is a child window. A window with this style cannot have a menu bar. This style cannot be used with the WS_POPUP style.

        public const int SW_SHOWNOACTIVATE = 4; // Displays a window in its most recent size and position. This value is similar to SW_SHOWNORMAL, except that the window is not activated.
        public const int GWL_EXSTYLE = -20; // Retrieves the extended window styles.
        public const int LWA_ALPHA = 0x00000002;

        public const int MS_SHOWMAGNIFIEDCURSOR = 0x0001;
        public const int SWP_NOSIZE = 0x0001; //  Retains the current size (ignores the cx and cy parameters).
        public const int SWP_NOMOVE = 0x0002; //  Retains the current position (ignores the X and Y parameters).
        public const int SWP_NOZORDER = 0x0004; //  Retains the current Z order (ignores the hWndInsertAfter parameter).
        public const int SWP_NOACTIVATE = 0x0010; // Does not activate the window. If this flag is not set, the window is activated and moved to the top of either the topmost or non-topmost group (depending on the setting of the hWndInsertAfter parameter).
        public const int HWND_TOPMOST = -1;

        public const string WC_MAGNIFIER = "Magnifier";
        #endregion

        #region Magnification
        /// <summary>
        /// Bit flags from GUITHREADINFO.flags, so more than one can be set at the same time.
        /// </summary>
        public enum GuiFlags
        {
            CaretBlinking = 0x00000001,
            InMoveSize = 0x00000002,
            InMenuMode = 0x00000004,
            SystemMenuMode = 0x00000008,
            PopupMenuMode = 0x00000010
        }

        /// <summary>
        /// MagInitialize must succeed before any other Mag call, and each successful call is
        /// balanced by MagUninitialize.
        /// </summary>
        [DllImport("Magnification.dll")]
        public static extern bool MagInitialize();

        /// <summary>
        /// Offsets are given in unmagnified screen coordinates of the top-left corner shown.
        /// </summary>
        [DllImport("Magnification.dll")]
        public static extern bool MagSetFullscreenTransform(float magLevel, int xOffset, int yOffset);

        /// <summary>
        /// System.Drawing.Rectangle is marshalled as the native RECT here; both hold four ints, but
        /// Rectangle's last two are Width and Height, not right and bottom.
        /// </summary>
        [DllImport("Magnification.dll", SetLastError = true)]
        public static extern bool MagSetInputTransform(bool fEnabled, [In, MarshalAs(UnmanagedType.Struct)] ref Rectangle prcSource, [In, MarshalAs(UnmanagedType.Struct)] ref Rectangle prcDest);

        [DllImport("Magnification.dll")]
        public static extern bool MagSetWindowSource(
        [In] IntPtr hwnd, [In, MarshalAs(UnmanagedType.Struct)] Rectangle rect);

        /// <summary>
        /// The transform is a 3 by 3 matrix.
        /// </summary>
        [DllImport("Magnification.dll")]
        public static extern bool MagSetWindowTransform(IntPtr hwnd, [Out]float[,] pTransform);

        /// <summary>
        /// The colour effect is a 5 by 5 matrix flattened into 25 floats.
        /// </summary>
        [DllImport("Magnification.dll")]
        public static extern bool MagSetFullscreenColorEffect([In]float[] pEffect);

        [DllImport("Magnification.dll")]
        public static extern bool MagSetColorEffect(IntPtr hwnd, [In] float[] pEffect);

        [DllImport("Magnification.dll")]
        public static extern bool MagShowSystemCursor(bool fEnabled);

        [DllImport("Magnification.dll")]
        public static extern bool MagUninitialize();
        #endregion

        #region User32
        [DllImport("user32.dll")]
        public static extern int GetSystemMetrics(SystemMetric nIndex);

        [DllImport("user32.dll", SetLastError = true)]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        [DllImport("user32.dll")]
        public static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern bool SetLayeredWindowAttributes(IntPtr hwnd, uint crKey, byte bAlpha, uint dwFlags);

        [DllImport("user32.dll")]
        public static extern IntPtr FindWindow(IntPtr className, IntPtr windowText);

        [DllImport("user32.dll")]
        public static extern bool ShowWindow(IntPtr hwnd, int nCmdShow);

        [DllImport("user32.dll")]
        public static extern bool ShowSystemCursor(bool show);

        /// <summary>
        /// These entry points are not in the public user32 headers and may be absent on some
        /// Windows versions, in which case the call throws EntryPointNotFoundException.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool SetMagnificationDesktopMagnification(double scale, int x, int y);

        [DllImport("user32.dll")]
        public static extern bool SetMagnificationDesktopColorEffect([In]float[] pEffect);

        [DllImport("user32.dll")]
        public static extern bool GetGUIThreadInfo([In] IntPtr idThread, [In, Out] ref GuiThreadInfo lpgui);

        [DllImport("user32.dll")]
        public static extern bool GetWindowRect([In] IntPtr hWnd, [In, Out] ref Rectangle lpRect);

        [DllImport("user32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        public static extern void mouse_event(int dwFlags, int dx, int dy, int cButtons, UIntPtr dwExtraInfo);

        [DllImport("user32.dll")]
        public static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern int GetWindowText(IntPtr hWnd, StringBuilder text, int count);

        /// <summary>
        /// The nCmdShow values of ShowWindow that the program uses.
        /// </summary>
        public static class WindowShowCommand
        {
            public const int SW_RESTORE = 9;
        }

        public enum SystemMetric
        {
            CxScreen = 0,
            CyScreen = 1
        }
        #endregion

        #region Structs

        public const int MOUSEEVENTF_LEFTDOWN = 0x0002;
        public const int MOUSEEVENTF_LEFTUP = 0x0004;
        public const int MOUSEEVENTF_RIGHTDOWN = 0x0008;
        public const int MOUSEEVENTF_RIGHTUP = 0x0010;

        /// <summary>
        /// Field order and sizes must match the native GUITHREADINFO, because it is marshalled
        /// sequentially.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct GuiThreadInfo
        {
            public int cbSize;
            public int flags;
            public IntPtr hwndActive;
            public IntPtr hwndFocus;
            public IntPtr hwndCapture;
            public IntPtr hwndMenuOwner;
            public IntPtr hwndMoveSize;
            public IntPtr hwndCaret;
            [MarshalAs(UnmanagedType.Struct)]
            public Rectangle rcCaret;
        }
        #endregion

        #region Helper Methods
        public static GuiThreadInfo GetGuiThreadInfo()
        {
            var threadInfo = new GuiThreadInfo();
            // cbSize must be set before the call or GetGUIThreadInfo fails.
            threadInfo.cbSize = Marshal.SizeOf(threadInfo);
            // The return value is ignored; on failure the result stays zeroed apart from cbSize.
            GetGUIThreadInfo(IntPtr.Zero, ref threadInfo);
            return threadInfo;
        }

        public static Rectangle GetWindowRect(IntPtr hWnd)
        {
            // As with rcCaret, Width and Height hold the right and bottom edges.
            Rectangle r = new Rectangle();
            GetWindowRect(hWnd, ref r);
            return r;
        }
        #endregion
    }
}
