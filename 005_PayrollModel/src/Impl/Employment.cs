using Commons;
using Payroll.Model.API;
using System;
using static Payroll.Model.API.Enums;
using Commons.API.i18n;

namespace Payroll.Model.Impl
{
    /// <summary>
    /// Berufslehrheim-Mitarbeiter
    /// </summary>
    public class Employment : IEmployment, I18nDescription
    {
        public IEmployee Employee { get; set; }

        #region IEmployment-Member

        public int Id { get; set; }

        /// <summary>
        /// Dt_Beginn
        /// </summary>
        public DateTime EntryDate { get; set; }

        /// <summary>
        /// Dt_Ende
        /// </summary>
        public DateTime? LeaveDate { get; set; }

        /// <summary>
        /// Str_StdenWoch
        /// </summary>
        public double? HoursPerWeek { get; set; }

        /// <summary>
        /// Str_Lektionen_Woche
        /// </summary>
        public double? NrOfLessons { get; set; }

        /// <summary>
        /// Bool_blockiert_1
        /// </summary>
        public bool IsLocked { get; set; }

        /// <summary>
        /// Bool_aktiv_1
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Int_Beschaeftigungsart
        /// 0 = "Lehrzeit"
        /// 1 = "monatlich"
        /// 12 = "Stunden-Std. (Dez., Mont.)"
        /// 2 = "Stunden-Inst. (Dez., Mont.)"
        /// 3 = "Ausbilder mtl"
        /// 7 = "Lektionslohn mtl"
        /// 6 = "Lektionslohn 13 Monatslohn"
        /// 13 = "Stunden 13 Monatslohn"
        /// 11 = "Freiwillige Lohnzah (alle)"
        /// 10 = "Lehrlinge im 13. Monat (alle)"
        /// 20 = "Stundenabr. o. Lohn. v. 1.1.1999"
        /// 50 = "Anvon offiz. übernommen"
        /// 51 = "Vorlage für neu geschaffene"
        /// </summary>
        public Payroll.Model.API.Enums.EmploymentType Type { get; set; }

        /// <summary>
        /// Bool_NachSalaer
        /// </summary>
        public bool IsSupplementaryPayment { get; set; }

        /// <summary>
        /// Flt_BeschaeftigteAnteil
        /// </summary>
        public double? ActivityRate { get; set; }

        /// <summary>
        /// Bool_nicht_in_Statistik_aufnehmen
        /// </summary>
        public bool NoStatistics { get; set; }
        #endregion IEmployment-Member

        public Commons.WorkingType WorkingType { get; set; }

        public string Description0 { get; set; }
        public string Description1 { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }

        #region object overrides
        public override string ToString()
        {
            return string.Format("Employment[Id:{0}, Employee:{1}, IsLocked:{2},IsActive:{3}]",
                Id, Employee, IsLocked, IsActive);
        }
        #endregion object overrides

        public bool? OASIFreeAmountRenounced { get; set; }
    }
}
