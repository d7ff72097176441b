/*
 * Persists the wage-structure statistics of a position as rows of sal_stellestat and maps them to
 * and from StelleStatisticModel. Enum-typed model fields are stored as nullable ints and cast back
 * on reading. ByStelle returns the data for a position, or a blank model that carries only the
 * position key. Save looks up the row first by Id, then by position, and otherwise inserts a new
 * one. It then writes the generated key back into the model, so a later Save updates the same row.
 * All calls use XpoDefault.Session.
 */
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using Payroll.Model;

namespace SM2.BIZ
{
    /// <summary>Die Angaben einer Stelle für die Lohnstrukturerhebung (Tabelle sal_stellestat).</summary>
    [Persistent("sal_stellestat")]
    public class sal_stellestat : XPLiteObject
    {
        public sal_stellestat() : base() { }
        public sal_stellestat(Session session) : base(session) { }

        /// <summary>
        /// Generated by the database; a row has 0 here until its first Save, and the model's Id
        /// mirrors it.
        /// </summary>
        [Key(true)]
        public int key_stellestat { get; set; }
        /// <summary>
        /// The shown code enforces no uniqueness per position; ByStelle and Save take the first
        /// matching row the query returns.
        /// </summary>
        public int fk_Stelle_Key { get; set; }
        /// <summary>
        /// Stores an enum value as int, with null meaning not set; ToModel casts it back without
        /// checking that the number is a defined member.
        /// </summary>
        public int? Lohnvereinbarung { get; set; }
        public int? Lohnart { get; set; }
        public int? Ausbildung { get; set; }
        public int? BeruflicheStellung { get; set; }
        public int? Vertragsart { get; set; }
        public bool Monatslohn { get; set; }
        /// <summary>
        /// The P_ prefix exists because an identifier cannot start with a digit; the model spells
        /// these fields _13Monatslohn and _14Monatslohn.
        /// </summary>
        public bool P_13Monatslohn { get; set; }
        public bool P_14Monatslohn { get; set; }
        public bool Stdlohn { get; set; }
        public bool FeiertagsEntsch { get; set; }
        public bool FerienVergütung { get; set; }
        public bool WeitereLohnbestandsteile { get; set; }
        public bool VerliehenesPersonal { get; set; }
        public bool StammPersonal { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string Profiling0 { get; set; }
        public string Profiling1 { get; set; }
        public string Profiling2 { get; set; }
        public string Profiling3 { get; set; }
    }
}

namespace SM2.BIZ.Dao
{
    /// <summary>Liest und schreibt die Statistik-Angaben der Stellen (sal_stellestat, eine Zeile je Stelle).</summary>
    public class StelleStatisticDao
    {
        private static Session Session => XpoDefault.Session;

        /// <summary>Die Angaben der Stelle; ein neues (leeres) Modell, wenn sie noch keine hat.</summary>
        public StelleStatisticModel ByStelle(int keyStelle)
        {
            var row = Session.Query<sal_stellestat>().FirstOrDefault(x => x.fk_Stelle_Key == keyStelle);
            // The blank model has Id 0, so saving it makes Save look the row up by position and
            // insert one if none exists.
            return row == null ? new StelleStatisticModel { EmploymentId = keyStelle } : ToModel(row);
        }

        public List<StelleStatisticModel> GetModels()
        {
            // Reads the whole table, one model per row, including every duplicate row of a
            // position.
            return Session.Query<sal_stellestat>().ToList().Select(ToModel).ToList();
        }

        public void Save(StelleStatisticModel model)
        {
            // Example: a blank model from ByStelle for position 7 has Id 0. The key lookup is
            // skipped and the position query finds nothing, so a new row with fk_Stelle_Key 7 is
            // created. A stale Id whose row is gone also falls through to the position lookup.
            var row = (model.Id > 0 ? Session.GetObjectByKey<sal_stellestat>(model.Id) : null)
                      ?? Session.Query<sal_stellestat>().FirstOrDefault(x => x.fk_Stelle_Key == model.EmploymentId)
                      ?? new sal_stellestat(Session) { fk_Stelle_Key = model.EmploymentId };
            row.Lohnvereinbarung = (int?)model.Lohnvereinbarung;
            row.Lohnart = (int?)model.Lohnart;
            row.Ausbildung = (int?)model.Ausbildung;
            row.BeruflicheStellung = (int?)model.BeruflicheStellung;
            // Already an int? in the model, so it needs no enum cast.
            row.Vertragsart = model.Vertragsart;
            row.Monatslohn = model.Monatslohn;
            row.P_13Monatslohn = model._13Monatslohn;
            row.P_14Monatslohn = model._14Monatslohn;
            row.Stdlohn = model.Stdlohn;
            row.FeiertagsEntsch = model.FeiertagsEntsch;
            row.FerienVergütung = model.FerienVergütung;
            row.WeitereLohnbestandsteile = model.WeitereLohnbestandsteile;
            row.VerliehenesPersonal = model.VerliehenesPersonal;
            row.StammPersonal = model.StammPersonal;
            row.Bezeichnung0 = model.Bezeichnung0;
            row.Bezeichnung1 = model.Bezeichnung1;
            row.Bezeichnung2 = model.Bezeichnung2;
            row.Bezeichnung3 = model.Bezeichnung3;
            row.Profiling0 = model.Profiling0;
            row.Profiling1 = model.Profiling1;
            row.Profiling2 = model.Profiling2;
            row.Profiling3 = model.Profiling3;
            row.Save();
            // Written back after Save has assigned the generated key, so the caller's model now
            // points at the stored row.
            model.Id = row.key_stellestat;
        }

        private static StelleStatisticModel ToModel(sal_stellestat row)
        {
            return new StelleStatisticModel
            {
                Id = row.key_stellestat,
                EmploymentId = row.fk_Stelle_Key,
                Lohnvereinbarung = (Lohnvereinbarung?)row.Lohnvereinbarung,
                Lohnart = (LohnzahlungStatisticType?)row.Lohnart,
                Ausbildung = (AusbildungType?)row.Ausbildung,
                BeruflicheStellung = (BeruflicheStellungType?)row.BeruflicheStellung,
                Vertragsart = row.Vertragsart,
                Monatslohn = row.Monatslohn,
                _13Monatslohn = row.P_13Monatslohn,
                _14Monatslohn = row.P_14Monatslohn,
                Stdlohn = row.Stdlohn,
                FeiertagsEntsch = row.FeiertagsEntsch,
                FerienVergütung = row.FerienVergütung,
                WeitereLohnbestandsteile = row.WeitereLohnbestandsteile,
                VerliehenesPersonal = row.VerliehenesPersonal,
                StammPersonal = row.StammPersonal,
                Bezeichnung0 = row.Bezeichnung0,
                Bezeichnung1 = row.Bezeichnung1,
                Bezeichnung2 = row.Bezeichnung2,
                Bezeichnung3 = row.Bezeichnung3,
                Profiling0 = row.Profiling0,
                Profiling1 = row.Profiling1,
                Profiling2 = row.Profiling2,
                Profiling3 = row.Profiling3
            };
        }
    }
}
