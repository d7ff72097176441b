/*
 * Immutable link entries: a base entry carries a name, link label, link content and directory, and
 * two variants carry only text. The error variant uses the exception's message as its label, and
 * the empty variant uses a localized no-data message, both without link content or directory.
 */
using SM2.Properties;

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
        public string  LinkLabel { get; }
        public string LinkContent { get; }
        public string Directory { get; }

       
    }

    public class DTALogEntryError : DTALogEntry
    {
        /// <summary>
        /// ex must not be null, because its Message is read in the base call.
        /// </summary>
        public DTALogEntryError(string name, System.Exception ex) : base(name, ex.Message, null, null)
        {
        }
    }

    public class DTALogEntryEmpty : DTALogEntry
    {
        public DTALogEntryEmpty(string name) : base(name, Resources.XtraFormZahlungsmanager_ProcessIsoAuszahlungen_keine_Daten_vorhanden_, null, null)
        {
        }
    }

}
