/*
 * Builds the data folder path from the roaming application data folder.
 */
using System;
using UpdateService.API;

namespace UpdateService
{
    class AppInfoService : IAppInfoService
    {
        /// <summary>
        /// Recomputed on each read and joined by plain string concatenation.
        /// </summary>
        public string AppDataDir => Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Obbenix Solutions AG\Payroll";
    }
}
