/*
 * Loads and saves the company's insurance records by type, canton, key or key list, and converts
 * them to and from VersicherungModel. Typed lookups go through GetVersicherungen, which filters in
 * the database to enabled rows (Enabled null or true) sorted by sortkey, then key. All applies the
 * same sort in memory over every row and can include the disabled ones. Canton lookups compare the
 * short name that CantonService gives for fk_kanton with the argument after SecureTrim. Save finds
 * or creates the row in the given session, copies the model onto it, fills parent and company, and
 * reloads the default session's copy when another session was used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.Service;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ.Dao
{
    /// <summary>
    /// Die Versicherungen der Firma (sal_versicherungen): nach Typ (VersTyp = LohncodePerson), Kanton (QST, FAK) und
    /// als Bearbeitungsmodelle.
    /// </summary>
    public interface IVersicherungDao
    {
        sal_versicherungen ByPk(int id);
        XPCollection<sal_versicherungen> GetVersicherungen(LohncodePerson typ, Session session = null);
        XPCollection<sal_versicherungen> GetVersicherungen(List<LohncodePerson> typen, Session session = null);
        List<VersicherungModel> GetModels(LohncodePerson typ);
        List<VersicherungModel> GetModels(List<LohncodePerson> typen);
        List<VersicherungModel> GetModels(List<int> ids);
        List<VersicherungModel> GetModelList(bool showDeleted = false);
        VersicherungModel GetModel(int id);
        sal_versicherungen GetQstVersicherungByKanton(int kanton);
        sal_versicherungen GetQstVersicherungByKanton(string kanton);
        List<sal_versicherungen> GetQstVersicherungByKantons(List<string> kantone);
        sal_versicherungen GetFakVersicherungByKanton(string kanton);
        List<sal_versicherungen> GetFakVersicherungByKantons(List<string> fakBezeichnungen);
        VersicherungModel GetFakVerbandVersicherungByKanton(string kanton);
        void Save(VersicherungModel model);
        void Save(Session session, VersicherungModel model, sal_versicherungen parent = null);
        VersicherungModel ToModel(sal_versicherungen versicherung);
        sal_versicherungen ByPk(Session session, int id);
        List<sal_versicherungen> ByPKs(List<int> ids);
        List<sal_versicherungen> GetList(Session session);
        sal_versicherungen GetAhvVersicherung();
        bool IsFakVerbandActive();
    }

    /// <inheritdoc cref="IVersicherungDao"/>
    public class VersicherungDao : IVersicherungDao
    {
        /// <summary>
        /// A single canton service for this DAO instance, used by every short-name comparison.
        /// </summary>
        private readonly CantonService _cantonService = new CantonService();

        /// <summary>
        /// The fallback session for every method that receives no session, read anew on each
        /// access.
        /// </summary>
        private static Session Session => XpoDefault.Session;

        public sal_versicherungen ByPk(int id)
        {
            return Session.GetObjectByKey<sal_versicherungen>(id);
        }

        public sal_versicherungen ByPk(Session session, int id)
        {
            // A null session falls back to the default one, and an unknown key returns null.
            return (session ?? Session).GetObjectByKey<sal_versicherungen>(id);
        }

        public List<sal_versicherungen> ByPKs(List<int> ids)
        {
            // Looks up each duplicate id once and drops unknown ids. The result follows the first
            // appearance of each id, so [3, 1, 3, 99] gives rows 3 and 1 when 99 does not exist.
            return ids.Distinct().Select(x => ByPk(x)).Where(x => x != null).ToList();
        }

        /// <summary>Alle nicht gelöschten Versicherungen.</summary>
        public List<sal_versicherungen> GetList(Session session)
        {
            // Loads every row and filters in memory. Enabled null counts as enabled and only false
            // is dropped, the same rule as the database filter in GetVersicherungen.
            return new XPCollection<sal_versicherungen>(session ?? Session).ToList()
                .Where(x => x.Enabled != false).OrderBy(x => x.sortkey).ThenBy(x => x.key_versicherung).ToList();
        }

        /// <summary>Die AHV-Versicherung (VersTyp 5001).</summary>
        public sal_versicherungen GetAhvVersicherung()
        {
            // With several AHV insurances, the lowest sortkey wins, then the lowest key. Returns
            // null when none is enabled.
            return GetVersicherungen(LohncodePerson.AHV).FirstOrDefault();
        }

        /// <summary>Ob der FAK-Verband (VersTyp 5020) eingeschaltet ist.</summary>
        public bool IsFakVerbandActive()
        {
            // True as soon as one enabled FAKVERB insurance exists, whatever its canton.
            return GetVersicherungen(LohncodePerson.FAKVERB).Any();
        }

        /// <summary>Die nicht gelöschten Versicherungen des Typs.</summary>
        public XPCollection<sal_versicherungen> GetVersicherungen(LohncodePerson typ, Session session = null)
        {
            // Wraps the single type in a list so both overloads share one query.
            return GetVersicherungen(new List<LohncodePerson> { typ }, session);
        }

        /// <summary>Die nicht gelöschten Versicherungen der Typen, nach Sortierung und Schlüssel.</summary>
        public XPCollection<sal_versicherungen> GetVersicherungen(List<LohncodePerson> typen, Session session = null)
        {
            // VersTyp is stored as int, so each enum value is cast to int and boxed for
            // InOperator. The Enabled clause treats null as enabled.
            var criteria = CriteriaOperator.And(
                new InOperator("VersTyp", typen.Select(x => (object)(int)x).ToArray()),
                CriteriaOperator.Parse("Enabled Is Null Or Enabled = True"));
            // Returns a lazily loaded collection in the given session or the default one, sorted
            // by sortkey, then key.
            return new XPCollection<sal_versicherungen>(session ?? Session, criteria,
                new SortProperty("sortkey", DevExpress.Xpo.DB.SortingDirection.Ascending),
                new SortProperty("key_versicherung", DevExpress.Xpo.DB.SortingDirection.Ascending));
        }

        public List<VersicherungModel> GetModels(LohncodePerson typ)
        {
            return GetVersicherungen(typ).Select(ToModel).ToList();
        }

        public List<VersicherungModel> GetModels(List<LohncodePerson> typen)
        {
            return GetVersicherungen(typen).Select(ToModel).ToList();
        }

        public List<VersicherungModel> GetModels(List<int> ids)
        {
            // Uses All(true), so disabled insurances are included. The result follows sortkey and
            // key, not the order of ids, and unknown ids are skipped.
            return All(true).Where(x => ids.Contains(x.key_versicherung)).Select(ToModel).ToList();
        }

        /// <summary>Alle Versicherungen, die gelöschten nur auf Wunsch.</summary>
        public List<VersicherungModel> GetModelList(bool showDeleted = false)
        {
            // With the default false, rows whose Enabled is false are left out; null counts as
            // enabled.
            return All(showDeleted).Select(ToModel).ToList();
        }

        public VersicherungModel GetModel(int id)
        {
            var versicherung = ByPk(id);
            // Returns null for an unknown id instead of an empty model.
            return versicherung == null ? null : ToModel(versicherung);
        }

        /// <summary>Die Quellensteuer-Versicherung des Kantons (Kanton-Nummer), null wenn es keine gibt.</summary>
        public sal_versicherungen GetQstVersicherungByKanton(int kanton)
        {
            // Compares the canton number directly and returns the first enabled match in sortkey
            // order.
            return GetVersicherungen(LohncodePerson.QST).FirstOrDefault(x => x.fk_kanton == kanton);
        }

        /// <summary>Die Quellensteuer-Versicherung des Kantons (Kürzel, z.B. "BE"), null wenn es keine gibt.</summary>
        public sal_versicherungen GetQstVersicherungByKanton(string kanton)
        {
            // Only the argument goes through SecureTrim, and string == then compares it ordinally
            // and case-sensitively with the short name. The first enabled match in sortkey order
            // wins.
            return GetVersicherungen(LohncodePerson.QST)
                .FirstOrDefault(x => _cantonService.GetCantonShortName(x.fk_kanton) == kanton.SecureTrim());
        }

        /// <summary>Die Quellensteuer-Versicherungen der Kantone (Kürzel).</summary>
        public List<sal_versicherungen> GetQstVersicherungByKantons(List<string> kantone)
        {
            // Matches the list entries as given, without trimming. Every enabled QST insurance
            // whose short name is in the list is returned, more than one per canton if several
            // exist.
            return GetVersicherungen(LohncodePerson.QST)
                .Where(x => kantone.Contains(_cantonService.GetCantonShortName(x.fk_kanton))).ToList();
        }

        /// <summary>Die Familienausgleichskasse des Kantons (Kürzel), null wenn es keine gibt.</summary>
        public sal_versicherungen GetFakVersicherungByKanton(string kanton)
        {
            // Matches enabled FAK insurances by canton short name the same way as the string QST
            // lookup.
            return GetVersicherungen(LohncodePerson.FAK)
                .FirstOrDefault(x => _cantonService.GetCantonShortName(x.fk_kanton) == kanton.SecureTrim());
        }

        /// <summary>Die Versicherungen der Familienausgleichskassen (sal_familienak) mit den Bezeichnungen.</summary>
        public List<sal_versicherungen> GetFakVersicherungByKantons(List<string> fakBezeichnungen)
        {
            // Loads every fund into memory and matches on its trimmed bezeichnung, not on a
            // canton. Funds without an insurance are skipped, the insurance's Enabled flag is not
            // checked, and two funds sharing one insurance return it twice.
            return Session.Query<sal_familienak>().ToList()
                .Where(x => x.fk_versicherung != null && fakBezeichnungen.Contains(x.bezeichnung.SecureTrim()))
                .Select(x => x.fk_versicherung)
                .ToList();
        }

        /// <summary>
        /// Der FAK-Verband (VersTyp 5020) des Kantons (Kürzel), null wenn es keinen gibt. Die Verbände der Kantone sind
        /// nie eingeschaltet (nur der Verband ohne Kanton wird aktiviert).
        /// </summary>
        public VersicherungModel GetFakVerbandVersicherungByKanton(string kanton)
        {
            // Uses All(true) because GetVersicherungen would drop disabled rows, and the cantonal
            // associations are never enabled.
            var verband = All(true).Where(x => x.VersTyp == (int)LohncodePerson.FAKVERB)
                .FirstOrDefault(x => _cantonService.GetCantonShortName(x.fk_kanton) == kanton.SecureTrim());
            return verband == null ? null : ToModel(verband);
        }

        public void Save(VersicherungModel model)
        {
            // Saves in the default session with no parent.
            Save(Session, model);
        }

        /// <summary>
        /// Speichert das Modell (neu: Schlüssel 0, unter <paramref name="parent"/>) in der Session und schreibt den
        /// Schlüssel ins Modell zurück.
        /// </summary>
        public void Save(Session session, VersicherungModel model, sal_versicherungen parent = null)
        {
            // A null session means the default one. The row lookup, the creation and the company
            // lookup all use this session.
            session = session ?? Session;
            // A key of 0 or below, or a positive key that no longer exists, creates a new row.
            // Insert user, date and machine are set only when the row is created.
            var row = model.key_versicherung > 0 ? session.GetObjectByKey<sal_versicherungen>(model.key_versicherung) : null;
            if (row == null)
            {
                row = new sal_versicherungen(session)
                {
                    insertdate = DateTime.Now,
                    insertuser = SessionManager.Current?.LoggedInUser?.Loginname,
                    insertmachine = Environment.MachineName
                };
            }

            // CopyValues also writes fk_parent and fk_firma from the model, so the parent and
            // company steps must come after it to override or fill those values.
            CopyValues(model, row);
            if (parent != null)
            {
                row.fk_parent = parent.key_versicherung;
            }

            // A model with fk_firma 0 gets the standard company of this session, or stays 0 when
            // there is none.
            if (row.fk_firma == 0)
            {
                row.fk_firma = Firma.StandardFirmaData(session)?.key_firma ?? 0;
            }

            row.Save();
            // The key of a new row is only known after Save, so it is copied back into the model
            // here.
            model.key_versicherung = row.key_versicherung;
            // A save through another session leaves the default session's cached copy stale.
            // Reloading it makes later reads through Session see the new values.
            if (session != Session)
            {
                Session.GetObjectByKey<sal_versicherungen>(row.key_versicherung)?.Reload();
            }
        }

        public VersicherungModel ToModel(sal_versicherungen versicherung)
        {
            // Returns null for a null input.
            return versicherung == null ? null : new VersicherungModel(versicherung);
        }

        private static List<sal_versicherungen> All(bool showDeleted)
        {
            // Reads the whole table into memory before filtering and sorting. With showDeleted
            // true, rows whose Enabled is false are kept.
            return Session.Query<sal_versicherungen>().ToList()
                .Where(x => showDeleted || x.Enabled != false)
                .OrderBy(x => x.sortkey).ThenBy(x => x.key_versicherung)
                .ToList();
        }

        /// <summary>Überträgt die Felder der Versicherung ins Modell.</summary>
        public static void CopyValues(sal_versicherungen from, VersicherungModel to)
        {
            // The key is copied as well, so the model identifies its row for a later Save.
            to.key_versicherung = from.key_versicherung;
            to.fk_firma = from.fk_firma;
            to.kuerzel = from.kuerzel;
            to.endstufe = from.endstufe;
            to.fk_parent = from.fk_parent;
            to.gesellschaft = from.gesellschaft;
            to.zusatz = from.zusatz;
            to.strasse = from.strasse;
            to.adresszusatz = from.adresszusatz;
            to.fk_plzort = from.fk_plzort;
            to.kontaktfunktion = from.kontaktfunktion;
            to.kontaktname = from.kontaktname;
            to.kontaktvorname = from.kontaktvorname;
            to.kontakttelefon = from.kontakttelefon;
            to.kontaktmobile = from.kontaktmobile;
            to.kontaktfax = from.kontaktfax;
            to.kontaktemail = from.kontaktemail;
            to.kontakthomepage = from.kontakthomepage;
            to.policeabrnr = from.policeabrnr;
            to.policename = from.policename;
            to.policenr = from.policenr;
            to.gridtyp = from.gridtyp;
            to.sortkey = from.sortkey;
            to.fromdate = from.fromdate;
            to.todate = from.todate;
            to.versNr1 = from.versNr1;
            to.versNr2 = from.versNr2;
            to.versNr3 = from.versNr3;
            to.versNr4 = from.versNr4;
            // A null Enabled becomes true, so a model filled here never holds null, and saving it
            // back stores true.
            to.Enabled = from.Enabled ?? true;
            to.VersTyp = from.VersTyp;
            to.fk_kanton = from.fk_kanton;
            to.UID = from.UID;
            to.Bezeichnung0 = from.Bezeichnung0;
            to.Bezeichnung1 = from.Bezeichnung1;
            to.Bezeichnung2 = from.Bezeichnung2;
            to.Bezeichnung3 = from.Bezeichnung3;
            to.Notizen0 = from.Notizen0;
            to.Notizen1 = from.Notizen1;
            to.Notizen2 = from.Notizen2;
            to.Notizen3 = from.Notizen3;
            to.Typ0 = from.Typ0;
            to.Typ1 = from.Typ1;
            to.Typ2 = from.Typ2;
            to.Typ3 = from.Typ3;
            to.NoneReason0 = from.NoneReason0;
            to.NoneReason1 = from.NoneReason1;
            to.NoneReason2 = from.NoneReason2;
            to.NoneReason3 = from.NoneReason3;
        }

        /// <summary>Überträgt die Felder des Modells (ohne Schlüssel) in die Versicherung.</summary>
        public static void CopyValues(VersicherungModel from, sal_versicherungen to)
        {
            // The key is not copied because Save has already located the row by it.
            to.fk_firma = from.fk_firma;
            to.kuerzel = from.kuerzel;
            to.endstufe = from.endstufe;
            to.fk_parent = from.fk_parent;
            to.gesellschaft = from.gesellschaft;
            to.zusatz = from.zusatz;
            to.strasse = from.strasse;
            to.adresszusatz = from.adresszusatz;
            to.fk_plzort = from.fk_plzort;
            to.kontaktfunktion = from.kontaktfunktion;
            to.kontaktname = from.kontaktname;
            to.kontaktvorname = from.kontaktvorname;
            to.kontakttelefon = from.kontakttelefon;
            to.kontaktmobile = from.kontaktmobile;
            to.kontaktfax = from.kontaktfax;
            to.kontaktemail = from.kontaktemail;
            to.kontakthomepage = from.kontakthomepage;
            to.policeabrnr = from.policeabrnr;
            to.policename = from.policename;
            to.policenr = from.policenr;
            to.gridtyp = from.gridtyp;
            to.sortkey = from.sortkey;
            to.fromdate = from.fromdate;
            to.todate = from.todate;
            to.versNr1 = from.versNr1;
            to.versNr2 = from.versNr2;
            to.versNr3 = from.versNr3;
            to.versNr4 = from.versNr4;
            // Enabled is taken as given, so false in the model removes the row from
            // GetVersicherungen and GetList.
            to.Enabled = from.Enabled;
            to.VersTyp = from.VersTyp;
            to.fk_kanton = from.fk_kanton;
            to.UID = from.UID;
            to.Bezeichnung0 = from.Bezeichnung0;
            to.Bezeichnung1 = from.Bezeichnung1;
            to.Bezeichnung2 = from.Bezeichnung2;
            to.Bezeichnung3 = from.Bezeichnung3;
            to.Notizen0 = from.Notizen0;
            to.Notizen1 = from.Notizen1;
            to.Notizen2 = from.Notizen2;
            to.Notizen3 = from.Notizen3;
            to.Typ0 = from.Typ0;
            to.Typ1 = from.Typ1;
            to.Typ2 = from.Typ2;
            to.Typ3 = from.Typ3;
            to.NoneReason0 = from.NoneReason0;
            to.NoneReason1 = from.NoneReason1;
            to.NoneReason2 = from.NoneReason2;
            to.NoneReason3 = from.NoneReason3;
        }
    }
}
