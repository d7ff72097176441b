/*
 * Accepts report streams, either one stream or a string-keyed set, and chainable callbacks that
 * take a List & Label export target and a stream.
 */
using combit.Reporting;
using System;
using System.Collections.Generic;
using System.IO;

namespace CommonsUI.API;

public interface IPdfControl
{
    IPdfControl AddAction(Action<LlExportTarget, MemoryStream> action);
    void AddData(Dictionary<string, MemoryStream> data);

    void AddData(MemoryStream stream);
}
