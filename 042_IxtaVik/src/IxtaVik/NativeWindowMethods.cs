/*
 * Collects Win32 message, window-style and positioning constants together with P/Invoke
 * declarations for GDI and user32 calls. Most entry points are static, but BitBltDraw and
 * CreateDcDraw are instance methods that only forward to the externs, so callers need an object to
 * use them. GenerateButtonClick is the one helper that builds and sends a message itself.
 */
using System;
using System.Runtime.InteropServices;

namespace IxtaVik
{
    public class NativeWindowMethods
    {
        /// <summary>
        /// This is the special handle value -1, which SetWindowPos accepts to place a window above
        /// all non-topmost windows.
        /// </summary>
        public static IntPtr HWND_TOPMOST = new IntPtr(-1);

        public const int WM_NCLBUTTONDOWN = 0x00A1;
        public const int WM_NCRBUTTONDOWN = 0x00A4;
        public const int WM_RBUTTONDOWN = 0x0204;
        public const int WM_LBUTTONDOWN = 0x0201;

        /// <summary>
        /// The unchecked cast is needed because 0x80000000 exceeds int.MaxValue. It yields the
        /// negative int with only the top bit set.
        /// </summary>
        public const int WS_POPUP = unchecked((int)0x80000000);
        public const int WS_OVERLAPPED = 0x00000000;
        public const int WS_CHILD = 0x40000000;
        /// <summary>
        /// This has the same value as WS_CHILD, so either name sets the child style.
        /// </summary>
        public const int WS_CHILDWINDOW = 0x40000000;
        public const int WS_VISIBLE = 0x10000000;
        public const int WS_CLIPSIBLINGS = 0x04000000;
        public const int WS_CLIPCHILDREN = 0x02000000;
        public const int WS_MAXIMIZEBOX = 0x00010000;
        public const int WS_SYSMENU = 0x00080000;
        public const int WS_CAPTION = 0x00C00000;

        /// <summary>
        /// These three extended styles are zero, the defaults, so OR-ing them into a style changes
        /// nothing.
        /// </summary>
        public const int WS_EX_LEFT = 0x00000000;
        public const int WS_EX_LTRREADING = 0x00000000;
        public const int WS_EX_RIGHTSCROLLBAR = 0x00000000;
        public const int WS_EX_COMPOSITED = 33554432;
        public const int WS_EX_NOACTIVATE = 134217728;
        public const int WS_EX_TOOLWINDOW = 128;
        public const int WS_EX_TOPMOST = 8;
        public const int WS_EX_CONTROLPARENT = 0x00010000;
        public const int WM_MOUSEACTIVATE = 0x0021;
        public const int MA_NOACTIVATE = 3;
        public const int SWP_NOACTIVATE = 16;

        public const int SWP_NOSIZE = 1;

        public const int SW_SHOWNA = 8;
        public const int WM_ACTIVATEAPP = 0x001C;
        public const int CS_DBLCLKS = 8;

        [DllImport("gdi32.dll")]
        private static extern IntPtr CreateDC(string lpszDriver, string lpszDevice, string lpszOutput, IntPtr lpInitData);

        [DllImport("user32.dll")]
        public static extern bool PtInRegion(IntPtr hrgn, int X, int Y);

        [DllImport("user32.dll")]
        public static extern bool MoveWindow(IntPtr hWnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);

        [DllImport("gdi32.dll")]
        public static extern ulong BitBlt(IntPtr hDestDC, int x, int y, int nWidth, int nHeight, IntPtr hSrcDC, int xSrc, int ySrc, int dwRop);

        public ulong BitBltDraw(IntPtr hDescDC, int x, int y, int Width, int Height, IntPtr hSrcDC, int xSrc, int ySrc, int dwRop)
        {
            return BitBlt(hDescDC, x, y, Width, Height, hSrcDC, xSrc, ySrc, dwRop);
        }

        public IntPtr CreateDcDraw(string lpszDriver, string lpszDevice, string lpszOutput, IntPtr lpInitData)
        {
            return CreateDC(lpszDriver, lpszDevice, lpszOutput, lpInitData);
        }

        [DllImport("User32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// SendMessage is synchronous, so this returns only after the target window has processed
        /// the button-down. X travels as wParam and Y as lParam.
        /// </summary>
        public static void GenerateButtonClick(System.Drawing.Point p, IntPtr handle)
        {
            IntPtr point = new IntPtr(p.X);
            IntPtr point2 = new IntPtr(p.Y);
            NativeWindowMethods.SendMessage(handle, (uint)WM_LBUTTONDOWN, point, point2);
        }
    }
}
