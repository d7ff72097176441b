/*
 * A flat data row for the accounting export with no database mapping. Rows are either filled field
 * by field or built from a group of rows by the merging constructor. That constructor copies every
 * writable property from the group's first row by reflection and then replaces Amount with the
 * rounded sum of the group. The properties come in blocks: salary run, salary code, amount,
 * employee, department, then debit and credit account, cost centre, view 3 and VAT, each for both
 * sides.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SM2.BIZ.Model
{
    /// <summary>
    /// Eine Zeile des ReWe-Exports: eine Buchung eines Kontierungslaufs (sal_jahrfibu) mit Lohnlauf, Lohnart,
    /// Mitarbeiter, Abteilung, Soll-/Habenkonto, Kostenstellen und Sicht 3 in den vier Sprachen.
    /// </summary>
    public class FibuDataExportModel
    {
        /// <summary>
        /// Used when a row is filled field by field with an object initializer.
        /// </summary>
        public FibuDataExportModel() { }

        /// <summary>Die Zusammenfassung mehrerer Zeilen (gleiche Lohnart und Konten): die erste Zeile mit der Summe der Beträge.</summary>
        public FibuDataExportModel(List<FibuDataExportModel> rows)
        {
            // First() throws InvalidOperationException on an empty list, so a group must contain
            // at least one row.
            var first = rows.First();
            // Reflection picks up every public property with a setter, so a property added later
            // is copied without changes here. Employee, department, cost centre and view fields
            // therefore describe only the first row even when the group spans several employees.
            foreach (var p in typeof(FibuDataExportModel).GetProperties().Where(p => p.CanWrite))
                p.SetValue(this, p.GetValue(first));
            // Overwrites the Amount copied from the first row. Example: 12.341 and 7.6 sum to
            // 19.941, which is stored as 19.94. Each amount is summed with its own sign, and
            // SHFaktor is taken from the first row only.
            Amount = Math.Round(rows.Sum(x => x.Amount), 2);
        }

        public int Laufnummer { get; set; }
        public string Mandant { get; set; }
        /// <summary>Der Buchungstext (aus der Vorlage der Optionen).</summary>
        public string Bezeichnung { get; set; }
        public string Zusatz { get; set; }

        public int LLKey { get; set; }
        public DateTime LLDate { get; set; }
        public string LLShort { get; set; }
        public string LLBezeichnung { get; set; }
        public DateTime LLAccountingDate { get; set; }

        public int SalCodeKey { get; set; }
        public string SalCodeNo { get; set; }
        public string SalCodeCaptionDE { get; set; }
        public string SalCodeCaptionFR { get; set; }
        public string SalCodeCaptionIT { get; set; }
        public string SalCodeCaptionEN { get; set; }

        /// <summary>
        /// Not rounded for single rows; only the merging constructor rounds to two decimals.
        /// </summary>
        public double Amount { get; set; }
        /// <summary>1 = Soll an Haben, -1 = Gegenbuchung (negativer Betrag).</summary>
        public int SHFaktor { get; set; }
        public DateTime AccDate { get; set; }
        public string AccDescription { get; set; }
        public bool AccFixed { get; set; }

        /// <summary>
        /// Nullable, so a row can carry no employee key.
        /// </summary>
        public int? EmplKey { get; set; }
        public string EmplNo { get; set; }
        public string EmplName { get; set; }
        public string EmplFirstName { get; set; }

        public string JobDepartmentNr { get; set; }
        public string JobDepartmentDE { get; set; }
        public string JobDepartmentFR { get; set; }
        public string JobDepartmentIT { get; set; }
        public string JobDepartmentEN { get; set; }

        /// <summary>
        /// The debit (Soll) and credit (Haben) blocks mirror each other: number, captions in DE,
        /// FR, IT and EN, the view 3 and view 4 flags, and the ObbenixID and PelriDorD ids.
        /// </summary>
        public string FibuSollNo { get; set; }
        public string FibuSollDE { get; set; }
        public string FibuSollFR { get; set; }
        public string FibuSollIT { get; set; }
        public string FibuSollEN { get; set; }
        public bool FibuSollView3Active { get; set; }
        public bool FibuSollView4Active { get; set; }
        public int? ObbenixID_FibuSoll { get; set; }
        public Guid? PelriDorD_FibuSoll { get; set; }

        public string FibuHabenNo { get; set; }
        public string FibuHabenDE { get; set; }
        public string FibuHabenFR { get; set; }
        public string FibuHabenIT { get; set; }
        public string FibuHabenEN { get; set; }
        public bool FibuHabenView3Active { get; set; }
        public bool FibuHabenView4Active { get; set; }
        public int? ObbenixID_FibuHaben { get; set; }
        public Guid? PelriDorD_FibuHaben { get; set; }

        /// <summary>
        /// The cost centre blocks have the same number, caption and id fields but no view flags.
        /// </summary>
        public string KstSollNo { get; set; }
        public string KstSollDE { get; set; }
        public string KstSollFR { get; set; }
        public string KstSollIT { get; set; }
        public string KstSollEN { get; set; }
        public int? ObbenixID_KstSoll { get; set; }
        public Guid? PelriDorD_KstSoll { get; set; }

        public string KstHabenNo { get; set; }
        public string KstHabenDE { get; set; }
        public string KstHabenFR { get; set; }
        public string KstHabenIT { get; set; }
        public string KstHabenEN { get; set; }
        public int? ObbenixID_KstHaben { get; set; }
        public Guid? PelriDorD_KstHaben { get; set; }

        public string View3SollNo { get; set; }
        public string View3SollDE { get; set; }
        public string View3SollFR { get; set; }
        public string View3SollIT { get; set; }
        public string View3SollEN { get; set; }
        /// <summary>
        /// Nullable, so a missing view 3 value is distinct from 0.
        /// </summary>
        public double? View3SollValue { get; set; }
        public int? ObbenixID_Sicht3Soll { get; set; }
        public Guid? PelriDorD_Sicht3Soll { get; set; }

        public string View3HabenNo { get; set; }
        public string View3HabenDE { get; set; }
        public string View3HabenFR { get; set; }
        public string View3HabenIT { get; set; }
        public string View3HabenEN { get; set; }
        public double? View3HabenValue { get; set; }
        public int? ObbenixID_Sicht3Haben { get; set; }
        public Guid? PelriDorD_Sicht3Haben { get; set; }

        /// <summary>
        /// VAT data comes separately for each side. Rate and quote are nullable, and the two flags
        /// default to false.
        /// </summary>
        public string MwstIsoSoll { get; set; }
        public string MwstCodeSoll { get; set; }
        public string MwstBeschreibungSoll { get; set; }
        public string MwstKontoSoll { get; set; }
        public bool MwstInklusiveSoll { get; set; }
        public bool MwstVorsteuerSoll { get; set; }
        public double? MwstSatzSoll { get; set; }
        public double? MwstQuoteSoll { get; set; }
        public string MwstIsoHaben { get; set; }
        public string MwstCodeHaben { get; set; }
        public string MwstBeschreibungHaben { get; set; }
        public string MwstKontoHaben { get; set; }
        public bool MwstInklusiveHaben { get; set; }
        public bool MwstVorsteuerHaben { get; set; }
        public double? MwstSatzHaben { get; set; }
        public double? MwstQuoteHaben { get; set; }
    }
}
