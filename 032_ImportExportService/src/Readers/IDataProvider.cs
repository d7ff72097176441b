using System.Collections.Generic;
using Commons;

namespace ImportExportService.Readers
{
    /// <summary>A source that hands over the models it holds (e.g. another payroll program's database).</summary>
    public interface IDataProvider<T>
    {
        List<T> GetData(out List<IErrorLog> errors);
    }
}
