/*
 * Turns the bookings of a payroll run's accounting configuration into flat export rows with every
 * caption. It first loads the run and its configuration and returns an empty list if either is
 * missing. Next it loads the accounts, cost centres, views, wage types, employees, departments and
 * VAT assignments once each, into dictionaries keyed by database key. It then enriches each
 * booking from JahrFibu().Data by dictionary lookups alone, builds one FibuDataExportModel per
 * booking, and sorts the rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ
{
    /// <summary>Die Daten des ReWe-Exports: die Buchungen des Kontierungslaufs eines Lohnlaufs mit allen Bezeichnungen.</summary>
    public class ReWeExportData
    {
        /// <summary>Die Buchungen des Kontierungslaufs des Lohnlaufs (leer, wenn er nicht kontiert ist), nach Mitarbeiter und Lohnart.</summary>
        public List<FibuDataExportModel> GetReWeExportData(int lohnlauf)
        {
            // Every loader and raw query below gets this same default session, so all lookups read
            // through one connection context.
            var s = XpoDefault.Session;
            var ll = s.GetObjectByKey<sal_firmaLohnlaeufe>(lohnlauf);
            var config = FibuConfigBasis.ConfigOf(s, lohnlauf);
            // No bookings are read in this case; callers get an empty list, not an exception.
            if (ll == null || config == null)
                return new List<FibuDataExportModel>();

            // ToDictionary throws ArgumentException on a duplicate key; only the wage types are
            // grouped first, so only they tolerate duplicates.
            var konten = FibuKonto.Konten(s, lohnlauf).ToDictionary(x => x.key.key_konto);
            var kst = Kostenstelle.Alle(s, lohnlauf).ToDictionary(x => x.key.key_kst);
            var sichten = KstSichten.Alle(s, lohnlauf).ToDictionary(x => x.key.key_kst);
            // Column order matters to T below: 0 key, 1 wage type number, 2 to 5 captions DE, FR,
            // IT, EN. Convert.ToInt32 is needed because raw query values arrive as provider-typed
            // objects.
            var lohnarten = Rows(s, "SELECT Key_Lohnart, Loa_Nr, bezeichnung0, bezeichnung1, bezeichnung2, bezeichnung3 FROM sal_lohnarten")
                .GroupBy(r => Convert.ToInt32(r[0])).ToDictionary(g => g.Key, g => g.First());
            // Indices used later: 1 personnel number, 2 name, 3 first name.
            var personen = Rows(s, "SELECT key_mitarbeiter, PersNr, Name, Vorname FROM sal_mitarbeiter").ToDictionary(r => Convert.ToInt32(r[0]));
            // Keyed by the job key, because bookings point to FK_PersStelle. The inner join leaves
            // out jobs without a department, so their rows get null department fields.
            var abteilungen = Rows(s, "SELECT s.Key_MaStelle, a.kuerzel, a.bezeichnung0, a.bezeichnung1, a.bezeichnung2, a.bezeichnung3 " +
                                      "FROM sal_xxmitarbeiterstelle s JOIN sal_abteilungen a ON a.key_abteilung = s.FK_Abteilung")
                .ToDictionary(r => Convert.ToInt32(r[0]));
            // the VAT code of a wage type's assignment, on the debit side where the assignment says so, else on the credit side
            var mwstCodes = Mwst.Data().ToDictionary(x => x.Key_mwst);
            // Where a wage type has several assignments in the configuration, the first one read
            // is used.
            var loaMwst = FibuConfigLoa.Alle(s, config.key_config).GroupBy(x => x.key.fk_loa).ToDictionary(g => g.Key, g => g.First());
            // Reads column i of a looked-up row: a missing row gives null, and a non-string value
            // such as DBNull becomes null through the as cast.
            string T(object[] r, int i) => r == null ? null : (r[i] as string).SecureTrim();

            // The enriched rows are sorted by name, first name and wage type key. The default
            // string comparer puts null names, those of unknown employees, first.
            return new JahrFibu().Data(config.key_config, s).Select(b =>
            {
                // A key that is not found leaves the out variable null, so a missing reference
                // only empties the matching export fields.
                konten.TryGetValue(b.FK_FibuSoll, out var soll);
                konten.TryGetValue(b.FK_FibuHaben, out var haben);
                kst.TryGetValue(b.FK_KstSoll, out var kstSoll);
                kst.TryGetValue(b.FK_KstHaben, out var kstHaben);
                sichten.TryGetValue(b.FK_Sicht3, out var sicht3);
                lohnarten.TryGetValue(b.FK_Lohnart, out var loa);
                personen.TryGetValue(b.FK_Pers, out var person);
                abteilungen.TryGetValue(b.FK_PersStelle, out var abteilung);
                // The booking's single view-3 entry is shown only on a side whose account has view
                // 3 active. For example, with s3aktiv 1 on the debit account and 0 on the credit
                // account, only the View3Soll fields and View3SollValue are filled.
                var sicht3Soll = soll?.s3aktiv == 1 ? sicht3 : null;
                var sicht3Haben = haben?.s3aktiv == 1 ? sicht3 : null;
                loaMwst.TryGetValue(b.FK_Lohnart, out var loaKontierung);
                sal_mwst mwst = null;
                // mwst stays null when the wage type has no assignment or its VAT key is unknown.
                if (loaKontierung != null)
                    mwstCodes.TryGetValue(loaKontierung.MWSTCodeKey, out mwst);
                // MWSTSoll 1 puts the VAT code on the debit side only; any other value, or no
                // assignment, puts it on the credit side. A null mwst leaves both sides empty.
                var mwstSoll = loaKontierung?.MWSTSoll == 1 ? mwst : null;
                var mwstHaben = loaKontierung?.MWSTSoll == 1 ? null : mwst;
                // Amount uses Math.Round to 2 decimals, which rounds midpoints to even. SHFaktor
                // is -1 only for a negative amount, so zero counts as positive. SalCodeNo falls
                // back to the wage type key as text when no wage type row is found.
                return new FibuDataExportModel
                {
                    LLKey = lohnlauf, LLDate = ll.abrechnungsdatum, LLShort = ll.Kürzel0.SecureTrim(), LLBezeichnung = ll.Bezeichnung0.SecureTrim(),
                    LLAccountingDate = ll.fibudatum,
                    SalCodeKey = b.FK_Lohnart, SalCodeNo = T(loa, 1) ?? b.FK_Lohnart.ToString(),
                    SalCodeCaptionDE = T(loa, 2), SalCodeCaptionFR = T(loa, 3), SalCodeCaptionIT = T(loa, 4), SalCodeCaptionEN = T(loa, 5),
                    Amount = Math.Round(b.Betrag, 2), SHFaktor = b.Betrag < 0 ? -1 : 1,
                    AccDate = b.Datum, AccDescription = b.Buchungstext, AccFixed = b.Fixiert == 1,
                    EmplKey = b.FK_Pers, EmplNo = T(person, 1), EmplName = T(person, 2), EmplFirstName = T(person, 3),
                    JobDepartmentNr = T(abteilung, 1), JobDepartmentDE = T(abteilung, 2), JobDepartmentFR = T(abteilung, 3),
                    JobDepartmentIT = T(abteilung, 4), JobDepartmentEN = T(abteilung, 5),
                    FibuSollNo = soll?.fibukontonr.SecureTrim(), FibuSollDE = soll?.bezeichnung0.SecureTrim(), FibuSollFR = soll?.bezeichnung1.SecureTrim(),
                    FibuSollIT = soll?.bezeichnung2.SecureTrim(), FibuSollEN = soll?.bezeichnung3.SecureTrim(),
                    FibuSollView3Active = soll?.s3aktiv == 1, FibuSollView4Active = soll?.s4aktiv == 1,
                    ObbenixID_FibuSoll = soll?.ObbenixID, PelriDorD_FibuSoll = soll?.PelriDorD,
                    FibuHabenNo = haben?.fibukontonr.SecureTrim(), FibuHabenDE = haben?.bezeichnung0.SecureTrim(), FibuHabenFR = haben?.bezeichnung1.SecureTrim(),
                    FibuHabenIT = haben?.bezeichnung2.SecureTrim(), FibuHabenEN = haben?.bezeichnung3.SecureTrim(),
                    FibuHabenView3Active = haben?.s3aktiv == 1, FibuHabenView4Active = haben?.s4aktiv == 1,
                    ObbenixID_FibuHaben = haben?.ObbenixID, PelriDorD_FibuHaben = haben?.PelriDorD,
                    KstSollNo = kstSoll?.kstnr.SecureTrim(), KstSollDE = kstSoll?.bezeichnung0.SecureTrim(), KstSollFR = kstSoll?.bezeichnung1.SecureTrim(),
                    KstSollIT = kstSoll?.bezeichnung2.SecureTrim(), KstSollEN = kstSoll?.bezeichnung3.SecureTrim(),
                    ObbenixID_KstSoll = kstSoll?.ObbenixID, PelriDorD_KstSoll = kstSoll?.PelriDorD,
                    KstHabenNo = kstHaben?.kstnr.SecureTrim(), KstHabenDE = kstHaben?.bezeichnung0.SecureTrim(), KstHabenFR = kstHaben?.bezeichnung1.SecureTrim(),
                    KstHabenIT = kstHaben?.bezeichnung2.SecureTrim(), KstHabenEN = kstHaben?.bezeichnung3.SecureTrim(),
                    ObbenixID_KstHaben = kstHaben?.ObbenixID, PelriDorD_KstHaben = kstHaben?.PelriDorD,
                    View3SollNo = sicht3Soll?.kstnr.SecureTrim(), View3SollDE = sicht3Soll?.bezeichnung0.SecureTrim(), View3SollFR = sicht3Soll?.bezeichnung1.SecureTrim(),
                    View3SollIT = sicht3Soll?.bezeichnung2.SecureTrim(), View3SollEN = sicht3Soll?.bezeichnung3.SecureTrim(),
                    View3SollValue = sicht3Soll == null ? (double?)null : Math.Round(b.Betrag, 2),
                    ObbenixID_Sicht3Soll = sicht3Soll?.ObbenixID, PelriDorD_Sicht3Soll = sicht3Soll?.PelriDorD,
                    View3HabenNo = sicht3Haben?.kstnr.SecureTrim(), View3HabenDE = sicht3Haben?.bezeichnung0.SecureTrim(), View3HabenFR = sicht3Haben?.bezeichnung1.SecureTrim(),
                    View3HabenIT = sicht3Haben?.bezeichnung2.SecureTrim(), View3HabenEN = sicht3Haben?.bezeichnung3.SecureTrim(),
                    View3HabenValue = sicht3Haben == null ? (double?)null : Math.Round(b.Betrag, 2),
                    ObbenixID_Sicht3Haben = sicht3Haben?.ObbenixID, PelriDorD_Sicht3Haben = sicht3Haben?.PelriDorD,
                    MwstCodeSoll = mwstSoll?.Code.SecureTrim(), MwstBeschreibungSoll = mwstSoll?.Beschreibung.SecureTrim(), MwstKontoSoll = mwstSoll?.Konto.SecureTrim(),
                    MwstInklusiveSoll = mwstSoll?.Inklusive == true, MwstVorsteuerSoll = mwstSoll?.Vorsteuer == true, MwstSatzSoll = mwstSoll?.Satz, MwstQuoteSoll = mwstSoll?.Quote,
                    MwstCodeHaben = mwstHaben?.Code.SecureTrim(), MwstBeschreibungHaben = mwstHaben?.Beschreibung.SecureTrim(), MwstKontoHaben = mwstHaben?.Konto.SecureTrim(),
                    MwstInklusiveHaben = mwstHaben?.Inklusive == true, MwstVorsteuerHaben = mwstHaben?.Vorsteuer == true, MwstSatzHaben = mwstHaben?.Satz, MwstQuoteHaben = mwstHaben?.Quote
                };
            }).OrderBy(x => x.EmplName).ThenBy(x => x.EmplFirstName).ThenBy(x => x.SalCodeKey).ToList();
        }

        /// <summary>
        /// Reads only the first result set; each Values array holds the columns in the order of the
        /// SELECT.
        /// </summary>
        private static List<object[]> Rows(Session s, string sql) => s.ExecuteQuery(sql).ResultSet[0].Rows.Select(r => r.Values).ToList();
    }
}
