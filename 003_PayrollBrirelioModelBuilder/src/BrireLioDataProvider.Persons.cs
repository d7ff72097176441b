/*
 * Data-provider members the person and salary builders ask about an employee: the dates on which
 * the AHV state changes (coming of age, AHV pension age from the company's AHV table) and the
 * special case of French cross-border commuters in the cantons that deduct no withholding tax from
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Payroll.Model.API;
using SM2.BIZ;

namespace Payroll.Brirelio.ModelBuilder
{
    public partial class BrireLioDataProvider
    {
        /// <summary>Age of majority; the AHV declaration splits a period at the month after it.</summary>
        private const int MajorAge = 18;

        /// <summary>Codes of the AHV table's rows with the pension age of men and of women.</summary>
        private const int AhvPensionAgeMenCode = 102, AhvPensionAgeWomenCode = 103;

        /// <summary>
        /// Cantons that, by the agreement on French cross-border commuters, deduct no withholding tax from
        /// people living in France (they are taxed there).
        /// </summary>
        private static readonly Dictionary<string, List<Canton>> NoQstDeductionCantonsByCountry = new Dictionary<string, List<Canton>>
        {
            ["FR"] = new List<Canton> { Canton.VD, Canton.NE, Canton.JU, Canton.SO, Canton.BS, Canton.BL, Canton.BE, Canton.VS }
        };

        private AhvDataProvider.AhvData _ahvData;

        public void AddValidationError(string source, string error) => AddValidationError(source, error, null);

        public DateTime GetMajorAgeDate(IEmployee employee)
        {
            return employee?.BirthDate == null ? DateTime.MaxValue : Commons.Utils.GetMajorAgeDate(employee.BirthDate.Value, MajorAge);
        }

        public DateTime GetPensionAgeDate(IEmployee employee)
        {
            if (employee?.BirthDate == null)
                return DateTime.MaxValue;
            _ahvData = _ahvData ?? new AhvDataProvider().GetModel(InputParams.Date.End);
            var men = (int)Math.Truncate(_ahvData?.GetVersDataByCode(AhvPensionAgeMenCode)?.Value ?? 0);
            var women = (int)Math.Truncate(_ahvData?.GetVersDataByCode(AhvPensionAgeWomenCode)?.Value ?? 0);
            if ((employee.Gender == Geschlecht.Weiblich ? women : men) <= 0)
                return DateTime.MaxValue;
            return Commons.Utils.CalculatePensionDate(employee.BirthDate.Value, employee.Gender, men, women);
        }

        public List<Canton> NoQstDeductionCantons(string countryIsoCode)
        {
            return countryIsoCode != null && NoQstDeductionCantonsByCountry.TryGetValue(countryIsoCode.ToUpperInvariant(), out var cantons)
                ? cantons
                : new List<Canton>();
        }

        public bool IsSpecialCaseFRSFN(IEmployee employee)
        {
            if (employee == null || !string.Equals(employee.HometownAddress?.Locality?.Country?.IsoCode, "FR", StringComparison.OrdinalIgnoreCase))
                return false;
            var canton = GetCurrentEmployeeTaxAtSourceHistory(employee.Id)?.Canton;
            return canton.HasValue && NoQstDeductionCantons("FR").Contains(canton.Value);
        }
    }
}
