/*
 * Finds another running copy of this same executable and brings its main window forward.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace IxtaVik
{
    public static class TzCheckInstance
    {
        #region WindowsMethods

        private const int SW_RESTORE = 9;

        [DllImport("User32.dll")]
        private static extern int SetForegroundWindow(IntPtr hWnd);

        [DllImport("User32.dll")]
        private static extern bool IsIconic(IntPtr hWnd);

        [DllImport("User32.dll")]
        static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
        #endregion
        /// <summary>
        /// По имени процесса выбирает его и перемещает в фокус.
        /// </summary>
        /// <param name="name">
        /// Имя процесса
        /// </param>
        /// <returns>
        /// true - процесс с данным именем найден и активирован
        /// </returns>
        public static bool InstanceActivate(string name)
        {
            Process thisInstance = Process.GetCurrentProcess();
            // Matching by process name alone is not enough. Candidates whose main module path
            // differs from ours are skipped, and the current process is excluded by Id.
            foreach (Process p in Process.GetProcessesByName(name))
            {
                if (p.Id != thisInstance.Id)
                {
                    if (p.MainModule.FileName != thisInstance.MainModule.FileName)
                        continue;
                    // A minimized window is only restored, not also sent to the foreground. The
                    // method returns true at the first matching process without checking either
                    // call's result.
                    if (IsIconic(p.MainWindowHandle))
                        ShowWindow(p.MainWindowHandle, SW_RESTORE);
                    else
                        SetForegroundWindow(p.MainWindowHandle);


                    return true;
                }
            }
            return false;
        }
    }
}
