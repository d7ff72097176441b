using System;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Eine Buchung der Kontierung eines Lohnlaufs (Tabelle sal_jahrfibu): der Anteil einer berechneten Lohnart
    /// (sal_jahr) einer Stelle, von Konto FK_FibuSoll an Konto FK_FibuHaben, mit den Kostenstellen und Sichten der
    /// beiden Seiten. Fixiert = 1, sobald der Kontierungslauf verbucht (fixiert) ist.
    /// </summary>
    [Persistent("sal_jahrfibu")]
    public class sal_jahrfibu : XPLiteObject
    {
        public sal_jahrfibu(Session session) : base(session) { }

        [Key(true)]
        public int Key_JahrFibu { get; set; }
        public int FK_Config { get; set; }
        public int FK_LohnLauf { get; set; }
        public int FK_Firma { get; set; }
        public int FK_Pers { get; set; }
        public int FK_PersStelle { get; set; }
        public int FK_Lohnart { get; set; }
        public int FK_Jahr { get; set; }
        public int FK_FibuSoll { get; set; }
        public int FK_FibuHaben { get; set; }
        public int FK_KstSoll { get; set; }
        public int FK_KstHaben { get; set; }
        public int FK_Sicht3 { get; set; }
        public int FK_Sicht4 { get; set; }
        public double Prozent { get; set; }
        public double Betrag { get; set; }
        public DateTime Datum { get; set; }
        [Size(255)]
        public string Buchungstext { get; set; }
        public int Fixiert { get; set; }
        public int Exportiert { get; set; }
    }
}
