/*
 * Holds the parameters for the older payroll and payment reports: language, employee list, pay run
 * and period, payment options, and filters by status, postal place and department. It is a plain
 * settable bag with no validation. ToString renders a subset of it for logging or debugging.
 */
using System;
using System.Collections.Generic;
using Commons;

namespace SM2.Reports.InputParams
{
    /// <summary>
    ///     This is and old class that changed in SM2 refactoring and report structure rework. Report Outsourcing caused new
    ///     reporting classes.
    /// </summary>
    public class OldBaseReportInput : Commons.API.IReportParams
    {
        public Language Language { get; set; }

        public List<int> MitarbeiterList { get; set; }

        public int Lohnlauf { get; set; }

        /// <summary>
        /// The nullable dates let an unset value be told apart from a real date.
        /// </summary>
        public DateTime? LohnlaufDate { get; set; }

        public DateTime? PeriodFrom { get; set; }


        public DateTime? PeriodTo { get; set; }

        public bool NurBar { get; set; }

        public string FirmaKonto { get; set; }

        public string DatenTraegerID { get; set; }

        public string EzagBemerk1 { get; set; }

        public string EzagBemerk2 { get; set; }

        public string EzagBemerk3 { get; set; }

        public string EzagBemerk4 { get; set; }

        public bool VorMonatBeachten { get; set; }

        public int ZahlungsArt { get; set; }

        public int ZahlungsGruppe { get; set; }

        public int? LohnstatusNr { get; set; }

        public int? PlzOrtKey { get; set; }

        public int? AbteilungKey { get; set; }

        public bool NurMitAuszahlung { get; set; }

        /// <summary>
        /// The parts are joined with no separator, so for example Lohnlauf 5 and NurBar false give
        /// "Lohnlauf:5NurBar:False…". A null string or nullable adds empty text. Language,
        /// MitarbeiterList, LohnlaufDate, the period, the Ezag remarks and NurMitAuszahlung are
        /// left out.
        /// </summary>
        public override string ToString()
        {
            return "LohnblattInputParams[" +
                   $"Lohnlauf:{Lohnlauf}" +
                   $"NurBar:{NurBar}" +
                   "FirmaKonto:" + FirmaKonto +
                   "DatenTraegerID:" + DatenTraegerID +
                   $"VorMonatBeachten:{VorMonatBeachten}" +
                   $"ZahlungsArt:{ZahlungsArt}" +
                   $"LohnstatusNr:{LohnstatusNr}" +
                   $"PlzOrtKey:{PlzOrtKey}" +
                   $"AbteilungKey:{AbteilungKey}" +
                   $"ZahlungsGruppe:{ZahlungsGruppe}]";
        }
    }
}
