/*
 * Builds the labels that name where an error comes from: plain resource texts for insurance and
 * company, and functions for an employee, an employment, a salary item number or an insurance of
 * each type. The plain texts are read from the resources once, when the class is first used. The
 * insurance functions each fill a type-specific pattern from Commons.ErrorPath.Versicherung with
 * the insurance's text from I18nUtils.GetBezeichnung.
 */
using System;
using Commons.API.i18n;
using Payroll.Model.API;

namespace Payroll.Brirelio.ModelBuilder
{
    internal class ErrorSource
    {
        public static string Insurance = Properties.Resources.TypeConverters_GetInsuranceInfo_Versicherung;

        /// <summary>
        /// Gives last name, first name and personnel number in brackets; Employment puts the
        /// resource word for the employment in front of the same text.
        /// </summary>
        public static Func<IEmployee, string> Employee = p => $"{p.LastName}, {p.FirstName} [{p.PersNr}]";
        public static Func<IEmployee, string> Employment = p => $"{Properties.Resources.CompanyBuilder_Workplace_Stelle} {p.LastName}, {p.FirstName} [{p.PersNr}]";
        public static string Company = Properties.Resources.ErrorSource_Company;
        /// <summary>
        /// The salary item number fills the resource pattern's first placeholder.
        /// </summary>
        public static Func<int, string> SalaryItem = x => string.Format(Properties.Resources.ErrorSource_SalaryItem_Lohnart__0_, x);  

        public static Func<IInsurance, string> QST = v => string.Format(Commons.ErrorPath.Versicherung.QST, I18nUtils.GetBezeichnung(v));
        public static Func<IInsurance, string> UVG = v => string.Format(Commons.ErrorPath.Versicherung.UVG, I18nUtils.GetBezeichnung(v));
        public static Func<IInsurance, string> UVGZ = v => string.Format(Commons.ErrorPath.Versicherung.UVGZ, I18nUtils.GetBezeichnung(v));
        public static Func<IInsurance, string> KTG = v => string.Format(Commons.ErrorPath.Versicherung.KTG, I18nUtils.GetBezeichnung(v));
        public static Func<IInsurance, string> BVG = v => string.Format(Commons.ErrorPath.Versicherung.BVG, I18nUtils.GetBezeichnung(v));
        public static Func<IInsurance, string> FAK = v => string.Format(Commons.ErrorPath.Versicherung.FAK, I18nUtils.GetBezeichnung(v));
        public static Func<IInsurance, string> PK = v => string.Format(Commons.ErrorPath.Versicherung.PK, I18nUtils.GetBezeichnung(v));
    }
}
