/*
 * Deletes saved grid layouts from the user's roaming application-data layout folder and all of its
 * subfolders. It does two recursive searches, one for a JSON name pattern and one for an XML name
 * pattern, and passes each result to DeleteFiles, which tries every entry on its own.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DevExpress.Xpo;
using Payroll.MigrationService.API;
using NLog;

namespace Payroll.Database.Migration.Suites.Client.Impl
{
    /// <summary>
    /// Removes every layout file for the "Mitarbeiterselektor"
    /// </summary>
    internal class RemoveMitarbeiterSelectorLayouts : IClientExecutable
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public void Execute(UnitOfWork uow)
        {
            Logger.Debug("Removing Mitarbeiter-Selektor layouts");
            var layoutRoot = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)
                             + @"\Obbenix Solutions AG\Payroll\Layouts";

            // If the layout root does not exist, this enumeration throws. That exception is
            // outside DeleteFiles' try block, so it leaves Execute and the XML pass below never
            // runs.
            var mitarb1 = Directory.EnumerateFileSystemEntries(layoutRoot,
                "*_gridControl1_GridProps_DEFAULT.json", SearchOption.AllDirectories);
            DeleteFiles(mitarb1);

            // As an example, a file named X_gridControl1_DEFAULT.xml in any subfolder matches this
            // pattern.
            var mitarb2 = Directory.EnumerateFileSystemEntries(layoutRoot,
                "*_gridControl1_DEFAULT.xml", SearchOption.AllDirectories);
            DeleteFiles(mitarb2);

            Logger.Debug("Layouts removed");
        }

        private static void DeleteFiles(IEnumerable<string> toDelete)
        {
            if (toDelete == null)
                return;

            foreach (var file in toDelete)
            {
                // A failure is logged and the loop moves on, so one locked file, or a directory
                // whose name matches the pattern, does not stop the remaining deletions.
                try
                {
                    System.IO.File.Delete(file);
                }
                catch (Exception e)
                {
                    Logger.Error($"Unable to delete '{file}': {e.Message}");
                }
            }
        }
    }
}
