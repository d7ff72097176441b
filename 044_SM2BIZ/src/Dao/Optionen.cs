/*
 * Reads and writes the options row (sal_optionen) on the default XPO session and holds the chosen
 * report language. DataStru turns the row into an OptionenStru and fills in defaults where the row
 * or a value is missing. Save writes such a struct back into the same row and creates the row when
 * the table is empty. Both use the row with the smallest key_optionen, so any other rows are
 * neither read nor changed. The report language is a static field shared by all instances for the
 * whole process.
 */
using System;
using System.Linq;
using Commons;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>Zugriff auf die Programmoptionen (sal_optionen).</summary>
    public interface IOptionenDao
    {
        /// <summary>
        /// The options as a struct, with defaults where nothing is stored.
        /// </summary>
        Optionen.OptionenStru DataStru();
        /// <summary>
        /// Writes every option field back into the options row.
        /// </summary>
        void Save(Optionen.OptionenStru optionen);
    }

    /// <summary>
    /// Zugriff auf die Programmoptionen (sal_optionen). Fehlt die Zeile, gelten die Vorgabewerte; beim Speichern wird sie angelegt.
    /// </summary>
    public class Optionen : IOptionenDao
    {
        /// <summary>Anzeigedauer der Meldungen in Millisekunden, wenn die Optionen keine setzen.</summary>
        private const int DefaultNotifDelay = 3000;

        /// <summary>
        /// The report language set for this process; null means the user's language is used.
        /// </summary>
        private static ISupportedIndexedCulture _reportLanguage;

        /// <summary>Verbindung zur Finanzbuchhaltung.</summary>
        public enum FibuVerbindungTyp
        {
            Direct = 0,
            Onlineservice = 1,
            /// <summary>Der Windows-Client der Finanzbuchhaltung (COM).</summary>
            COM_Client = 2
        }

        /// <summary>
        /// A value type, so a caller's changes to its copy take effect only when it is passed to
        /// Save.
        /// </summary>
        public struct OptionenStru
        {
            public string pfad1;
            public string pfad2;
            public string pfad3;
            public string pfad4;
            public string pfad5;
            public int pfad1aktiv;
            public int pfad2aktiv;
            public int pfad3aktiv;
            public int pfad4aktiv;
            public int pfad5aktiv;
            /// <summary>
            /// Display durations in milliseconds; DataStru replaces 0 or a negative value by 3000.
            /// </summary>
            public int NotifInfoDelay;
            public int NotifWarnDelay;
            public int NotifErrorDelay;
            public bool LALinks;
            public string dtaabsender;
            public string dtaauftraggeber;
            public string dtatransaktionsnr;
            public bool ObbenixAktiv;
            public int ObbenixConnType;
            public string ObbenixIP;
            public string ObbenixLogin;
            public string ObbenixPW;
            public bool ObbenixSSL;
            public int? ObbenixNumKreisID;
            public string ObbenixBelegGrp;
            public Guid? PelriDorD;
            public int? PelvaTorID;
        }

        /// <summary>
        /// Die Sprache der Auswertungen: wenn nicht gewählt, die Sprache des angemeldeten Benutzers.
        /// </summary>
        public static ISupportedIndexedCulture ReportLanguage
        {
            // Evaluated on every read: while nothing is set, it follows the logged-in user's
            // language and falls back to German when there is no session, user or language.
            get => _reportLanguage ?? CultureInfoProvider.ByLanguage(SessionManager.Current?.LoggedInUser?.Language ?? Language.DE);
            // Setting null restores the fallback to the user's language.
            set => _reportLanguage = value;
        }

        /// <summary>Die Optionen (die Zeile von sal_optionen); <paramref name="firma"/> -1: die der Standardfirma.</summary>
        public static sal_optionen Data(int firma = -1)
        {
            // Loads all rows and takes the one with the smallest key_optionen; null when the table
            // is empty.
            return XpoDefault.Session.Query<sal_optionen>().ToList().OrderBy(x => x.key_optionen).FirstOrDefault();
        }

        public OptionenStru DataStru()
        {
            // data may be null; every field then gets its default: null strings, 0 flags and
            // numbers, false switches and 3000 ms for the delays.
            var data = Data();
            return new OptionenStru
            {
                pfad1 = data?.pfad1,
                pfad2 = data?.pfad2,
                pfad3 = data?.pfad3,
                pfad4 = data?.pfad4,
                pfad5 = data?.pfad5,
                pfad1aktiv = data?.pfad1aktiv ?? 0,
                pfad2aktiv = data?.pfad2aktiv ?? 0,
                pfad3aktiv = data?.pfad3aktiv ?? 0,
                pfad4aktiv = data?.pfad4aktiv ?? 0,
                pfad5aktiv = data?.pfad5aktiv ?? 0,
                NotifInfoDelay = data?.NotifInfoDelay > 0 ? data.NotifInfoDelay : DefaultNotifDelay,
                NotifWarnDelay = data?.NotifWarnDelay > 0 ? data.NotifWarnDelay : DefaultNotifDelay,
                NotifErrorDelay = data?.NotifErrorDelay > 0 ? data.NotifErrorDelay : DefaultNotifDelay,
                LALinks = data?.LALinks ?? false,
                dtaabsender = data?.dtaabsender,
                dtaauftraggeber = data?.dtaauftraggeber,
                dtatransaktionsnr = data?.dtatransaktionsnr,
                ObbenixAktiv = data?.ObbenixAktiv ?? false,
                ObbenixConnType = data?.ObbenixConnType ?? 0,
                ObbenixIP = data?.ObbenixIP,
                ObbenixLogin = data?.ObbenixLogin,
                ObbenixPW = data?.ObbenixPW,
                ObbenixSSL = data?.ObbenixSSL ?? false,
                ObbenixNumKreisID = data?.ObbenixNumKreisID,
                ObbenixBelegGrp = data?.ObbenixBelegGrp,
                PelriDorD = data?.PelriDorD,
                PelvaTorID = data?.PelvaTorID
            };
        }

        /// <summary>Speichert die Optionen (legt die Zeile an, wenn es noch keine gibt).</summary>
        public void Save(OptionenStru optionen)
        {
            // Updates the row DataStru reads or creates one. All fields are overwritten, so a
            // delay saved as 0 is stored but read back as 3000.
            var data = Data() ?? new sal_optionen(XpoDefault.Session);
            data.pfad1 = optionen.pfad1;
            data.pfad2 = optionen.pfad2;
            data.pfad3 = optionen.pfad3;
            data.pfad4 = optionen.pfad4;
            data.pfad5 = optionen.pfad5;
            data.pfad1aktiv = optionen.pfad1aktiv;
            data.pfad2aktiv = optionen.pfad2aktiv;
            data.pfad3aktiv = optionen.pfad3aktiv;
            data.pfad4aktiv = optionen.pfad4aktiv;
            data.pfad5aktiv = optionen.pfad5aktiv;
            data.NotifInfoDelay = optionen.NotifInfoDelay;
            data.NotifWarnDelay = optionen.NotifWarnDelay;
            data.NotifErrorDelay = optionen.NotifErrorDelay;
            data.LALinks = optionen.LALinks;
            data.dtaabsender = optionen.dtaabsender;
            data.dtaauftraggeber = optionen.dtaauftraggeber;
            data.dtatransaktionsnr = optionen.dtatransaktionsnr;
            data.ObbenixAktiv = optionen.ObbenixAktiv;
            data.ObbenixConnType = optionen.ObbenixConnType;
            data.ObbenixIP = optionen.ObbenixIP;
            data.ObbenixLogin = optionen.ObbenixLogin;
            data.ObbenixPW = optionen.ObbenixPW;
            data.ObbenixSSL = optionen.ObbenixSSL;
            data.ObbenixNumKreisID = optionen.ObbenixNumKreisID;
            data.ObbenixBelegGrp = optionen.ObbenixBelegGrp;
            data.PelriDorD = optionen.PelriDorD;
            data.PelvaTorID = optionen.PelvaTorID;
            data.Save();
        }
    }
}
