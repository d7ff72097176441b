/*
 * The data source of a lookup that may be left empty: the shared NullObject as first row, then the
 * given rows. Choosing the first row means "none"; callers compare the selected row with NullObject.
 */
using System.Collections;
using System.Collections.Generic;

namespace Commons
{
    public class DatasourceWithNullableEntry : List<object>
    {
        /// <summary>The "none" row; shows as an empty text.</summary>
        public static readonly object NullObject = new NullEntry();

        public DatasourceWithNullableEntry(IEnumerable items)
        {
            Add(NullObject);
            if (items != null)
                foreach (var item in items)
                    Add(item);
        }

        private sealed class NullEntry
        {
            public override string ToString() => string.Empty;
        }
    }
}
