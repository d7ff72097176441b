using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using NLog;
using System;
using System.Linq;

namespace PayrollAdminUI
{
    internal class Utils
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public static bool TryGetPayrollVersion(out Version payrollVersion)
        {
            try
            {
                Logger.Info("Trying to get Payroll Version");
                var exePath = Path.Combine(Application.StartupPath, "Obbenix Payroll.exe");

                payrollVersion = GetExeVersion(exePath);
                if (payrollVersion == null)
                {
                    if (TryToGetPayrollVersionFromVS(out payrollVersion))
                    {
                        return true;
                    }

                    Logger.Warn("Unable to get Payroll Version");
                    return false;
                }

                if (payrollVersion == null)
                {
                    Logger.Warn("Unable to get Payroll Version");
                }

                return payrollVersion != null;
            }
            catch (Exception ex)
            {
                Logger.Error("Error getting Payroll Version:" + ex.Message);
                payrollVersion = null;
                return false;
            }
        }

        private static bool TryToGetPayrollVersionFromVS(out Version payrollVersion)
        {
            Logger.Debug("Maybe started directly form bin folder");

            var solutionInfo = VisualStudioProvider.TryGetSolutionDirectoryInfo();
            if (solutionInfo == null)
            {
                Logger.Debug("No Solution directory found");
                payrollVersion = null;
                return false;
            }

#if DEBUG
            var configuration = "Debug";
#else
            var configuration = "Release";
#endif                       
            string filePath = Path.Combine(solutionInfo.FullName, @"SM2\bin\", configuration, "Obbenix Payroll.exe");
            payrollVersion = GetExeVersion(filePath);

            return payrollVersion != null;
        }

        private static Version GetExeVersion(string executable)
        {
            Logger.Debug("Getting exe version from " + executable);
            if (!File.Exists(executable))
            {
                Logger.Debug("File " + executable + " not found");
                return null;
            }
            var info = FileVersionInfo.GetVersionInfo(executable);
            var str = info.ProductVersion;

            if (Version.TryParse(str, out var version))
            {
                Logger.Info("Payroll Version:" + version.ToString(4));
                return version;
            }
            Logger.Debug("No Version found for File " + executable);
            return version;
        }

        public static class VisualStudioProvider
        {
            public static DirectoryInfo TryGetSolutionDirectoryInfo(string currentPath = null)
            {
                var directory = new DirectoryInfo(currentPath ?? Directory.GetCurrentDirectory());
                while (directory != null && !directory.GetFiles("*.sln").Any())
                {
                    directory = directory.Parent;
                }

                Logger.Debug($"Solution Folder:{directory}");
                return directory;
            }
        }

    }

}
