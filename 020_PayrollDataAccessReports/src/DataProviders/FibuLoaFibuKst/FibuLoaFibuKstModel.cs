/*
 * Holds one report row as built by the provider's Map: keys, amounts, trimmed texts and
 * language-dependent captions of the entity, plus the computed Details, DetailPlus and
 * DetailMinus. Every member is a settable property except Vorzeichen, which is derived on each
 * read.
 */
using System;

namespace Payroll.DataAccess.Reports.DataProviders.FibuLoaFibuKst
{
    public class FibuLoaFibuKstModel
    {
        public int FK_Firma { get; set; }
        public int ParRunKey { get; set; }
        public int ParPeriodeKey { get; set; }
        public int JobKey { get; set; }
        public int EmplKey { get; set; }
        public int SalCodeKey { get; set; }
        public int KstSollKey { get; set; }
        public int KstHabenKey { get; set; }
        public int FibuSollKey { get; set; }
        public int FibuHabenKey { get; set; }
        /// <summary>
        /// Derived from AmountYearPositiv on every read: 12.5 gives "+", while 0 and negative
        /// values both give "-".
        /// </summary>
        public string Vorzeichen { get { return AmountYearPositiv > 0 ? "+" : "-"; } }
        public double AmountYearPositiv { get; set; }
        public double AmountYearNegativ { get; set; }
        public double AmountAcc { get; set; }
        public string EmplName { get; set; }
        public string EmplFirstName { get; set; }
        public string EmplNo { get; set; }
        public int JobSortKey { get; set; }
        public string EmplMasterKstNo { get; set; }
        public string EmplMasterKst { get; set; }
        public string SalCode { get; set; }
        public string FibuSollNo { get; set; }
        public string FibuSoll { get; set; }
        public string FibuHabenNo { get; set; }
        public string FibuHaben { get; set; }
        public string KstSollNo { get; set; }
        public string KstSoll { get; set; }
        public string JobPosition { get; set; }
        public int FibuSollKstActive { get; set; }
        public int FibuHabenKstActive { get; set; }
        public string KstHabenNo { get; set; }
        public string KstHaben { get; set; }
        /// <summary>
        /// Flags such as this one are kept as int. The provider compares SalCodeDeparture with -1
        /// and uses the sign of its product with AmountYearTotalPositiv, and it compares
        /// SalCodeAccounted with 0.
        /// </summary>
        public int SalCodeDeparture { get; set; }
        public int SalCodeAccounted { get; set; }
        public int SalCodeDefaultSoll { get; set; }
        public int SalCodeDefaultHaben { get; set; }
        public int SalCodeSplitType { get; set; }
        public int SalCodeConstCostCenter { get; set; }
        public double AmountYearTotalPositiv { get; set; }
        public double AmountYearTotalNegativ { get; set; }
        public DateTime AccDate { get; set; }
        public string AccFixed { get; set; }
        public string AccExported { get; set; }
        public int AccErrorCode { get; set; }
        public string AccDescription { get; set; }
        public int View3HabenKey { get; set; }
        public string View3HabenNo { get; set; }
        public string View3Haben { get; set; }
        public int View3SollKey { get; set; }
        public string View3SollNo { get; set; }
        public string View3Soll { get; set; }
        public int View4HabenKey { get; set; }
        public string View4HabenNo { get; set; }
        public string View4Haben { get; set; }
        public int View4SollKey { get; set; }
        public string View4SollNo { get; set; }
        public string View4Soll { get; set; }
        public string View3SollValue { get; set; }
        public string View3HabenValue { get; set; }
        public string View4SollValue { get; set; }
        public string View4HabenValue { get; set; }
        public int SHFaktor { get; set; }
        public int FibuSollView3Active { get; set; }
        public int FibuSollView4Active { get; set; }
        public int FibuHabenView3Active { get; set; }
        public int FibuHabenView4Active { get; set; }
        public string ClientCaption { get; set; }
        public string ClientStreet { get; set; }
        public string ClientZip { get; set; }
        public string ClientCity { get; set; }
        /// <summary>
        /// Set by the provider's GetDetails: empty, or one translated note for a code with
        /// SalCodeDeparture -1 or SalCodeAccounted 0, with the latter taking precedence.
        /// </summary>
        public string Details { get; set; }
        /// <summary>
        /// When AmountAcc is non-zero, exactly one of DetailPlus and DetailMinus carries it and the
        /// other is 0; when AmountAcc is 0, both are 0.
        /// </summary>
        public double DetailPlus { get; set; }
        public double DetailMinus { get; set; }
    }
}
