/*
 * Plain data record for one child. Every flag and date is nullable, so an unset value stays
 * distinct from false or from a given date.
 */
using System;

namespace ImportExportService.API.Model
{
    /// <summary>A child of an employee with its allowance and withholding-tax periods.</summary>
    public class Kind
    {
        public string Name { get; set; }
        public string Vorname { get; set; }
        public string AhvNr { get; set; }
        /// <summary>Order of the child (Kind-Nr.).</summary>
        public int SortKey { get; set; }
        public DateTime? Geburtsdatum { get; set; }
        public bool? Maennlich { get; set; }
        /// <summary>
        /// Each Has or Is flag is paired with the date fields after it that limit that allowance or
        /// tax period, and either part may be left unset.
        /// </summary>
        public bool? HasKinderzulagen { get; set; }
        public DateTime? KinderzulagenBis { get; set; }
        public bool? HasAusbildungszulagen { get; set; }
        public DateTime? AusbildungszulagenVon { get; set; }
        public DateTime? AusbildungszulagenBis { get; set; }
        public bool? IsQstRelevant { get; set; }
        public DateTime? QstRelevantBis { get; set; }
    }
}
