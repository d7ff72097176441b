using System;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Die Kontierung einer Lohnart in einem Kontenplan (Tabelle sal_fibuconfigloa): Soll- und Habenkonto, ob kontiert
    /// wird, wie auf Kostenstellen verteilt wird (verteil_typ: 0 = nach der Verteilung der Stelle, 1 = fix auf die
    /// Kostenstelle fix_auf_kst) und der MWST-Code.
    /// </summary>
    [Persistent("sal_fibuconfigloa")]
    public class sal_fibuconfigloa : XPLiteObject
    {
        public struct ConfigLoaKey
        {
            [Persistent("fk_config")]
            public sal_fibuconfigbasis fk_config { get; set; }
            [Persistent("fk_loa")]
            public int fk_loa { get; set; }
            [Persistent("fk_loafirma")]
            public int fk_loafirma { get; set; }
        }

        public sal_fibuconfigloa(Session session) : base(session) { }

        [Key, Persistent]
        public ConfigLoaKey key { get; set; }
        public int kontierung { get; set; }
        public int? fk_fibusoll { get; set; }
        public int? fk_fibuhaben { get; set; }
        public int verteil_typ { get; set; }
        public int fix_auf_kst { get; set; }
        public int? mutiertvon { get; set; }
        public DateTime? mutiertam { get; set; }
        [Size(50)]
        public string FibuSoll { get; set; }
        [Size(50)]
        public string FibuHaben { get; set; }
        [Size(50)]
        public string Kostenstelle { get; set; }
        [Size(20)]
        public string MWSTCode { get; set; }
        public int MWSTCodeKey { get; set; }
        public int MWSTInkl { get; set; }
        public int MWSTSoll { get; set; }
    }
}
