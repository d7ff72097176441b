/*
 * Builds import items from one database session. It first reads all MitNrPRO ids in ascending
 * order, then for each id runs a person/position converter and a salary item converter through the
 * shared Read helper. The salary items are attached to the position, and the converters' messages
 * become ErrorLog entries tagged with the personnel number. The optional progress callback runs
 * before each id, and an id whose person row converts to null is skipped without an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using ImportExportService.API.Model;
using ImportExportService.Readers;
using NLog;
using SolmeZa.Connections;
using SolmeZa.Converters;

namespace SolmeZa.Reader
{
    /// <summary>
    /// Reads the employees of an Obbenix Lohn database (one per PRO_Mitarbeiter row): person and position through
    /// <see cref="PersonStelleConverter"/>, the current salary items through <see cref="SalärItemConverter"/>.
    /// The converters' warnings become errors with the personnel number as source.
    /// </summary>
    public class ObbenixLohnDataProvider : IDataProvider<ImportExportDataItem>
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly ConnectionService _connectionService;
        /// <summary>
        /// Optional; when it is null, nothing reports progress.
        /// </summary>
        private Action<string, int, int> _progressAction;

        public ObbenixLohnDataProvider(ConnectionService connectionService)
        {
            _connectionService = connectionService;
        }

        /// <summary>Called per employee with (text, current, count).</summary>
        public ObbenixLohnDataProvider ProgressAction(Action<string, int, int> progressAction)
        {
            _progressAction = progressAction;
            return this;
        }

        public List<ImportExportDataItem> GetData(out List<IErrorLog> errors)
        {
            errors = new List<IErrorLog>();
            var result = new List<ImportExportDataItem>();
            // One session serves every query and is disposed after the loop.
            using (var session = _connectionService.GetSession())
            {
                var ids = session.ExecuteQuery("SELECT MitNrPRO FROM PRO_Mitarbeiter ORDER BY MitNrPRO")
                    .ResultSet[0].Rows.Select(r => Convert.ToInt32(r.Values[0])).ToList();
                Logger.Debug($"{ids.Count} Mitarbeiter in Obbenix Lohn");
                for (var i = 0; i < ids.Count; i++)
                {
                    // Counts from 1, so the last call reports (count, count).
                    _progressAction?.Invoke($"Mitarbeiter {ids[i]}", i + 1, ids.Count);
                    var personConverter = new PersonStelleConverter(ids[i], text => Logger.Debug(text));
                    // Only the first row of the person query is used; when the query returns no
                    // rows, FirstOrDefault gives a default tuple whose Item is null, and the id is
                    // skipped.
                    var person = Read(session, personConverter).FirstOrDefault();
                    if (person.Item == null)
                        continue;
                    // The salary converter gets the position it belongs to along with the id.
                    var salärConverter = new SalärItemConverter(person.Item.Stelle, ids[i], text => Logger.Debug(text));
                    var salärItems = Read(session, salärConverter);
                    person.Item.Stelle.SalärData = salärItems.Select(x => x.Item).Where(x => x != null).ToList();
                    var persNr = person.Item.Person.PersNr;
                    // Only the error list of the last salary row is taken. With no salary rows the
                    // default tuple's Errors is null, and an empty list is used in its place.
                    // Duplicate messages are dropped by Distinct.
                    errors.AddRange(person.Errors.Concat(salärItems.LastOrDefault().Errors ?? new List<string>()).Distinct()
                        .Select(e => (IErrorLog)new ErrorLog { Error = e, Source = persNr }));
                    result.Add(new ImportExportDataItem { Person = person.Item.Person, Stelle = person.Item.Stelle });
                }
            }
            return result;
        }

        /// <summary>
        /// The first result set is read as column metadata (the name in each row's first value, the
        /// row's position as column index) and the second as data rows. The name map ignores case,
        /// and ToDictionary throws when two column names differ only in case.
        /// </summary>
        private static List<(T Item, List<string> Errors)> Read<T>(Session session, IRowConverter<T> converter)
        {
            var data = session.ExecuteQueryWithMetadata(converter.GetQuery());
            var columnNames = data.ResultSet[0].Rows
                .Select((r, index) => (Name: (string)r.Values[0], Index: index))
                .ToDictionary(x => x.Name, x => x.Index, StringComparer.OrdinalIgnoreCase);
            return data.ResultSet[1].Rows.Select(row =>
            {
                var item = converter.Convert(row, columnNames, out var errors);
                // The errors are copied into a new list per row, so a later conversion cannot
                // change the list of an earlier row.
                return (item, new List<string>(errors));
            }).ToList();
        }
    }
}
