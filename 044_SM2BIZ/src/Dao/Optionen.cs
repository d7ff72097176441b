using System.Linq;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Zugriff auf die Programmoptionen (sal_optionen). Fehlt die Zeile, gelten die Vorgabewerte.
    /// </summary>
    public class Optionen
    {
        /// <summary>Anzeigedauer der Meldungen in Millisekunden, wenn die Optionen keine setzen.</summary>
        private const int DefaultNotifDelay = 3000;

        public struct OptionenStru
        {
            public string pfad1;
            public string pfad2;
            public string pfad3;
            public string pfad4;
            public int NotifInfoDelay;
            public int NotifWarnDelay;
            public int NotifErrorDelay;
        }

        public static sal_optionen Data()
        {
            return XpoDefault.Session.Query<sal_optionen>().FirstOrDefault();
        }

        public OptionenStru DataStru()
        {
            var data = Data();
            return new OptionenStru
            {
                pfad1 = data?.pfad1,
                pfad2 = data?.pfad2,
                pfad3 = data?.pfad3,
                pfad4 = data?.pfad4,
                NotifInfoDelay = data?.NotifInfoDelay > 0 ? data.NotifInfoDelay : DefaultNotifDelay,
                NotifWarnDelay = data?.NotifWarnDelay > 0 ? data.NotifWarnDelay : DefaultNotifDelay,
                NotifErrorDelay = data?.NotifErrorDelay > 0 ? data.NotifErrorDelay : DefaultNotifDelay
            };
        }
    }
}
