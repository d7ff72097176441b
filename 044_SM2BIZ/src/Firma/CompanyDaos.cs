using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.API.i18n;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Payroll.Model;

namespace SM2.BIZ
{
    /// <summary>
    /// Die Werte (Codes 1-20) der Reserve-Lohncodes (sal_resLcDynBez): ihre Bezeichnungen in der Sprache des Benutzers.
    /// </summary>
    public class ResLohncodeDynBezDao
    {
        /// <summary>Die Bezeichnungen der Codes 1-20 eines Reserve-Lohncodes.</summary>
        public class CodeValues
        {
            public CodeValues(int lohncodenr)
            {
                Lohncodenr = lohncodenr;
            }

            public int Lohncodenr { get; }
            public string Code1 { get; set; }
            public string Code2 { get; set; }
            public string Code3 { get; set; }
            public string Code4 { get; set; }
            public string Code5 { get; set; }
            public string Code6 { get; set; }
            public string Code7 { get; set; }
            public string Code8 { get; set; }
            public string Code9 { get; set; }
            public string Code10 { get; set; }
            public string Code11 { get; set; }
            public string Code12 { get; set; }
            public string Code13 { get; set; }
            public string Code14 { get; set; }
            public string Code15 { get; set; }
            public string Code16 { get; set; }
            public string Code17 { get; set; }
            public string Code18 { get; set; }
            public string Code19 { get; set; }
            public string Code20 { get; set; }

            /// <summary>Die Bezeichnung des Codes 1-20.</summary>
            public string this[int code]
            {
                get => (string)typeof(CodeValues).GetProperty("Code" + code)?.GetValue(this);
                set => typeof(CodeValues).GetProperty("Code" + code)?.SetValue(this, value);
            }
        }

        public const int CodeCount = 20;

        /// <summary>Die Bezeichnungen der Codes des Reserve-Lohncodes.</summary>
        public CodeValues ByLohncode(int lohncodenr)
        {
            var values = new CodeValues(lohncodenr);
            foreach (var row in Rows(XpoDefault.Session, lohncodenr))
            {
                if (row.code >= 1 && row.code <= CodeCount)
                {
                    values[row.code] = I18nUtils.GetBezeichnung(row);
                }
            }

            return values;
        }

        /// <summary>Die Bezeichnung eines Codes, null wenn er keine hat.</summary>
        public string ByLohncodeAndCode(int lohncodenr, int code)
        {
            var row = Rows(XpoDefault.Session, lohncodenr).FirstOrDefault(x => x.code == code);
            return row == null ? null : I18nUtils.GetBezeichnung(row);
        }

        /// <summary>Speichert die Bezeichnungen (Sprache des Benutzers) der Codes; ein leerer Code wird entfernt.</summary>
        public void Save(Session session, CodeValues values)
        {
            var rows = Rows(session, values.Lohncodenr);
            for (var code = 1; code <= CodeCount; code++)
            {
                var text = values[code].SecureTrim();
                var row = rows.FirstOrDefault(x => x.code == code);
                if (string.IsNullOrEmpty(text))
                {
                    row?.Delete();
                    continue;
                }

                row = row ?? new sal_resLcDynBez(session) { lohncodenr = values.Lohncodenr, code = code };
                I18nUtils.SetBezeichnung(row, text);
                row.insertdate = DateTime.Now;
                row.insertuser = SessionManager.Current?.LoggedInUser?.Loginname;
                row.insertmachine = Environment.MachineName;
                row.Save();
            }
        }

        /// <summary>Entfernt alle Codes des Reserve-Lohncodes.</summary>
        public void ClearValues(Session session, int lohncodenr)
        {
            session.Delete(Rows(session, lohncodenr));
        }

        /// <summary>Die wählbaren Werte (0-19) mit den Bezeichnungen der Codes 1-20.</summary>
        internal List<(int Wert, string Bezeichnung)> Werte(int lohncodenr)
        {
            var values = ByLohncode(lohncodenr);
            return Enumerable.Range(0, CodeCount).Select(x => (x, values[x + 1])).ToList();
        }

