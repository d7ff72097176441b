/*
 * Draws a document file through a native drawing library chosen by process bitness. The static
 * constructor loads the 64-bit or 32-bit library from configured paths, and drawFromFileOnHandle
 * dispatches to the matching import. Both public helpers first check that the file exists, then
 * lend a GDI device context from a Graphics to the native call and release it afterwards.
 * GetOleBitmapFromFile renders into a new bitmap, while DrawOleObgectFromFile renders onto a
 * caller's Graphics.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;

namespace IxtaVik
{
    public static class TzOleDialog
    {
        static IntPtr ptrObbenixOle;

        /// <summary>
        /// Runs before the class is first used, so the library is loaded ahead of the first draw
        /// call.
        /// </summary>
        static TzOleDialog()
        {
            ptrObbenixOle = IntPtr.Zero;

            if (Environment.Is64BitProcess)
                ptrObbenixOle = TzUtils.LoadLibrary(TzTypesSettings.ObbenixOleDllx64Path);
            else
                ptrObbenixOle = TzUtils.LoadLibrary(TzTypesSettings.ObbenixOleDllx86Path);
        }

        internal static class ObbenixOleDLL_x64
        {
            [DllImport("ObbenixOleDlg_x64.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "drawFromFileOnHandle", CharSet = CharSet.Unicode, ExactSpelling = true, SetLastError = true)]
            internal static extern int drawFromFileOnHandle(IntPtr hwnd, int x, int y, int width, int height, int sizeMode, [MarshalAs(UnmanagedType.BStr)] string filePath);

        }

        internal static class ObbenixOleDLL_x86
        {
            [DllImport("ObbenixOleDlg_x86.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "drawFromFileOnHandle", CharSet = CharSet.Unicode, ExactSpelling = true, SetLastError = true)]
            internal static extern int drawFromFileOnHandle(IntPtr hwnd, int x, int y, int width, int height, int sizeMode, [MarshalAs(UnmanagedType.BStr)] string filePath);

        }

        /// <summary>
        /// Enum values number from 0 in order, so smScale, the mode both helpers pass, is 2.
        /// </summary>
        public enum TzOLESizeMode
        {
            smClip, smCenter, smScale, smStretch, smAutoSize
        }

        public static int drawFromFileOnHandle(IntPtr hwnd, int x, int y, int width, int height, int sizeMode, string filePath)
        {
            // Is64BitProcess picks the import whose DLL matches the process. The first argument is
            // named hwnd, but both helpers pass a device context handle from GetHdc.
            if (Environment.Is64BitProcess)
                return ObbenixOleDLL_x64.drawFromFileOnHandle(hwnd, x, y, width, height, sizeMode, filePath);
            else
                return ObbenixOleDLL_x86.drawFromFileOnHandle(hwnd, x, y, width, height, sizeMode, filePath);
        }

        public static Bitmap GetOleBitmapFromFile(int width, int height, string filePath)
        {
            // Runs outside the try, so a missing file throws FileNotFoundException to the caller
            // instead of showing a message box.
            CheckFile(filePath);
            Bitmap bmp = null;
            try
            {
                bmp = new Bitmap(width, height);
                using (Graphics newGraphics = Graphics.FromImage(bmp))
                {
                    //created a device context (an object for storing and describing graphical elements
                    IntPtr hDC = newGraphics.GetHdc();
                    TzOleDialog.drawFromFileOnHandle(
                        hDC,
                        0, 0,
                        width, height,
                        (int)TzOleDialog.TzOLESizeMode.smScale,
                        filePath);
                    // The Graphics cannot be drawn on again until the device context is released.
                    newGraphics.ReleaseHdc(hDC);
                }

            }
            catch (Exception e)
            {
                // Other failures are shown to the user and swallowed. The bitmap is still
                // returned, and it is null if its constructor failed.
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
            return bmp;
        }

        public static void DrawOleObgectFromFile(Graphics g, int x, int y, int width, int height, string filePath)
        {
            CheckFile(filePath);

            try
            {
                //created a device context (an object for storing and describing graphical elements
                IntPtr hDC = g.GetHdc();
                TzOleDialog.drawFromFileOnHandle(
                    hDC,
                    x, y,
                    width, height,
                    (int)TzOleDialog.TzOLESizeMode.smScale,
                    filePath);
                g.ReleaseHdc(hDC);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }

        public static void CheckFile(string filePath)
        {
            // Throws FileNotFoundException with localized text and the path when the file does not
            // exist.
            if (!File.Exists(filePath))
                throw new FileNotFoundException(TzLocalization.CreateText(91014, "Document file not found."), filePath);
        }
    }
}
