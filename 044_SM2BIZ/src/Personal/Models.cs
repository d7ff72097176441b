using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ.Model
{
    /// <summary>Eine Stelle eines Mitarbeiters (Schlüssel der Stelle und des Mitarbeiters), etwa zum Berechnen eines Lohnlaufs.</summary>
    public class StellPersKey
    {
        public StellPersKey()
        {
        }

        public StellPersKey(int stellKey, int persKey)
        {
            StellKey = stellKey;
            PersKey = persKey;
        }

        public int StellKey { get; set; }
        public int PersKey { get; set; }

        public override string ToString() => $"StellPersKey[Stelle:{StellKey}, Person:{PersKey}]";
    }

    /// <summary>Die Lohnblatt-Bemerkung der Firma, eines Mitarbeiters oder einer Stelle in vier Sprachen.</summary>
    public class LohnblattbemerkungenStruct
    {
        public string Bemerkung0 { get; set; }
        public string Bemerkung1 { get; set; }
        public string Bemerkung2 { get; set; }
        public string Bemerkung3 { get; set; }
        /// <summary>1 = auf jedem Lohnblatt anzeigen.</summary>
        public int? immeranzeigen { get; set; }
        /// <summary>Auf den Lohnblättern bis zu diesem Datum anzeigen.</summary>
        public DateTime? vortragenbis { get; set; }
    }
}

namespace SM2.BIZ
{
    /// <summary>Eine Lohnblatt-Bemerkung (Tabelle sal_lohnblattbemerkungen) der Firma, eines Mitarbeiters oder einer Stelle.</summary>
    [Persistent("sal_lohnblattbemerkungen")]
    public class sal_lohnblattbemerkungen : XPLiteObject
    {
        public sal_lohnblattbemerkungen() : base() { }
        public sal_lohnblattbemerkungen(Session session) : base(session) { }

        [Key(true)]
        public int key_bemerkung { get; set; }
        /// <summary>Art (LohnblattBemerkung) und Schlüssel der Firma, des Mitarbeiters oder der Stelle.</summary>
        public int typ { get; set; }
        public int fk_key { get; set; }
        [Size(SizeAttribute.Unlimited)]
        public string Bemerkung0 { get; set; }
        [Size(SizeAttribute.Unlimited)]
        public string Bemerkung1 { get; set; }
        [Size(SizeAttribute.Unlimited)]
        public string Bemerkung2 { get; set; }
        [Size(SizeAttribute.Unlimited)]
        public string Bemerkung3 { get; set; }
        public int? immeranzeigen { get; set; }
        public DateTime? vortragenbis { get; set; }
    }

    /// <summary>Liest und schreibt die Lohnblatt-Bemerkungen (sal_lohnblattbemerkungen).</summary>
    public class LohnblattBemerkungen
    {
        private static Session Session => XpoDefault.Session;

        private static sal_lohnblattbemerkungen Row(int key, LohnblattBemerkung typ)
        {
            return Session.Query<sal_lohnblattbemerkungen>().FirstOrDefault(x => x.typ == (int)typ && x.fk_key == key);
        }

        /// <summary>Die Bemerkung; eine leere, wenn es keine gibt.</summary>
        public LohnblattbemerkungenStruct Get(int key, LohnblattBemerkung typ)
        {
            var row = Row(key, typ);
            return row == null
                ? new LohnblattbemerkungenStruct()
                : new LohnblattbemerkungenStruct
                {
                    Bemerkung0 = row.Bemerkung0, Bemerkung1 = row.Bemerkung1, Bemerkung2 = row.Bemerkung2, Bemerkung3 = row.Bemerkung3,
                    immeranzeigen = row.immeranzeigen, vortragenbis = row.vortragenbis
                };
        }

        /// <summary>
        /// Ob Personen- oder Stellen-Bemerkungen auf den Lohnblättern des Lohnlaufs stehen: nicht "immer anzeigen" und
        /// vorgetragen bis in den Monat des Lohnlaufs oder später (die, die Lohnlauf.DeleteDataLohnlaufBemerk löscht).
        /// </summary>
        public static bool HatLoblaBemerkung(int lohnlauf)
        {
            var datum = Session.GetObjectByKey<sal_firmaLohnlaeufe>(lohnlauf)?.abrechnungsdatum;
            if (datum == null)
                return false;
            return Convert.ToInt32(Session.ExecuteScalar("SELECT COUNT(*) FROM sal_lohnblattbemerkungen WHERE typ IN (1, 2) AND COALESCE(immeranzeigen, 0) <> 1 AND vortragenbis >= @p0",
                new[] { "p0" }, new object[] { new DateTime(datum.Value.Year, datum.Value.Month, 1) })) > 0;
        }

        public void Set(int key, LohnblattBemerkung typ, LohnblattbemerkungenStruct bemerkung)
        {
            var row = Row(key, typ) ?? new sal_lohnblattbemerkungen(Session) { typ = (int)typ, fk_key = key };
            row.Bemerkung0 = bemerkung.Bemerkung0;
            row.Bemerkung1 = bemerkung.Bemerkung1;
            row.Bemerkung2 = bemerkung.Bemerkung2;
            row.Bemerkung3 = bemerkung.Bemerkung3;
            row.immeranzeigen = bemerkung.immeranzeigen;
            row.vortragenbis = bemerkung.vortragenbis;
            row.Save();
        }
    }
}
