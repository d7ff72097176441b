using System;
using Commons.API.i18n;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// A function (job title) of the company (table sal_funktionen); inactive ones stay for the history.
    /// </summary>
    [Persistent("sal_funktionen")]
    public class sal_funktionen : XPLiteObject, I18nBezeichnung
    {
        public sal_funktionen(Session session) : base(session) { }

        [Key]
        public int Key_Funktion { get; set; }
        [Persistent("FK_Firma")]
        public sal_firma FK_Firma { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string kuerzel { get; set; }
        public DateTime? fromdate { get; set; }
        public DateTime? todate { get; set; }
        public DateTime? insertdate { get; set; }
        public string insertuser { get; set; }
        public string insertmachine { get; set; }
        public bool inaktiv { get; set; }
    }

    /// <summary>
    /// A hierarchical position / management function of the company (table sal_fuehrungsfunktionen);
    /// inactive ones stay for the history.
    /// </summary>
    [Persistent("sal_fuehrungsfunktionen")]
    public class sal_fuehrungsfunktionen : XPLiteObject, I18nBezeichnung
    {
        public sal_fuehrungsfunktionen(Session session) : base(session) { }

        [Key]
        public int Key_FFunktion { get; set; }
        [Persistent("FK_Firma")]
        public sal_firma FK_Firma { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string kuerzel { get; set; }
        public bool inaktiv { get; set; }
    }
}
