/*
 * Immutable ILinkEntry log entries holding a name, link label, link content and directory; two
 * subclasses cover failures and runs without data.
 */
using SM2.Properties;
using System;

namespace SM2.UIModel.Jahresabschluss
{
    public class DTALogEntry : ILinkEntry
    {
        public DTALogEntry(string name, string linkLabel, string linkContent, string directory)
        {
            Name = name;
            LinkLabel = linkLabel;
            LinkContent = linkContent;
            Directory = directory;
        }

        public string Name { get; }
        public string LinkLabel { get; }
        public string LinkContent { get; }
        public string Directory { get; }
    }

    public class DTALogEntryError : DTALogEntry
    {
        /// <summary>
        /// Shows the exception message as the link label, with no link content or directory.
        /// </summary>
        public DTALogEntryError(string name, Exception ex) : base(name, ex.Message, null, null)
        { }
    }

    public class DTALogEntryEmpty : DTALogEntry
    {
        /// <summary>
        /// Uses the no-data resource text as the link label.
        /// </summary>
        public DTALogEntryEmpty(string name) : base(name, Resources.XtraFormZahlungsmanager_ProcessIsoAuszahlungen_keine_Daten_vorhanden_, null, null)
        { }
    }
}
