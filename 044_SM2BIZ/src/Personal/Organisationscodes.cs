/*
 * Handles the organisation code assigned to a position, keyed per position and payroll run. A
 * stored assignment stays in effect for later runs until another one is stored for the same
 * position. Organisationscode.GetList returns the non-deleted codes on offer for a run.
 * MitarbeiterOrgCode reads the assignment in effect and writes or removes the one for an exact
 * run, using the default XPO session. OrganisationscodesStruct is the returned code, and its
 * equality depends only on the code's key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.API.i18n;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ
{
    /// <summary>Der Organisationscode einer Stelle für einen Lohnlauf (Tabelle sal_mitarbeiterorgcode).</summary>
    [Persistent("sal_mitarbeiterorgcode")]
    public class sal_mitarbeiterorgcode : XPLiteObject
    {
        public sal_mitarbeiterorgcode() : base() { }
        public sal_mitarbeiterorgcode(Session session) : base(session) { }

        /// <summary>
        /// The position and the payroll run together form the composite key, so each position can
        /// hold at most one row per run.
        /// </summary>
        public struct OrgCodeKey
        {
            [Persistent("fk_mastelle")]
            public int fk_mastelle { get; set; }
            [Persistent("fk_lohnlauf")]
            public int fk_lohnlauf { get; set; }
        }

        [Key, Persistent]
        public OrgCodeKey key { get; set; }
        public int fk_orgcode { get; set; }
        public DateTime? insertdate { get; set; }
        [Size(255)]
        public string insertuser { get; set; }
    }

    /// <summary>Ein Organisationscode, wie ihn die Stelle in einem Lohnlauf wählen kann (aus sal_orgcodes).</summary>
    public class OrganisationscodeRow
    {
        /// <summary>
        /// This key is built in memory only and is not persisted: the same code appears once per
        /// requested run.
        /// </summary>
        public struct RowKey
        {
            public int fk_lohnlauf { get; set; }
            public int key_orgcode { get; set; }
        }

        public RowKey key { get; set; }
        public int? fk_firma { get; set; }
        public string kuerzel { get; set; }
        public string bezeichnung0 { get; set; }
        public string bezeichnung1 { get; set; }
        public string bezeichnung2 { get; set; }
        public string bezeichnung3 { get; set; }
    }

    /// <summary>Die Organisationscodes (sal_orgcodes), die im Lohnlauf gewählt werden können: die nicht gelöschten.</summary>
    public class Organisationscode
    {
        public List<OrganisationscodeRow> GetList(Session session, int lohnlauf)
        {
            session = session ?? XpoDefault.Session;
            // The standard firm is looked up once and copied into every row; it is null when there
            // is no standard firm.
            var firma = Firma.StandardFirmaData(session)?.key_firma;
            // All codes are loaded first; the deleted flag and the sort by kuerzel are applied in
            // memory.
            return session.Query<sal_orgcodes>().ToList().Where(x => !x.deleted).OrderBy(x => x.kuerzel).Select(x => new OrganisationscodeRow
            {
                key = new OrganisationscodeRow.RowKey { fk_lohnlauf = lohnlauf, key_orgcode = x.key_orgcode },
                fk_firma = firma,
                kuerzel = x.kuerzel,
                bezeichnung0 = x.Bezeichnung0,
                bezeichnung1 = x.Bezeichnung1,
                bezeichnung2 = x.Bezeichnung2,
                bezeichnung3 = x.Bezeichnung3
            }).ToList();
        }
    }

    /// <summary>
    /// Der Organisationscode der Stellen je Lohnlauf: gilt im Lohnlauf der zuletzt (im selben oder einem früheren Lohnlauf)
    /// gesetzte.
    /// </summary>
    public class MitarbeiterOrgCode
    {
        private static Session Session => XpoDefault.Session;

        /// <summary>Der Organisationscode der Stelle im Lohnlauf, null ohne.</summary>
        public OrganisationscodesStruct Data(int keyStelle, int lohnlauf)
        {
            // All assignment rows are loaded, and the one with the highest run key not above the
            // requested run wins. For example, with rows at runs 5 and 9, a request for run 7 gets
            // run 5's code, and a request for run 4 gets none.
            var row = Session.Query<sal_mitarbeiterorgcode>().ToList()
                .Where(x => x.key.fk_mastelle == keyStelle && x.key.fk_lohnlauf <= lohnlauf)
                .OrderByDescending(x => x.key.fk_lohnlauf).FirstOrDefault();
            // The deleted flag of the code is not checked here, unlike in GetList; a code key that
            // is no longer found yields null.
            var code = row == null ? null : Session.GetObjectByKey<sal_orgcodes>(row.fk_orgcode);
            // fk_lohnlauf is the requested run, not the run in which the assignment was stored.
            return code == null ? null : new OrganisationscodesStruct
            {
                key_orgcode = code.key_orgcode, fk_lohnlauf = lohnlauf, fk_firma = Firma.StandardFirmaData()?.key_firma, kuerzel = code.kuerzel.SecureTrim(),
                Bezeichnung0 = code.Bezeichnung0, Bezeichnung1 = code.Bezeichnung1, Bezeichnung2 = code.Bezeichnung2, Bezeichnung3 = code.Bezeichnung3
            };
        }

        /// <summary>Setzt den Organisationscode der Stelle ab dem Lohnlauf.</summary>
        public void Save(int keyStelle, int lohnlauf, int keyOrgcode)
        {
            var key = new sal_mitarbeiterorgcode.OrgCodeKey { fk_mastelle = keyStelle, fk_lohnlauf = lohnlauf };
            // Saving again for the same position and run overwrites that run's code; runs before
            // and after it keep their own rows.
            var row = Session.GetObjectByKey<sal_mitarbeiterorgcode>(key) ?? new sal_mitarbeiterorgcode(Session) { key = key };
            row.fk_orgcode = keyOrgcode;
            // The timestamp and user are replaced on every save, not only when the row is first
            // inserted.
            row.insertdate = DateTime.Now;
            row.insertuser = SessionManager.Current?.LoggedInUser.Loginname;
            row.Save();
        }

        /// <summary>Entfernt den im Lohnlauf gesetzten Organisationscode der Stelle.</summary>
        public void Delete(int keyStelle, int lohnlauf)
        {
            // Only the row of this exact run is removed. After that, Data falls back to the most
            // recent earlier assignment, if there is one.
            var row = Session.GetObjectByKey<sal_mitarbeiterorgcode>(new sal_mitarbeiterorgcode.OrgCodeKey { fk_mastelle = keyStelle, fk_lohnlauf = lohnlauf });
            row?.Delete();
        }
    }
}

namespace SM2.BIZ.Model
{
    /// <summary>Ein Organisationscode zur Auswahl auf der Stelle (Kürzel und Bezeichnung in vier Sprachen).</summary>
    public class OrganisationscodesStruct : I18nBezeichnung
    {
        public int key_orgcode { get; set; }
        public int fk_lohnlauf { get; set; }
        public int? fk_firma { get; set; }
        public string kuerzel { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }

        /// <summary>
        /// Two instances are equal whenever their code keys match, regardless of run, firm or text,
        /// and the hash uses the same key.
        /// </summary>
        public override bool Equals(object obj) => obj is OrganisationscodesStruct o && o.key_orgcode == key_orgcode;
        public override int GetHashCode() => key_orgcode;
        public override string ToString() => kuerzel;
    }
}
