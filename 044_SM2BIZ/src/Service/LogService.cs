/*
 * Finds log files through the file targets of the active NLog configuration. File names are
 * rendered with a synthetic event stamped with the current time, so date-based layouts resolve to
 * today's file. GetLogDirectories feeds TryZipLogs, which copies every matching file into a new
 * archive, while GetLogFile reports only the first target's current file. Problems are collected
 * as LogError entries instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using NLog;
using NLog.Targets;

namespace SM2.BIZ.Service
{
    /// <summary>
    /// Packt die Protokolldateien der NLog-Dateiziele in ein Zip-Archiv.
    /// </summary>
    public class LogService
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Pairs the affected path, which is null when there is none, with the error message.
        /// </summary>
        public class LogError
        {
            public LogError(string file, string error)
            {
                File = file;
                Error = error;
            }

            public string File { get; }
            public string Error { get; }
        }

        /// <summary>
        /// Die Ordner, in die die Dateiziele der aktuellen NLog-Konfiguration schreiben.
        /// </summary>
        public IEnumerable<string> GetLogDirectories()
        {
            // Without a loaded configuration this gives an empty sequence instead of an exception.
            var targets = LogManager.Configuration?.AllTargets.OfType<FileTarget>() ?? Enumerable.Empty<FileTarget>();
            // The query is lazy and runs anew on each enumeration. Relative names resolve against
            // the current directory, folders that do not exist are dropped, and targets sharing a
            // folder yield it only once.
            return targets
                .Select(t => t.FileName?.Render(new LogEventInfo { TimeStamp = DateTime.Now }))
                .Where(f => !string.IsNullOrEmpty(f))
                .Select(f => Path.GetDirectoryName(Path.GetFullPath(f)))
                .Where(Directory.Exists)
                .Distinct();
        }

        /// <summary>
        /// Die aktuelle Protokolldatei (das erste Dateiziel der NLog-Konfiguration); fehlt sie, steht der Grund in <paramref name="errors"/>.
        /// </summary>
        public string GetLogFile(out List<LogError> errors)
        {
            errors = new List<LogError>();
            var target = LogManager.Configuration?.AllTargets.OfType<FileTarget>().FirstOrDefault();
            var file = target?.FileName?.Render(new LogEventInfo { TimeStamp = DateTime.Now });
            if (string.IsNullOrEmpty(file))
            {
                errors.Add(new LogError(null, "No log file configured"));
                return null;
            }

            file = Path.GetFullPath(file);
            // A missing file is still returned with its full path; only errors shows that it does
            // not exist.
            if (!File.Exists(file))
            {
                errors.Add(new LogError(file, "Log file not found"));
            }

            return file;
        }

        /// <summary>
        /// Schreibt alle Protokolldateien nach <paramref name="zipFile"/>; Dateien, die nicht gelesen werden können,
        /// kommen in <paramref name="errors"/>. Gibt false zurück, wenn es Fehler gab.
        /// </summary>
        public bool TryZipLogs(string zipFile, out List<LogError> errors)
        {
            errors = new List<LogError>();
            try
            {
                // FileMode.Create replaces an existing archive of that name.
                using (var stream = new FileStream(zipFile, FileMode.Create))
                using (var archive = new ZipArchive(stream, ZipArchiveMode.Create))
                {
                    // The pattern also matches rotated names such as app.log.1, and each entry
                    // carries only the file name without its folder.
                    foreach (var file in GetLogDirectories().SelectMany(d => Directory.EnumerateFiles(d, "*.log*")))
                    {
                        try
                        {
                            var entry = archive.CreateEntry(Path.GetFileName(file));
                            // FileShare.ReadWrite allows reading a file that NLog still holds open
                            // for writing.
                            using (var source = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                            using (var target = entry.Open())
                                source.CopyTo(target);
                        }
                        catch (Exception e)
                        {
                            Logger.Error(e, $"Unable to zip log file {file}");
                            // A failing file is logged and recorded, and the loop goes on with the
                            // remaining files.
                            errors.Add(new LogError(file, e.Message));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Covers failures to create or finish the archive itself; the per-file errors
                // gathered before are kept.
                Logger.Error(e, $"Unable to write {zipFile}");
                errors.Add(new LogError(zipFile, e.Message));
            }

            // True only when neither the archive nor any single file caused an error.
            return errors.Count == 0;
        }
    }
}
