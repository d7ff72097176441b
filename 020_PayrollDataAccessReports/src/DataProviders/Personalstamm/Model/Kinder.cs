/*
 * Holds one child of an employee: identity data, and whether child and education allowances apply
 * together with the dates they run until or between.
 */
using System;

namespace Payroll.DataAccess.Reports.DataProviders.Personalstamm.Model
{
    public class Kinder
    {
        public string Name { get; set; }
        public string Vorname { get; set; }
        /// <summary>
        /// Not nullable, unlike the employee's own birth date, so an unset value reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime Geburtsdatum { get; set; }
        public string Geschlecht { get; set; }
        public string SozialVersNr { get; set; }
        public string KiZuBerechtigt { get; set; }
        public DateTime? KizuBis { get; set; }
        public string Ausbildungzulagen { get; set; }
        public DateTime? AusbildungzulagenVon { get; set; }
        public DateTime? AusbildungzulagenBis { get; set; }
    }
}
