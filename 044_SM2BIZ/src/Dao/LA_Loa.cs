using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Commons;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Die Zuordnung einer Lohnart zu den Ziffern des Lohnausweises (Zeile von sal_lauweis_loa, fk_loa = Lohnart):
    /// je Ziffer ein Häkchen, für die Ziffern 14 und 15 ein Text in vier Sprachen.
    /// </summary>
    public class LohnausweisStruct
    {
        public int fk_loa { get; set; }
        public bool LA_1 { get; set; }
        public bool LA_21 { get; set; }
        public bool LA_22 { get; set; }
        public bool LA_23 { get; set; }
        public bool LA_3 { get; set; }
        public bool LA_4 { get; set; }
        public bool LA_5 { get; set; }
        public bool LA_6 { get; set; }
        public bool LA_7 { get; set; }
        public bool LA_8 { get; set; }
        public bool LA_9 { get; set; }
        public bool LA_101 { get; set; }
        public bool LA_102 { get; set; }
        public bool LA_11 { get; set; }
        public bool LA_12 { get; set; }
        public bool LA_1311 { get; set; }
        public bool LA_1312 { get; set; }
        public bool LA_1321 { get; set; }
        public bool LA_1322 { get; set; }
        public bool LA_1323 { get; set; }
        public bool LA_133 { get; set; }
        public string bemerkung { get; set; }
        public bool LA_14 { get; set; }
        public bool LA_15 { get; set; }
        public bool LA_F { get; set; }
        public bool LA_G { get; set; }
        public string LA_14_Bezeichnung0 { get; set; }
        public string LA_14_Bezeichnung1 { get; set; }
        public string LA_14_Bezeichnung2 { get; set; }
        public string LA_14_Bezeichnung3 { get; set; }
        public string LA_15_Bezeichnung0 { get; set; }
        public string LA_15_Bezeichnung1 { get; set; }
        public string LA_15_Bezeichnung2 { get; set; }
        public string LA_15_Bezeichnung3 { get; set; }
    }

    /// <summary>Lesen, Speichern, Kopieren und Standard-Zuordnung der Lohnausweis-Ziffern der Lohnarten (sal_lauweis_loa).</summary>
    public class LA_Loa
    {
        private static readonly PropertyInfo[] Felder = typeof(LohnausweisStruct).GetProperties();
        private static readonly string Spalten = string.Join(", ", Felder.Select(p => p.Name));

        private static Session Session => XpoDefault.Session;

        private static List<LohnausweisStruct> Lese(string where, params object[] werte)
        {
            var rows = Session.ExecuteQuery($"SELECT {Spalten} FROM sal_lauweis_loa {where}",
                werte.Select((w, i) => "p" + i).ToArray(), werte).ResultSet[0].Rows;
            return rows.Select(r =>
            {
                var s = new LohnausweisStruct();
                for (var i = 0; i < Felder.Length; i++)
                {
                    var v = r.Values[i];
                    if (v == null || v is DBNull)
                        continue;
                    var t = Felder[i].PropertyType;
                    Felder[i].SetValue(s, t == typeof(bool) ? Convert.ToBoolean(v) : t == typeof(int) ? Convert.ToInt32(v) : (object)Convert.ToString(v));
                }
                return s;
            }).ToList();
        }

        /// <summary>Die Zuordnung der Lohnart; null, wenn sie keine hat.</summary>
        public LohnausweisStruct Data(int lohnart) => Lese("WHERE fk_loa = @p0", lohnart).FirstOrDefault();

        /// <summary>Alle Zuordnungen: Lohnart → Ziffern.</summary>
        public Dictionary<int, LohnausweisStruct> GetLohnausweisMappings() => Lese(string.Empty).ToDictionary(x => x.fk_loa);

        /// <summary>Speichert die Zuordnung (ersetzt eine bestehende der Lohnart).</summary>
        public void Save(LohnausweisStruct model)
        {
            if (model == null)
                return;
            Delete(model.fk_loa);
            Session.ExecuteNonQuery($"INSERT INTO sal_lauweis_loa ({Spalten}) VALUES ({string.Join(", ", Felder.Select((p, i) => "@p" + i))})",
                Felder.Select((p, i) => "p" + i).ToArray(), Felder.Select(p => p.GetValue(model)).ToArray());
        }

        public void Delete(int lohnart)
        {
            Session.ExecuteNonQuery("DELETE FROM sal_lauweis_loa WHERE fk_loa = @p0", new[] { "p0" }, new object[] { lohnart });
        }

        /// <summary>Gibt der kopierten Lohnart <paramref name="nach"/> die Zuordnung der Lohnart <paramref name="von"/>.</summary>
        public void Copy(int von, int nach)
        {
            var model = Data(von);
            if (model == null)
                return;
            model.fk_loa = nach;
            Save(model);
        }

        /// <summary>
        /// Löscht alle Zuordnungen und weist die Lohnarten neu nach ihren Eigenschaften zu: steuerpflichtige Lohnarten,
        /// die kein Abzug sind, der Ziffer 1 (Lohn); Abzüge für AHV/IV/EO, ALV und NBU (Jahresauswertung) der Ziffer 9,
        /// BVG-Beiträge der Ziffer 10.1, Quellensteuer-Abzüge der Ziffer 12. Gibt die Zahl der Zuordnungen zurück.
        /// </summary>
        public int SetzeStandard()
        {
            Session.ExecuteNonQuery("DELETE FROM sal_lauweis_loa");
            var n = 0;
            foreach (var loa in new Lohnart().Data(true).Where(x => x.b_hilfslohnart != 1 && x.b_nichtrechnen != 1))
            {
                var typ = (TypJahresAuswertung?)loa.TypJahresAuswertung;
                var model = new LohnausweisStruct { fk_loa = loa.key.Key_Lohnart };
                if (loa.b_abzug == 1)
                {
                    model.LA_9 = typ == TypJahresAuswertung.AHV_Beitrag || typ == TypJahresAuswertung.ALV_Beitrag
                                 || typ == TypJahresAuswertung.ALVZ_Beitrag || typ == TypJahresAuswertung.UVG_Beitrag;
                    model.LA_101 = typ == TypJahresAuswertung.BVG_Beitrag;
                    model.LA_12 = loa.QSTTyp != null;
                }
                else
                {
                    model.LA_1 = loa.b_pflichtsteuer == 1 && loa.b_basislohnart != 1 && loa.b_netto != 1;
                }
                if (!(model.LA_1 || model.LA_9 || model.LA_101 || model.LA_12))
                    continue;
                Save(model);
                n++;
            }
            return n;
        }
    }
}