        private static List<sal_resLcDynBez> Rows(Session session, int lohncodenr)
        {
            return new XPCollection<sal_resLcDynBez>(session, new BinaryOperator("lohncodenr", lohncodenr)).ToList();
        }
    }

    /// <summary>Die Reserve-Lohncodes der Stellen (sal_firmareslohncode).</summary>
    public class Firmareslohncode
    {
        private readonly ResLohncodeDynBezDao _dynBezDao = new ResLohncodeDynBezDao();

        /// <summary>Die frei definierbaren Reserve-Lohncodes, nach Nummer.</summary>
        public IEnumerable<sal_firmareslohncode> FreeData(Session session)
        {
            return All(session).Where(x => !x.vorkonfiguriert);
        }

        /// <summary>Die vom Programm vorkonfigurierten Reserve-Lohncodes, nach Nummer.</summary>
        public IEnumerable<sal_firmareslohncode> ReservedData(Session session)
        {
            return All(session).Where(x => x.vorkonfiguriert);
        }

        /// <summary>Die wählbaren Werte des Reserve-Lohncodes (Wert 0-19 = Code 1-20).</summary>
        public List<FirmareslohncodeCodes> ResCodes(int lohncodenr)
        {
            return _dynBezDao.Werte(lohncodenr).ConvertAll(x => new FirmareslohncodeCodes(x.Wert, x.Bezeichnung));
        }

        /// <summary>Die Bezeichnung eines Werts (Code Wert + 1).</summary>
        public string GetWertText(int lohncodenr, int wert)
        {
            return _dynBezDao.ByLohncodeAndCode(lohncodenr, wert + 1);
        }

        /// <summary>The name of the reserve wage code (in the user's language), empty if there is none.</summary>
        public static string Data(int lohncodenr)
        {
            return All(null).FirstOrDefault(x => x.key.lohncodenr == lohncodenr) is { } row ? Commons.API.i18n.I18nUtils.GetBezeichnung(row) : string.Empty;
        }

        private static List<sal_firmareslohncode> All(Session session)
        {
            return new XPCollection<sal_firmareslohncode>(session ?? XpoDefault.Session).ToList().OrderBy(x => x.key.lohncodenr).ToList();
        }
    }

    /// <summary>Die Reserve-Lohncodes der Mitarbeiter (sal_firmareslohncodepers).</summary>
    public class Firmareslohncodepers
    {
        private readonly ResLohncodeDynBezDao _dynBezDao = new ResLohncodeDynBezDao();

        public IEnumerable<sal_firmareslohncodepers> FreeData(Session session)
        {
            return All(session).Where(x => !x.vorkonfiguriert);
        }

        public IEnumerable<sal_firmareslohncodepers> ReservedData(Session session)
        {
            return All(session).Where(x => x.vorkonfiguriert);
        }

        public List<FirmareslohncodepersCodes> ResCodes(int lohncodenr)
        {
            return _dynBezDao.Werte(lohncodenr).ConvertAll(x => new FirmareslohncodepersCodes(x.Wert, x.Bezeichnung));
        }

        public string GetWertText(int lohncodenr, int wert)
        {
            return _dynBezDao.ByLohncodeAndCode(lohncodenr, wert + 1);
        }

        /// <summary>The name of the reserve wage code (in the user's language), empty if there is none.</summary>
        public static string Data(int lohncodenr)
        {
            return All(null).FirstOrDefault(x => x.key.lohncodenr == lohncodenr) is { } row ? Commons.API.i18n.I18nUtils.GetBezeichnung(row) : string.Empty;
        }

        private static List<sal_firmareslohncodepers> All(Session session)
        {
            return new XPCollection<sal_firmareslohncodepers>(session ?? XpoDefault.Session).ToList().OrderBy(x => x.key.lohncodenr).ToList();
        }
    }

    /// <summary>Die Zusatzfelder der Firma (sal_firmazusatzfelder).</summary>
    public class FirmaZusatzFelder
    {
        public IEnumerable<sal_firmazusatzfelder> FreeData(Session session)
        {
            return All(session).Where(x => !x.vorkonfiguriert);
        }

