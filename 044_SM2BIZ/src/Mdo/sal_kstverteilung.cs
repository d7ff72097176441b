using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Die Verteilung der Kosten einer Stelle (sal_xxmitarbeiterstelle) auf Kostenstellen und Kostenträger in einem
    /// Lohnlauf (Tabelle sal_kstverteilung): Prozent je Kostenstelle, genau eine ist die Stamm-Kostenstelle.
    /// </summary>
    [Persistent("sal_kstverteilung")]
    public class sal_kstverteilung : XPLiteObject
    {
        public struct VerteilungKey
        {
            [Persistent("fk_lohnlauf")]
            public int fk_lohnlauf { get; set; }
            [Persistent("fk_stelle")]
            public int fk_stelle { get; set; }
            [Persistent("fk_kst")]
            public int fk_kst { get; set; }
            /// <summary>Der Kostenträger (Sicht 3) dieses Anteils, 0 = keiner.</summary>
            [Persistent("fk_kostentraeger")]
            public int fk_kostentraeger { get; set; }
        }

        public sal_kstverteilung(Session session) : base(session) { }

        [Key, Persistent]
        public VerteilungKey key { get; set; }
        public bool stammkst { get; set; }
        public double prozent { get; set; }
    }
}
