/*
 * Holds one row of values and has no logic of its own: an amount with its Fibu and Kst keys,
 * numbers and texts, plus columns for the employee, job, payroll run, salary code, booking, views
 * and client. Every property is a public get and set with no checks, so any assigned value is kept
 * as is. AggregatedFibuSaldo reads FibuNo, Fibu, Amount and SHTyp from lists of these rows and
 * ignores the other columns.
 */
using System;

namespace Payroll.DataAccess.Reports.DataProviders.FibuSaldo
{
    public class FibuSaldoModel
    {
        /// <summary>
        /// When no value is assigned, this int key stays at 0, as do the other int keys here, and
        /// nothing in the class tells a missing key apart from key 0.
        /// </summary>
        public int FK_Firma { get; set; }
        public int FibuKey { get; set; }
        /// <summary>
        /// Summed by AggregatedFibuSaldo into Soll or Haben according to SHTyp, with its sign kept,
        /// so a negative amount lowers that sum; as a double, sums of many amounts can carry small
        /// rounding errors.
        /// </summary>
        public double Amount { get; set; }
        public int KstKey { get; set; }
        /// <summary>
        /// AggregatedFibuSaldo copies FibuNo and Fibu from the first row of its list only, so the
        /// values on later rows in the same list are never used.
        /// </summary>
        public string FibuNo { get; set; }
        /// <summary>
        /// String properties stay null until assigned, so code that formats them needs to handle
        /// null as well as empty text.
        /// </summary>
        public string Fibu { get; set; }
        public string KstNo { get; set; }
        public string Kst { get; set; }
        public int EmplKey { get; set; }

        public string EmplNo { get; set; }
        public string EmplNo2 { get; set; }
        public string EmplNo3 { get; set; }
        public int EmplTitleKey { get; set; }
        public string EmplTitleShort { get; set; }
        public string EmplTitle { get; set; }
        public int EmplSalutationKey { get; set; }
        public string EmplSalutationShort { get; set; }
        public string EmplSalutation { get; set; }
        public string EmplName { get; set; }
        public string EmplFirstName { get; set; }
        public string EmplShortName { get; set; }
        /// <summary>
        /// DateTime is a value type, so an unset date holds DateTime.MinValue rather than null; the
        /// same holds for every DateTime property of this class.
        /// </summary>
        public DateTime EmplBirthdate { get; set; }
        public string EmplNationalID { get; set; }

        public DateTime EmplEntranceDate { get; set; }

        /// <summary>
        /// Because the type is not nullable, an employee with no leave date still carries a
        /// DateTime value here, DateTime.MinValue unless something else is assigned.
        /// </summary>
        public DateTime EmplLeaveDate { get; set; }

        public int EmplLanguageKey { get; set; }
        public string EmplLanguageShort { get; set; }
        public string EmplLanguage { get; set; }

        public DateTime EmplRegisteredAt { get; set; }

        public string EmplRegisteredFrom { get; set; }

        public DateTime EmplModifiedAt { get; set; }

        public string EmplModifiedFrom { get; set; }

        public string EmplMemo { get; set; }
        public string EmplEMail { get; set; }
        public string EmplMobilePhoneNo { get; set; }
        public int EmplNativeLanguageKey { get; set; }
        public string EmplNativeLanguageShort { get; set; }
        public string EmplNativeLanguage { get; set; }
        public string EmplInfoField1 { get; set; }
        public string EmplInfoField2 { get; set; }
        public string EmplInfoField3 { get; set; }
        public string EmplInfoField4 { get; set; }
        public string EmplInfoField5 { get; set; }
        public string EmplInfoField6 { get; set; }
        public string EmplAddress { get; set; }
        public string EmplAddressLine2 { get; set; }
        public string EmplPhone1 { get; set; }
        public string EmplPhone2 { get; set; }
        public int EmplCityKey { get; set; }
        public string EmplZIP { get; set; }
        public string EmplCity { get; set; }
        public string EmplState { get; set; }
        public string EmplCountry { get; set; }

        public DateTime EmplTechnicalEntrance { get; set; }

        public int JobKey { get; set; }
        public string JobShort { get; set; }
        public string Job { get; set; }
        /// <summary>
        /// Yes-or-no style columns such as JobIsDefault and JobActive are ints rather than bools,
        /// so any int value can be stored and readers decide how to interpret it.
        /// </summary>
        public int JobIsDefault { get; set; }
        public int JobActive { get; set; }
        public int JobPositionKey { get; set; }
        public string JobPositionShort { get; set; }
        public string JobPosition { get; set; }
        public int JobHeadPositionKey { get; set; }
        public string JobHeadPositionShort { get; set; }
        public string JobHeadPosition { get; set; }
        public int JobDepartmentKey { get; set; }
        public string JobDepartmentNr { get; set; }

