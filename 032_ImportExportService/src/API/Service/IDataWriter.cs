using System;
using System.Collections.Generic;
using Commons;

namespace ImportExportService.API.Service
{
    /// <summary>Writes models to the file of the options; progressAction gets (step, steps, text).</summary>
    public interface IDataWriter<T>
    {
        void Write(List<T> models, WriterOptions options, Action<int, int, string> progressAction, out List<IErrorLog> errors);
    }
}
