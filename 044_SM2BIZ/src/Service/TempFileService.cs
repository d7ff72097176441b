using System;
using System.IO;
using NLog;

namespace SM2.BIZ.Service
{
    /// <summary>
    /// Der Ordner der temporären Dateien des Programms (Payroll im Temp-Ordner des Benutzers).
    /// </summary>
    public class TempFileService
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public string TempDir => Path.Combine(Path.GetTempPath(), "Payroll");

        /// <summary>Löscht die liegengebliebenen temporären Dateien; Dateien, die noch offen sind, bleiben.</summary>
        public void DeleteTmpfiles()
        {
            if (!Directory.Exists(TempDir))
                return;
            foreach (var file in Directory.GetFiles(TempDir, "*", SearchOption.AllDirectories))
            {
                try
                {
                    File.Delete(file);
                }
                catch (Exception e)
                {
                    Logger.Debug($"Temp file {file} not deleted: {e.Message}");
                }
            }
        }
    }
}
