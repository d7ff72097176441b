using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Die Programmoptionen der Firma (Tabelle sal_optionen, eine Zeile).
    /// </summary>
    [Persistent("sal_optionen")]
    public class sal_optionen : XPLiteObject
    {
        public sal_optionen(Session session) : base(session) { }

        [Key(true)]
        public int key_optionen { get; set; }
        public string pfad1 { get; set; }
        public string pfad2 { get; set; }
        public string pfad3 { get; set; }
        public string pfad4 { get; set; }
        public int pfad4aktiv { get; set; }
        public int NotifInfoDelay { get; set; }
        public int NotifWarnDelay { get; set; }
        public int NotifErrorDelay { get; set; }
    }
}
