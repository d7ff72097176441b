/*
 * Declares a PDF-handling contract that registers export callbacks and accepts input streams,
 * either singly or keyed by string name.
 */
using System.IO;
using combit.Reporting;
using System.Collections.Generic;
using Commons;

namespace CommonsUI.API
{
    public interface IPdfControl
    {
        /// <summary>
        /// Returns IPdfControl so that several AddAction calls can be chained.
        /// </summary>
        IPdfControl AddAction(System.Action<LlExportTarget, MemoryStream> action);
        void AddData(Dictionary<string, MemoryStream> data);
        void AddData(MemoryStream stream);
    }
}
