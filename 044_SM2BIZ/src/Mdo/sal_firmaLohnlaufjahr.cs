/*
 * Maps one payroll year of a company to the table sal_firmaLohnlaufjahr through XPO. Unlike the
 * other entity classes here, every property is backed by a private field and written through
 * SetPropertyValue, so each change raises XPO's change notification for the session and for bound
 * controls. The record holds the year text, a short code, names in four languages, and a freeze
 * state with who and when for the whole year and for the last frozen month.
 */
using System;
using Commons.API.i18n;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Ein Lohnjahr der Firma (Tabelle sal_firmaLohnlaufjahr); die Lohnläufe zeigen mit fk_jahr darauf.
    /// </summary>
    [Persistent("sal_firmaLohnlaufjahr")]
    public class sal_firmaLohnlaufjahr : XPLiteObject, I18nBezeichnung
    {
        /// <summary>
        /// Backing fields. Read and write them only through the properties, because assigning a
        /// field directly skips the change notification.
        /// </summary>
        private int fkey_jahr;
        private int? ffk_firma;
        private string fjahr;
        private string fkuerzel;
        private string fBezeichnung0;
        private string fBezeichnung1;
        private string fBezeichnung2;
        private string fBezeichnung3;
        private int ffixiert;
        private string fjahrfixiert_von;
        private DateTime? fjahrfixiert_am;
        private string fletztermonatfixiert_von;
        private DateTime? fletztermonatfixiert_am;

        public sal_firmaLohnlaufjahr(Session session) : base(session) { }

        /// <summary>
        /// Key(true) lets the database generate the value on the first save; until then it stays 0.
        /// </summary>
        [Key(true)]
        public int key_jahr { get => fkey_jahr; set => SetPropertyValue(nameof(key_jahr), ref fkey_jahr, value); }
        /// <summary>
        /// Nullable, so a year can be stored without a company, and queries by company must allow
        /// for null.
        /// </summary>
        public int? fk_firma { get => ffk_firma; set => SetPropertyValue(nameof(fk_firma), ref ffk_firma, value); }
        /// <summary>
        /// The column holds at most four characters, enough for a four-digit year.
        /// </summary>
        [Size(4)]
        public string jahr { get => fjahr; set => SetPropertyValue(nameof(jahr), ref fjahr, value); }
        public string kuerzel { get => fkuerzel; set => SetPropertyValue(nameof(kuerzel), ref fkuerzel, value); }
        public string Bezeichnung0 { get => fBezeichnung0; set => SetPropertyValue(nameof(Bezeichnung0), ref fBezeichnung0, value); }
        public string Bezeichnung1 { get => fBezeichnung1; set => SetPropertyValue(nameof(Bezeichnung1), ref fBezeichnung1, value); }
        public string Bezeichnung2 { get => fBezeichnung2; set => SetPropertyValue(nameof(Bezeichnung2), ref fBezeichnung2, value); }
        public string Bezeichnung3 { get => fBezeichnung3; set => SetPropertyValue(nameof(Bezeichnung3), ref fBezeichnung3, value); }
        public int fixiert { get => ffixiert; set => SetPropertyValue(nameof(fixiert), ref ffixiert, value); }
        /// <summary>
        /// Each freeze step stores a user text and a nullable timestamp; null means no time is
        /// recorded for that step.
        /// </summary>
        public string jahrfixiert_von { get => fjahrfixiert_von; set => SetPropertyValue(nameof(jahrfixiert_von), ref fjahrfixiert_von, value); }
        public DateTime? jahrfixiert_am { get => fjahrfixiert_am; set => SetPropertyValue(nameof(jahrfixiert_am), ref fjahrfixiert_am, value); }
        public string letztermonatfixiert_von { get => fletztermonatfixiert_von; set => SetPropertyValue(nameof(letztermonatfixiert_von), ref fletztermonatfixiert_von, value); }
        public DateTime? letztermonatfixiert_am { get => fletztermonatfixiert_am; set => SetPropertyValue(nameof(letztermonatfixiert_am), ref fletztermonatfixiert_am, value); }
    }
}
