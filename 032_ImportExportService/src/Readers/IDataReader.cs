using System;
using System.Collections.Generic;
using Commons;
using ImportExportService.API.Service;

namespace ImportExportService.Readers
{
    /// <summary>Reads models from a source; the post-conversion action runs on the read list.</summary>
    public interface IDataReader<T>
    {
        List<T> Read(ReaderOptions options, out List<IErrorLog> errors);

        IDataReader<T> PostConversionAction(Action<List<T>> postConversionAction);
    }
}
