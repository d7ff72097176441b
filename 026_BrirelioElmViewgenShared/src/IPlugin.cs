/*
 * Sets the contract for a plugin: it reports its name, version, usage text and supported Version,
 * takes a writer, and is invoked with a document and arguments.
 */
using System;
using System.IO;

namespace Brirelio.Elm.Viewgen.Shared
{
    public interface IPlugin
    {
        string GetName();
        string GetVersion();
        string GetUsageString();
        Version GetSupportedVersion();
        void Invoke(ViewgenDocument vd, string[] args);
        void SetTextWriter(TextWriter textWriter);
    }
}
