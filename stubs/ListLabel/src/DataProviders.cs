// Stand-in for combit List & Label's data providers: named tables of objects handed to the report.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace combit.Reporting.DataProviders
{
    /// <summary>A table of the report's data: its name and rows.</summary>
    public interface IDataProvider
    {
        string RootTableName { get; }
        IEnumerable Rows { get; }
    }

    /// <summary>A table of objects: each public property is a column; a property holding a list is a subtable.</summary>
    public class ObjectDataProvider : IDataProvider
    {
        public ObjectDataProvider(IEnumerable rows) : this(rows, null) { }

        public ObjectDataProvider(IEnumerable rows, string rootTableName)
        {
            Rows = rows;
            RootTableName = rootTableName;
        }

        public string RootTableName { get; set; }
        public IEnumerable Rows { get; }
    }

    /// <summary>The tables of a report.</summary>
    public class DataProviderCollection : Collection<IDataProvider>
    {
        public DataProviderCollection() { }

        public DataProviderCollection(IEnumerable<IDataProvider> providers)
        {
            foreach (var p in providers)
            {
                Add(p);
            }
        }
    }
}
