/*
 * Groups messages by the data item they concern, in first-seen order, so repeated Add calls for
 * one item extend a single entry; GetLogs renders one block per item, and Clear empties all
 * entries before the next import.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ImportExportService.API.Model;

namespace ImportExportService
{
    internal class ImportLogger
    {
        private readonly List<ImportLoggerItem> _items = new List<ImportLoggerItem>();

        public void Clear()
        {
            _items.Clear();
        }

        /// <summary>
        /// Matching uses the item's Equals, so two distinct objects that compare equal share one
        /// entry.
        /// </summary>
        public void Add(ImportExportDataItem model, string message)
        {
            if (GetModels().Contains(model))
            {
                GetItem(model)?.Logs.Add(message);
            }
            else
            {
                var item = new ImportLoggerItem { Model = model };
                item.Logs.Add(message);
                _items.Add(item);
            }
        }

        public string GetLogs()
        {
            var stringBuilder = new StringBuilder();
            foreach (var importLoggerItem in _items)
            {
                // For example, number 17, name Muster and first name Anna give "17,Muster Anna "
                // before the messages.
                stringBuilder.Append(importLoggerItem.Model.Person.PersNr + "," + importLoggerItem.Model.Person.Name + " " + importLoggerItem.Model.Person.Vorname + " ");
                // Only the first message shares the person line; each later message starts its own
                // line.
                stringBuilder.Append(string.Join(Environment.NewLine, importLoggerItem.Logs));
                stringBuilder.Append(Environment.NewLine);
            }

            return stringBuilder.ToString();
        }

        private ImportLoggerItem GetItem(ImportExportDataItem model)
        {
            return _items.FirstOrDefault(x => x.Model.Equals(model));
        }

        private List<ImportExportDataItem> GetModels()
        {
            return _items.Select(x => x.Model).ToList();
        }
    }
}