        public string JobDepartment { get; set; }

        public int JobWorkCityKey { get; set; }
        public string JobWorkZip { get; set; }
        public string JobWorkCity { get; set; }
        public string JobWorkState { get; set; }
        public string JobWorkZipCountry { get; set; }
        public string JobWorkAddress { get; set; }
        public string JobWorkAddition { get; set; }

        public DateTime JobEntranceDate { get; set; }

        public DateTime JobLeaveDate { get; set; }

        /// <summary>
        /// Stored as a double like the salary and net amount columns, so comparing these values for
        /// exact equality can fail after arithmetic.
        /// </summary>
        public double JobWorkload { get; set; }
        public string JobInfoField1 { get; set; }
        public string JobInfoField2 { get; set; }
        public string JobInfoField3 { get; set; }
        public string JobInfoField4 { get; set; }
        public string JobInfoField5 { get; set; }
        public string JobInfoField6 { get; set; }
        public string JobInfoField7 { get; set; }
        public string JobInfoField8 { get; set; }
        public string JobInfoField9 { get; set; }
        public string JobInfoField10 { get; set; }
        public DateTime JobRegisteredAt { get; set; }

        public string JobRegisteredFrom { get; set; }

        public DateTime JobModifiedAt { get; set; }

        public string JobModifiedFrom { get; set; }

        public int JobNetCalculation { get; set; }
        public int JobNetKey { get; set; }
        public double JobNetAmount { get; set; }
        public int JobClassificationKey { get; set; }
        public string JobClassificationShortName { get; set; }
        public string JobClassification { get; set; }
        public double JobClassificationYearSalary { get; set; }
        public int JobMajorJob { get; set; }
        public int JobSort { get; set; }
        public double JobYearSalary { get; set; }
        public int ParRunKey { get; set; }
        public string ParRunCreateUserName { get; set; }

        public DateTime ParRunCreateDate { get; set; }

        public DateTime ParRunDate { get; set; }

        public DateTime ParRunCorrDate { get; set; }

        public DateTime ParRunSignDate { get; set; }

        public DateTime ParRunChargeDate { get; set; }

        public DateTime ParRunAccountingDate { get; set; }

        public DateTime PersonMutationDefaultDate { get; set; }

        public string ParRunUserName { get; set; }

        public DateTime ParRunSystemDate { get; set; }

        public int ParRunAffixUserName { get; set; }
        public int ParRunAffixDate { get; set; }
        public int ParYearAffixUserName { get; set; }
        public int ParYearAffixDate { get; set; }
        public int ParRunIsActiv { get; set; }
        public int ParRunIsLocked { get; set; }
        public int ParRunDiffCode { get; set; }
        /// <summary>
        /// Holds the same kind of salary code key that the converter groups and sorts on, but
        /// nothing in this class links the two.
        /// </summary>
        public int SalCodeKey { get; set; }
        public string SalCodeNo { get; set; }
        public string SalCodeCaption { get; set; }
        public int SalCodeSalaryStatementSum { get; set; }
        public int SalCodeSalaryStatementUnit { get; set; }
        public int SalCodeSalaryStatementRate { get; set; }
        public int SalCodeInvisible { get; set; }

        public DateTime AccDate { get; set; }

        public string AccFixed { get; set; }
        public string AccExported { get; set; }
        public int AccErrorCode { get; set; }
        public string AccDescription { get; set; }
        public int View3Key { get; set; }
        public string View3No { get; set; }
        public string View3 { get; set; }
        public int View4Key { get; set; }
        public string View4No { get; set; }
        public string View4 { get; set; }
        public string View3Value { get; set; }
        public string View4Value { get; set; }
        /// <summary>
        /// Kept as a plain int; AggregatedFibuSaldo does not read it, and the sign of Amount alone
        /// decides whether a row adds to or lowers its sum.
        /// </summary>
        public int SHFaktor { get; set; }
        public int FibuView3Active { get; set; }
        public int FibuView4Active { get; set; }
        /// <summary>
        /// AggregatedFibuSaldo compares this with "S" and "H" by exact, case-sensitive string
        /// equality, so a lowercase letter, any other text or null leaves the row out of both Soll
        /// and Haben.
        /// </summary>
        public string SHTyp { get; set; }
        public string ClientCaption { get; set; }
        public string ClientStreet { get; set; }
        public string ClientZip { get; set; }
        public string ClientCity { get; set; }
    }
}
