/*
 * Carries the options for building a declaration: the reporting period, the same span moved to the
 * prior year, employee selections, flags and the Uart selection value. The constructor fixes Date
 * and VorJahrDate, and neither can change afterwards. Each Is…Selected property tests Uart against
 * one BrirelioAuswahl value through Commons.Utils.IsOfType. Several of them are also true whenever
 * the entry/exit selection is set.
 */
using System;
using System.Collections.Generic;
using Commons;
using Payroll.Model.API;
using Payroll.Model.Impl;

namespace Payroll.Brirelio.ModelBuilder
{
    public class BrirelioXmlInputParams
    {
        /// <summary>
        /// Taken from the current culture when the object is created, not when a declaration is
        /// built.
        /// </summary>
        public Language Language { get; set; } = CultureInfoProvider.GetCurrent().Language;
        /// <summary>
        /// Starts as an empty list rather than null, so callers can add to it or iterate it without
        /// a null check.
        /// </summary>
        public List<int> EmployeeToBeExcluded { get; set; } = new List<int>();

        /// <summary>
        /// Neither date is checked, so a dateVon later than dateBis is stored as given.
        /// </summary>
        public BrirelioXmlInputParams(DateTime dateVon, DateTime dateBis)
        {
            Date = new Range<DateTime>
            {
                Start = dateVon,
                End = dateBis
            };
            // Built from the FirstDayOfPrevYear and LastDayOfPrevYear extensions, applied to
            // dateVon and dateBis respectively.
            VorJahrDate = new Range<DateTime>
            {
                Start = dateVon.FirstDayOfPrevYear(),
                End = dateBis.LastDayOfPrevYear()
            };
        }

        public Rectificate Rectificate { get; set; }

        public bool AdressLeft { get; set; }

        public bool Is4Test { get; set; }

        public bool ProPerson { get; set; }

        public string ErsatzMeldung { get; set; }

        /// <summary>
        /// The single selection value that every Is…Selected property below reads.
        /// </summary>
        public uint Uart
        {
            get;
            set;
        }

        public ReportDataType ReportDataType { get; set; }

        /// <summary>
        /// Get-only and set only in the constructor.
        /// </summary>
        public IRange<DateTime> VorJahrDate { get; }

        public IRange<DateTime> Date { get; }

        /// <summary>
        /// Has no initializer, so it is null until a caller assigns it, unlike
        /// EmployeeToBeExcluded.
        /// </summary>
        public List<IEmployee> MitarbeiterSelection { get; set; }
        public List<IEmployee> EAMitarbeiterSelection { get; set; }
        public bool KeineQuellensteuerQuittung { get; set; }
        public bool StellenpensumUnterdrücken { get; set; }

        public string Kanton { get; set; }

        /// <summary>
        /// An entry/exit selection also makes the AHV, BVG and FAK checks true. UVG, UVGZ, KTG,
        /// QST, statistics, tax and cross-border are not turned on by it.
        /// </summary>
        public bool IsAHVSelected =>
            Commons.Utils.IsOfType(Uart, BrirelioAuswahl.AHV) || IsEintrittAustrittSelected;

        public bool IsEintrittAustrittSelected =>
            Commons.Utils.IsOfType(Uart, BrirelioAuswahl.EA);

        public bool IsBVGSelected =>
            Commons.Utils.IsOfType(Uart, BrirelioAuswahl.BVG) || IsEintrittAustrittSelected;

        public bool IsUVGSelected =>
            Commons.Utils.IsOfType(Uart, BrirelioAuswahl.UVG);

        public bool IsUVGZSelected =>
            Commons.Utils.IsOfType(Uart, BrirelioAuswahl.UVGZ);

        public bool IsKTGSelected =>
            Commons.Utils.IsOfType(Uart, BrirelioAuswahl.KTG);

        public bool IsFAKSelected =>
            Commons.Utils.IsOfType(Uart, BrirelioAuswahl.FAK) || IsEintrittAustrittSelected;

        public bool IsQSTSelected =>
            Commons.Utils.IsOfType(Uart, BrirelioAuswahl.QST);

        public bool IsStatisticSelected =>
            Commons.Utils.IsOfType(Uart, BrirelioAuswahl.StatistikExport);

        public bool IsSteuerSelected =>
            Commons.Utils.IsOfType(Uart, BrirelioAuswahl.Steuer);

        public bool IsCrossBorderSelected =>
            Commons.Utils.IsOfType(Uart, BrirelioAuswahl.QSTGR);

        public int? LohnstatusNr { get; set; }
        public int? PlzOrtKey { get; set; }
        public int? AbteilungKey { get; set; }
        public DateTime? BvgDataDate { get; set; }
        public List<Ema> EinAustritte { get; set; }
        public int? QstCanton { get; set; }

        /// <summary>The request ID the declaration's request context carries (null: a new random one).</summary>
        public string RequestID { get; set; }

        /// <summary>Key of the salary run (sal_firmaLohnlaeufe) a monthly declaration is made for.</summary>
        public int SalarycycleId { get; set; }

        /// <summary>Whether the finished XML is checked against the declaration schema (false: only the model's own checks).</summary>
        public bool Validate { get; set; } = true;

        /// <summary>The KTG/UVG/UVGZ part is declared incomplete: a salary without insurance of that domain is left out instead of stopping the declaration with an error.</summary>
        public bool KtgIncomplete { get; set; }
        /// <summary>
        /// Same rule as KtgIncomplete, applied to the UVG part and, on the next line, to the UVGZ
        /// part.
        /// </summary>
        public bool UvgIncomplete { get; set; }
        public bool UvgzIncomplete { get; set; }
    }
}
