/*
 * Holds labels and formatters that build the source text attached to error messages, drawn from
 * localized resources, employee names and insurance descriptions.
 */
using System;
using Commons;
using Commons.API.i18n;
using Payroll.Model.API;
using Payroll.Brirelio.ModelBuilder.Properties;

namespace Payroll.Brirelio.ModelBuilder
{
    internal class ErrorSource
    {
        public static string Insurance = Resources.TypeConverters_GetInsuranceInfo_Versicherung;

        /// <summary>
        /// Gives the last name, a comma, the first name, then the personnel number in square
        /// brackets.
        /// </summary>
        public static Func<IEmployee, string> Employee = p => p.LastName + ", " + p.FirstName + " [" + p.PersNr + "]";

        /// <summary>
        /// Same text as Employee, prefixed by the CompanyBuilder_Workplace_Stelle resource and a
        /// space.
        /// </summary>
        public static Func<IEmployee, string> Employment = p => Resources.CompanyBuilder_Workplace_Stelle + " " + p.LastName + ", " + p.FirstName + " [" + p.PersNr + "]";

        public static string Company = Resources.ErrorSource_Company;

        /// <summary>
        /// Fills the salary item resource template with the given number through string.Format.
        /// </summary>
        public static Func<int, string> SalaryItem = x => string.Format(Resources.ErrorSource_SalaryItem_Lohnart__0_, x);

        /// <summary>
        /// Each insurance formatter fills its ErrorPath.Versicherung template with the text
        /// I18nUtils.GetBezeichnung returns for the insurance.
        /// </summary>
        public static Func<IInsurance, string> QST = v => string.Format(ErrorPath.Versicherung.QST, I18nUtils.GetBezeichnung(v));

        public static Func<IInsurance, string> UVG = v => string.Format(ErrorPath.Versicherung.UVG, I18nUtils.GetBezeichnung(v));

        public static Func<IInsurance, string> UVGZ = v => string.Format(ErrorPath.Versicherung.UVGZ, I18nUtils.GetBezeichnung(v));

        public static Func<IInsurance, string> KTG = v => string.Format(ErrorPath.Versicherung.KTG, I18nUtils.GetBezeichnung(v));

        public static Func<IInsurance, string> BVG = v => string.Format(ErrorPath.Versicherung.BVG, I18nUtils.GetBezeichnung(v));

        public static Func<IInsurance, string> FAK = v => string.Format(ErrorPath.Versicherung.FAK, I18nUtils.GetBezeichnung(v));

        public static Func<IInsurance, string> PK = v => string.Format(ErrorPath.Versicherung.PK, I18nUtils.GetBezeichnung(v));
    }
}
