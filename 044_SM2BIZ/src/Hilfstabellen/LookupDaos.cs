using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.API.i18n;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>Die Ausbildungen (sal_ausbildung), ein Baum; gewählt werden die Blätter.</summary>
    public class Ausbildung : Basis
    {
        public List<sal_ausbildung> GetList(Session session)
        {
            return new XPCollection<sal_ausbildung>(session ?? XpoDefault.Session).ToList().OrderBy(x => x.AusbildungsNr).ThenBy(x => x.Key_Ausbildung).ToList();
        }

        /// <summary>Die Ausbildungen ohne untergeordnete.</summary>
        public List<sal_ausbildung> GetLeafs(Session session)
        {
            var all = GetList(session);
            var parents = new HashSet<int>(all.Where(x => x.FK_Parent != null).Select(x => x.FK_Parent.Key_Ausbildung));
            return all.Where(x => !parents.Contains(x.Key_Ausbildung)).ToList();
        }

        /// <summary>Die Bezeichnung der Ausbildung in der Sprache des Benutzers, leer wenn es sie nicht gibt.</summary>
        public static string Bezeichnung(int key)
        {
            var row = XpoDefault.Session.GetObjectByKey<sal_ausbildung>(key);
            return row == null ? string.Empty : I18nUtils.GetBezeichnung(row);
        }

        public override int GetUniqueKey(Session session)
        {
            var keys = new XPCollection<sal_ausbildung>(session ?? XpoDefault.Session).Select(x => x.Key_Ausbildung).ToList();
            return keys.Count == 0 ? 1 : keys.Max() + 1;
        }

        public void Delete(int? key)
        {
            if (key.HasValue)
            {
                XpoDefault.Session.GetObjectByKey<sal_ausbildung>(key.Value)?.Delete();
            }
        }
    }

    /// <summary>Die Abteilungen (sal_abteilungen).</summary>
    public partial class Abteilung
    {
        /// <summary>Die Abteilungen, auf Wunsch auch die inaktiven.</summary>
        public List<sal_abteilungen> Data(bool activeRowsOnly = true)
        {
            return activeRowsOnly ? GetAllActive(null).ToList() : GetAll(null);
        }

        public int GetUniqueKey()
        {
            var keys = XpoDefault.Session.Query<sal_abteilungen>().Select(x => x.key_abteilung).ToList();
            return keys.Count == 0 ? 1 : keys.Max() + 1;
        }
    }

    /// <summary>Die Führungsfunktionen / hierarchischen Stellungen (sal_fuehrungsfunktionen).</summary>
    public partial class FFunktion
    {
        /// <summary>Markiert die Funktion als inaktiv (sie bleibt für die Historie).</summary>
        public void MarkAsDeleted(int key)
        {
            var row = ByKey(XpoDefault.Session, key);
            if (row == null)
            {
                return;
            }

            row.inaktiv = true;
            row.Save();
        }
    }

    /// <summary>Die Nationalitäten (sal_nationalitaeten).</summary>
    public class Nationalitaet
    {
        public static sal_nationalitaeten Data(int? key)
        {
            return key.HasValue ? XpoDefault.Session.GetObjectByKey<sal_nationalitaeten>(key.Value) : null;
        }

        /// <summary>Die nicht gelöschten Nationalitäten, nach Bezeichnung.</summary>
        public XPCollection<sal_nationalitaeten> Data(Session session = null)
        {
            return new XPCollection<sal_nationalitaeten>(session ?? XpoDefault.Session, CriteriaOperator.Parse("deleted = False"),
                new SortProperty("bezeichnung0", DevExpress.Xpo.DB.SortingDirection.Ascending));
        }

        /// <summary>Ob eine andere (nicht gelöschte) Nationalität das Kürzel schon hat.</summary>
        public bool KürzelAlreadyExists(int id, string kuerzel)
        {
            return Data().Any(x => x.key_nationalitaet != id && string.Equals(x.kuerzel.SecureTrim(), kuerzel.SecureTrim(), StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Ob eine andere (nicht gelöschte) Nationalität den ISO-Code schon hat.</summary>
        public bool ISOCodeAlreadyExists(int id, string isoCode)
        {
            return Data().Any(x => x.key_nationalitaet != id && string.Equals(x.isocode.SecureTrim(), isoCode.SecureTrim(), StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>
    /// The salutation of a person (FK_Anrede = Commons.Anrede: 0 Frau, 2 Herr) with its gender. A class named
    /// SM2.BIZ.Anrede would clash with Commons.Anrede in every file that uses both namespaces, hence this name.
    /// </summary>
    public static class AnredeDao
    {
        public class AnredeInfo
        {
            public int Id { get; set; }
            /// <summary>"M" or "W".</summary>
            public string Geschlecht { get; set; }
            public string Bezeichnung { get; set; }
        }

        public static AnredeInfo GetAnrede(int key)
        {
            // The person pages store Commons.Anrede (AnredeControl); other keys are rows of sal_anreden.
            if (Enum.IsDefined(typeof(Commons.Anrede), key))
            {
                var anrede = (Commons.Anrede)key;
                return new AnredeInfo { Id = key, Geschlecht = anrede == Commons.Anrede.Herr ? "M" : "W", Bezeichnung = anrede.GetDescription() };
            }
            var row = XpoDefault.Session.GetObjectByKey<sal_anreden>(key);
            var geschlecht = row?.geschlecht.SecureTrim() ?? string.Empty;
            return new AnredeInfo { Id = key, Geschlecht = geschlecht.ToUpperInvariant().StartsWith("M") ? "M" : "W", Bezeichnung = row?.bezeichnung0.SecureTrim() };
        }
    }

    /// <summary>The default language of the client (sal_Sprachen.Vorgabe; German when none is marked).</summary>
    public static class Sprache
    {
        public static Payroll.Model.SpracheModel GetVorgabe()
        {
            var rows = new Dao.SpracheDao().GetRows();
            var row = rows.FirstOrDefault(x => x.Vorgabe == true) ?? rows.FirstOrDefault(x => x.Key_Sprache == (int)Commons.Language.DE) ?? rows.FirstOrDefault();
            return row == null ? null : new Payroll.Model.SpracheModel(row.Key_Sprache, row.Bezeichnung0, row.Bezeichnung1, row.Bezeichnung2, row.Bezeichnung3, row.kuerzel);
        }

        /// <summary>The key of the default language, null without languages.</summary>
        public static int? GetVorgabePk() => GetVorgabe()?.Id;
    }

    /// <summary>Die Titel (sal_Titel).</summary>
    public partial class Titel
    {
        /// <summary>Die nicht gelöschten Titel, nach Kürzel.</summary>
        public List<sal_Titel> GetList(Session session)
        {
            return new XPCollection<sal_Titel>(session ?? XpoDefault.Session).ToList().Where(x => !x.Deleted).OrderBy(x => x.kuerzel).ToList();
        }
    }

    /// <summary>Die Verwandtschaftsgrade (sal_verwandtschaftsgrad).</summary>
    public class Verwandtschaftsgrad
    {
        public List<sal_verwandtschaftsgrad> GetList(Session session)
        {
            return new XPCollection<sal_verwandtschaftsgrad>(session ?? XpoDefault.Session).ToList().Where(x => !x.Deleted).OrderBy(x => x.kuerzel).ToList();
        }
    }

    /// <summary>Die Währungen (sal_waehrung).</summary>
    public class Waehrung
    {
        public List<sal_waehrung> GetList(Session session)
        {
            return new XPCollection<sal_waehrung>(session ?? XpoDefault.Session).ToList().OrderBy(x => x.isocode).ToList();
        }

        public XPCollection<sal_waehrung> Data()
        {
            return new XPCollection<sal_waehrung>(XpoDefault.Session, null, new SortProperty("isocode", DevExpress.Xpo.DB.SortingDirection.Ascending));
        }

        /// <summary>Der Text der Währung nach dem Format, leer wenn es sie nicht gibt.</summary>
        public static string Bezeichnung(int? key, Func<sal_waehrung, string> format)
        {
            var waehrung = key.HasValue ? XpoDefault.Session.GetObjectByKey<sal_waehrung>(key.Value) : null;
            return waehrung == null ? string.Empty : format(waehrung);
        }

        /// <summary>Die Vorgabewährung (sonst CHF), null ohne Währungen.</summary>
        public static int? GetVorgabe()
        {
            var all = new Waehrung().GetList(null);
            return (all.FirstOrDefault(x => x.vorgabe) ?? all.FirstOrDefault(x => x.isocode.SecureTrim() == "CHF"))?.key_waehrung;
        }

        /// <summary>Macht die Währung mit dem Kürzel zur einzigen Vorgabe.</summary>
        public static void SetVorgabe(string kuerzel)
        {
            foreach (var w in new Waehrung().GetList(null))
            {
                var vorgabe = w.kuerzel.SecureTrim() == kuerzel.SecureTrim();
                if (w.vorgabe != vorgabe)
                {
                    w.vorgabe = vorgabe;
                    w.Save();
                }
            }
        }

        /// <summary>Legt die Währung mit dem ISO-Code an oder führt ihre Bezeichnungen und ihren Kurs nach.</summary>
        public static void Actualize(string iso, string bez0, string bez1, string bez2, string bez3, double kurs, double einheit)
        {
            var w = new Waehrung().GetList(null).FirstOrDefault(x => x.isocode.SecureTrim() == iso)
                    ?? new sal_waehrung(XpoDefault.Session) { isocode = iso, kuerzel = iso };
            w.Bezeichnung0 = bez0;
            w.Bezeichnung1 = bez1;
            w.Bezeichnung2 = bez2;
            w.Bezeichnung3 = bez3;
            w.kurs = kurs;
            w.einheit = einheit;
            w.insertdate = DateTime.Now;
            w.insertuser = SessionManager.Current?.LoggedInUser?.Loginname;
            w.Save();
        }

        public int GetUniqueKey()
        {
            var keys = GetList(null).Select(x => x.key_waehrung).ToList();
            return keys.Count == 0 ? 1 : keys.Max() + 1;
        }
    }

    /// <summary>Die Mehrwertsteuer-Codes (sal_mwst).</summary>
    public class Mwst
    {
        public static XPCollection<sal_mwst> Data()
        {
            return new XPCollection<sal_mwst>(XpoDefault.Session, null, new SortProperty("Code", DevExpress.Xpo.DB.SortingDirection.Ascending));
        }

        /// <summary>Legt den Code an oder führt Beschreibung und Satz nach (Import aus der Buchhaltung).</summary>
        public static sal_mwst UpdateOrInsert(string code, string beschreibung, double satz)
        {
            var row = Data().FirstOrDefault(x => x.Code.SecureTrim() == code.SecureTrim()) ?? new sal_mwst(XpoDefault.Session) { Code = code.SecureTrim() };
            row.Beschreibung = beschreibung;
            row.Satz = satz;
            row.Save();
            return row;
        }
    }

    /// <summary>Die Kantone (sal_kantone).</summary>
    public class KantonDao
    {
        public sal_kantone ByPk(int? key)
        {
            return key.HasValue ? XpoDefault.Session.GetObjectByKey<sal_kantone>(key.Value) : null;
        }

        public List<sal_kantone> GetAll()
        {
            return XpoDefault.Session.Query<sal_kantone>().ToList().OrderBy(x => x.Kanton_kurz).ToList();
        }

        /// <summary>Die Kantone nach Kürzel.</summary>
        public Dictionary<string, sal_kantone> GetKantonKuerzelMap()
        {
            return GetAll().Where(x => !string.IsNullOrEmpty(x.Kanton_kurz)).GroupBy(x => x.Kanton_kurz.Trim()).ToDictionary(x => x.Key, x => x.First());
        }

        /// <summary>"Kürzel - Bezeichnung" der Kantone nach Schlüssel.</summary>
        public Dictionary<int, string> GetFormattedKantonKuerzelMap()
        {
            return GetAll().ToDictionary(x => x.key_kanton, x => x.Kanton_kurz.SecureTrim() + " - " + I18nUtils.GetBezeichnung(x));
        }
    }
}

namespace SM2.BIZ.Dao
{
    /// <summary>Die Sprachen (sal_Sprachen).</summary>
    public class SpracheDao
    {
        /// <summary>The languages as models (key, names in the four languages, short name), by key.</summary>
        public List<Payroll.Model.SpracheModel> GetAll()
        {
            return GetRows().ConvertAll(x => new Payroll.Model.SpracheModel(x.Key_Sprache, x.Bezeichnung0, x.Bezeichnung1, x.Bezeichnung2, x.Bezeichnung3, x.kuerzel));
        }

        public List<sal_Sprachen> GetRows()
        {
            return XpoDefault.Session.Query<sal_Sprachen>().ToList().OrderBy(x => x.Key_Sprache).ToList();
        }

        /// <summary>The client's default language (see SM2.BIZ.Sprache).</summary>
        public static Payroll.Model.SpracheModel GetVorgabe() => Sprache.GetVorgabe();

        public static int? GetVorgabePk() => Sprache.GetVorgabePk();
    }
}
