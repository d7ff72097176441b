/*
 * Holds an employee's position: function, department, grading, validity dates, workload,
 * workplace, pay settings such as holiday pay and 13th salary handling, base salary, vacation
 * entitlement and statistic classification.
 */
using System;

namespace Payroll.DataAccess.Reports.DataProviders.Personalstamm.Model
{
    public class Stelle
    {
        public string Bezeichnung { get; set; }
        public string Funktion { get; set; }
        public string Abteilung { get; set; }
        public string HierEinstufung { get; set; }
        public DateTime? Von { get; set; }
        public DateTime? Bis { get; set; }
        /// <summary>
        /// Pensum, Wochenstunden and Lektionen are nullable, so a missing workload is not the same
        /// as zero.
        /// </summary>
        public double? Pensum { get; set; }
        public double? Wochenstunden { get; set; }
        public double? Lektionen { get; set; }
        public string BUR { get; set; }
        public Adresse Arbeitsort { get; set; }
        public string Lohnstatus { get; set; }
        public string LohnzahlungenProJahr { get; set; }
        public string Anstellungsstatus { get; set; }
        public string FARBeitrag { get; set; }
        public string Parifond { get; set; }
        public string Feriengeld { get; set; }
        public string Feiertagentschädigung { get; set; }
        public string Monatslohn13 { get; set; }
        public string AuszahlungMonatslohn13 { get; set; }
        public string RückstellungMonatslohn13 { get; set; }
        public string AutomLohnfortZahlung { get; set; }
        /// <summary>
        /// GrundLohn and FerienAnspruch are plain doubles and read as 0 when unset.
        /// </summary>
        public double GrundLohn { get; set; }
        public double FerienAnspruch { get; set; }
        public string Lohnzahlung { get; set; }
        /// <summary>
        /// Nested classification with its own flags; Stelle itself stores the 13th salary settings
        /// as strings.
        /// </summary>
        public Statistic Statistic { get; set; }
        public string MainCostCenter { get; set; }
        public string WorkingType { get; set; }
    }
}
