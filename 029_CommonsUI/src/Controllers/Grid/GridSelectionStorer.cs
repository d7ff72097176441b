/*
 * Keeps the selection of a multi-selection grid for the session user, so a Refresh (which reloads
 * the data source and resets the selection) and a screen opened again in the same session show
 * the same rows selected. Items are matched by Equals when the selection is set again.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Commons.API;
using DevExpress.Data;

namespace CommonsUI.Controllers.Grid
{
    public class GridSelectionStorer<T>
    {
        private static readonly Dictionary<string, List<T>> StoredSelections = new Dictionary<string, List<T>>();

        private readonly string _key;

        public GridSelectionStorer(GridWithMultiSelectionController<T> controller, IAppSession session)
        {
            _key = $"{session?.User}/{typeof(T).FullName}";
        }

        /// <summary>
        /// Keeps the current selection. A reset of the whole selection (Refresh action, e.g. when the
        /// data source is reloaded) is not kept, so the stored rows survive it.
        /// </summary>
        public void Store(List<T> selection, SelectionChangedEventArgs e)
        {
            if (e != null && e.Action == CollectionChangeAction.Refresh && selection.Count == 0)
            {
                return;
            }

            lock (StoredSelections)
            {
                StoredSelections[_key] = new List<T>(selection);
            }
        }

        public List<T> GetStoredSelection()
        {
            lock (StoredSelections)
            {
                return StoredSelections.TryGetValue(_key, out var selection) ? new List<T>(selection) : new List<T>();
            }
        }
    }
}
