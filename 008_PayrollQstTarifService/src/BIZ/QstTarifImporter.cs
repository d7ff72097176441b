/*
 * Downloads or opens a ZIP of fixed-width rate files, parses each entry into a DataTable and
 * bulk-copies it into adm_qsttarif. Callers set it up through the chained Url, Year and
 * ProgressAction setters and then call Import, which blocks until every entry is done. Entries are
 * handled one after another: each is read on a worker thread into its own table, then written on
 * its own connection. Only after that does the next entry start.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Commons;
using Commons.API.Service;
using Commons.Exceptions;
using NLog;
using Payroll.QstTarifService.DAL.Mdo.QstTarifDataModelCode;
using QstTarifService.Properties;

namespace Payroll.QstTarifService.BIZ
{
    internal class QstTarifImporter
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private const int SqlBulkBatchSize = 5000;
        /// <summary>
        /// The client is shared across all instances and calls. Because it is static, the
        /// ten-minute timeout for large downloads applies to every request it sends.
        /// </summary>
        private static readonly HttpClient HttpClient = new HttpClient
        {
            Timeout = TimeSpan.FromMinutes(10.0)
        };

        private readonly IConnectionProvider _connectionProvider;
        /// <summary>
        /// Url must be set before Import, or OpenStreamAsync throws on null and Import reports that
        /// failure. Year is written unchanged into every row and defaults to 0.
        /// </summary>
        private string _url;
        private int _year;
        private Action<string, int, int> _progressAction;

        public QstTarifImporter(IConnectionProvider connectionProvider)
        {
            _connectionProvider = connectionProvider;
        }

        public QstTarifImporter Url(string url) { _url = url; return this; }
        public QstTarifImporter Year(int year) { _year = year; return this; }
        /// <summary>
        /// The callback receives a message, the 1-based index of the current entry and the entry
        /// total. Passing no callback turns reporting off.
        /// </summary>
        public QstTarifImporter ProgressAction(Action<string, int, int> action) { _progressAction = action; return this; }

        /// <summary>
        /// Runs the async import synchronously and turns any exception into false, with its message
        /// in errors, which is never null. No transaction spans the entries, so entries copied
        /// before a failure stay in the table.
        /// </summary>
        public bool Import(out List<string> errors)
        {
            errors = new List<string>();
            try
            {
                ImportAsync().GetAwaiter().GetResult();
                return true;
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Import failed: " + ex.Message);
                errors.Add(ex.Message);
                return false;
            }
        }

        private async Task ImportAsync()
        {
            // The archive reads its entries from this stream as the loop goes on, so the stream
            // stays open until every entry is processed.
            using (Stream stream = await OpenStreamAsync().ConfigureAwait(false))
            {
                _progressAction?.Invoke(Resources.QstTarifImporter_Import_ZIP_Datei_wird_heruntergeladen, 0, 0);

                using (ZipArchive archive = new ZipArchive(stream, ZipArchiveMode.Read))
                {
                    int fileCount = archive.Entries.Count;
                    Logger.Debug(string.Format("Found {0} entries in ZIP", fileCount));
                    // Reports zero of the total first, then each entry in turn. With three entries
                    // the callback sees (0,3), then 1, 2 and 3 of 3.
                    _progressAction?.Invoke(Resources.QstTarifImporter_Import_Daten_werden_analysiert, 0, fileCount);

                    int fileIndex = 1;
                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        _progressAction?.Invoke(entry.Name, fileIndex, fileCount);
                        await ProcessEntryAsync(entry).ConfigureAwait(false);
                        fileIndex++;
                    }
                }
            }

            Logger.Debug("End processing data");
        }

        private async Task ProcessEntryAsync(ZipArchiveEntry entry)
        {
            Logger.Debug("Start processing " + entry.Name);

            // Each entry gets a fresh table, so memory holds one entry's rows at a time. Those
            // rows are fully buffered before the copy starts.
            DataTable table = BuildDataTable();

            await Task.Run(() =>
            {
                // On .NET Framework, Encoding.Default is the machine's ANSI code page, so how the
                // text decodes depends on the server's regional settings.
                using (StreamReader reader = new StreamReader(entry.Open(), Encoding.Default))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        try
                        {
                            var code = line.Substring(0, 2);
                            // A line shorter than two characters, including an empty one, makes
                            // Substring throw. The catch wraps that error, and it aborts the whole
                            // import. Record types 00 and 99 are skipped before any parsing.
                            if (code == "00" || code == "99") continue;

                            var row = TryBuildRow(table, line);
                            if (row != null)
                            {
                                table.Rows.Add(row);
                            }
                        }
                        catch (Exception ex)
                        {
                            throw new ManagedException("Error reading line: " + line + " in " + entry.Name + ": " + ex.Message + ", " + ex.InnerException?.Message);
                        }
                    }
                }
            }).ConfigureAwait(false);

            if (table.Rows.Count == 0)
            {
                Logger.Debug("No rows to insert for " + entry.Name);
                return;
            }

            Logger.Debug(string.Format("BulkCopy {0} rows for {1}", table.Rows.Count, entry.Name));
            await BulkInsertAsync(table).ConfigureAwait(false);
            Logger.Debug("BulkCopy finished for " + entry.Name);
        }

        private async Task BulkInsertAsync(DataTable table)
        {
            // Opens a new connection for each entry. TableLock takes a bulk update lock on
            // adm_qsttarif for the copy, and each entry gets 600 seconds to finish.
            string connStr = _connectionProvider.GetConnectionString(Database.QstTarifService);

            using (SqlConnection conn = new SqlConnection(connStr))
            {
                await conn.OpenAsync().ConfigureAwait(false);

                SqlBulkCopyOptions options = SqlBulkCopyOptions.TableLock;
                // Source names must equal the BuildDataTable column names, and destination names
                // must equal the table's columns. Key_QstTarif is not mapped, so the copy supplies
                // no key.
                using (var bulkCopy = new SqlBulkCopy(conn, options, null)
                {
                    DestinationTableName = "adm_qsttarif",
                    BatchSize = SqlBulkBatchSize,
                    BulkCopyTimeout = 600,
                    ColumnMappings =
                    {
                        { "RecordArt",      "RecordArt" },
                        { "Transaktionsart","Transaktionsart" },
                        { "Kanton",         "Kanton" },
                        { "QstCode",        "QstCode" },
                        { "GültigAb",       "GültigAb" },
                        { "EinkommenAb",    "EinkommenAb" },
                        { "Schritt",        "Schritt" },
                        { "Geschlecht",     "Geschlecht" },
                        { "AnzKinder",      "AnzKinder" },
                        { "SteuerFr",       "SteuerFr" },
                        { "SteuerPr",       "SteuerPr" },
                        { "Status",         "Status" },
                        { "Year",           "Year" }
                    }
                })
                {
                    await bulkCopy.WriteToServerAsync(table).ConfigureAwait(false);
                }
            }
        }

        private static DataTable BuildDataTable()
        {
            return new DataTable("adm_qsttarif")
            {
                Columns =
                {
                    { "RecordArt",      typeof(string) },
                    { "Transaktionsart",typeof(string) },
                    { "Kanton",         typeof(string) },
                    { "QstCode",        typeof(string) },
                    { "GültigAb",       typeof(DateTime) },
                    { "EinkommenAb",    typeof(double) },
                    { "Schritt",        typeof(double) },
                    { "Geschlecht",     typeof(string) },
                    { "AnzKinder",      typeof(int) },
                    { "SteuerFr",       typeof(double) },
                    { "SteuerPr",       typeof(double) },
                    { "Status",         typeof(string) },
                    { "Year",           typeof(int) }
                }
            };
        }

        private DataRow TryBuildRow(DataTable table, string line)
        {
            var code = line.Substring(0, 2);

            // Only record types 06 and 11 become rows, and among those, transaction type 03 is
            // dropped. Every other line returns null, and the caller skips it without logging an
            // error.
            if (code != "06" && code != "11")
            {
                Logger.Debug("Skipping line with code " + code);
                return null;
            }

            if (line.Substring(2, 2) == "03")
            {
                Logger.Debug("Skipping line with '03'");
                return null;
            }

            // Fields are fixed-width slices, so a kept line needs at least 62 characters, since
            // Status ends there. A shorter line throws and fails the import.
            DataRow row = table.NewRow();
            row["RecordArt"]       = code;
            row["Transaktionsart"] = line.Substring(2, 2);
            row["Kanton"]          = line.Substring(4, 2);
            row["QstCode"]         = line.Substring(6, 10);
            row["GültigAb"]        = DateTime.ParseExact(line.Substring(16, 8), "yyyyMMdd", CultureInfo.InvariantCulture);
            // Amounts arrive as digits in hundredths: an EinkommenAb field of 000123456 becomes
            // 1234.56, and a five-digit SteuerPr of 00850 becomes 8.5.
            row["EinkommenAb"]     = Convert.ToDouble(line.Substring(24, 9), CultureInfo.InvariantCulture) / 100;
            row["Schritt"]         = Convert.ToDouble(line.Substring(33, 9), CultureInfo.InvariantCulture) / 100;
            row["Geschlecht"]      = line.Substring(42, 1);
            row["AnzKinder"]       = Convert.ToInt32(line.Substring(43, 2));
            row["SteuerFr"]        = Convert.ToDouble(line.Substring(45, 9), CultureInfo.InvariantCulture) / 100;
            row["SteuerPr"]        = Convert.ToDouble(line.Substring(54, 5), CultureInfo.InvariantCulture) / 100;
            row["Status"]          = line.Substring(59, 3);
            row["Year"]            = _year;
            return row;
        }

        private async Task<Stream> OpenStreamAsync()
        {
            // Any text starting with http in any letter case, which includes https, is fetched
            // over the network. Everything else is opened as a local file path.
            if (_url.StartsWith("http", StringComparison.OrdinalIgnoreCase))
            {
                // ResponseHeadersRead returns once the headers arrive, so the body streams into
                // the archive reader. A non-success status throws HttpRequestException.
                HttpResponseMessage response = await HttpClient
                    .GetAsync(_url, HttpCompletionOption.ResponseHeadersRead)
                    .ConfigureAwait(false);
                response.EnsureSuccessStatusCode();
                return await response.Content.ReadAsStreamAsync().ConfigureAwait(false);
            }

            // File path: open with async flag
            return new FileStream(
                _url,
                FileMode.Open,
                FileAccess.Read,
                FileShare.Read,
                bufferSize: 64 * 1024,
                useAsync: true);
        }
    }
}