        public IEnumerable<sal_firmazusatzfelder> ReservedData(Session session)
        {
            return All(session).Where(x => x.vorkonfiguriert);
        }

        private static List<sal_firmazusatzfelder> All(Session session)
        {
            return new XPCollection<sal_firmazusatzfelder>(session ?? XpoDefault.Session).ToList().OrderBy(x => x.key.zusatzfeldnr).ToList();
        }
    }

    /// <summary>Die individuellen Tabellen der Firma (sal_individualtabellen).</summary>
    public class IndividualTabelle : Basis
    {
        public XPCollection<sal_individualtabellen> Data(Session session = null)
        {
            return new XPCollection<sal_individualtabellen>(session ?? XpoDefault.Session, null,
                new SortProperty("key_individual", DevExpress.Xpo.DB.SortingDirection.Ascending));
        }

        public override int GetUniqueKey(Session session)
        {
            var keys = Data(session).Select(x => x.key_individual).ToList();
            return keys.Count == 0 ? 1 : keys.Max() + 1;
        }
    }

    /// <summary>Die Zeilen der individuellen Tabellen (sal_firmaindividualtabellen).</summary>
    public class FirmaIndividualTabelle
    {
        /// <summary>Die Zeilen der Tabelle, nach Zeilennummer.</summary>
        public XPCollection<sal_firmaindividualtabellen> Data(Session session, int individualId)
        {
            return new XPCollection<sal_firmaindividualtabellen>(session ?? XpoDefault.Session,
                new BinaryOperator("key.fk_individual", individualId),
                new SortProperty("key.zeile", DevExpress.Xpo.DB.SortingDirection.Ascending));
        }

        /// <summary>Die nächste freie Zeilennummer der Tabelle.</summary>
        public int GetNextZeile(Session session, int individualId)
        {
            var rows = Data(session, individualId).ToList();
            return rows.Count == 0 ? 1 : rows.Max(x => x.key.zeile) + 1;
        }
    }

    /// <summary>Die Listen der Lohnstrukturerhebung (sal_firmalse).</summary>
    public class FirmaLSE
    {
        public List<sal_firmalse> Data(Session session, LSE art)
        {
            return new XPCollection<sal_firmalse>(session ?? XpoDefault.Session, new BinaryOperator("Art", (int)art)).ToList()
                .OrderBy(x => x.Sort).ToList();
        }

        /// <summary>Die Einträge einer Liste als Collection, die die Auswahl der Stelle bindet und bearbeitet, nach Sortierung.</summary>
        public static XPCollection Data(LSE art)
        {
            return new XPCollection(XpoDefault.Session, typeof(sal_firmalse), new BinaryOperator("Art", (int)art),
                new SortProperty("Sort", DevExpress.Xpo.DB.SortingDirection.Ascending));
        }

        /// <summary>Die Bezeichnung des Eintrags in der Sprache des Benutzers, leer ohne Eintrag.</summary>
        public static string Data(int? lseId)
        {
            var row = lseId.HasValue ? XpoDefault.Session.GetObjectByKey<sal_firmalse>(lseId.Value) : null;
            return row == null ? string.Empty : I18nUtils.GetBezeichnung(row);
        }

        /// <summary>Die nächste Sortiernummer der Liste.</summary>
        public int GetNextSortKey(LSE art)
        {
            var rows = Data(null, art);
            return rows.Count == 0 ? 1 : rows.Max(x => x.Sort) + 1;
        }
    }

    /// <summary>Die Angaben der Stellen zur Lohnstrukturerhebung (sal_stellestat).</summary>
    public class StelleLSE
    {
        /// <summary>Ob eine Stelle den Eintrag (Vertragsart, Ausbildung, berufliche Stellung, Lohnvereinbarung) verwendet.</summary>
        public bool IsUsed(int lseId)
        {
            var count = XpoDefault.Session.ExecuteScalar(
                "SELECT COUNT(*) FROM sal_stellestat WHERE Lohnvereinbarung = @id OR Ausbildung = @id OR BeruflicheStellung = @id OR Vertragsart = @id",
                new[] { "id" }, new object[] { lseId });
            return Convert.ToInt32(count) > 0;
        }
    }
}
