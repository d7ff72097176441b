/*
 * Supplies two application paths: a per-user data folder under the roaming application data
 * directory ending in Payroll, and the folder that holds the running executable.
 */
using Commons.API.Service;
using System;
using System.IO;
using System.Windows.Forms;

namespace Commons.Service
{
    public class AppInfoService : IAppInfoService
    {
        public string AppDataDir => $"{Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)}{Path.DirectorySeparatorChar}Obbenix Solutions AG{Path.DirectorySeparatorChar}Payroll";
        public string ExecutablePath => Path.GetDirectoryName(Application.ExecutablePath);
    }
}
