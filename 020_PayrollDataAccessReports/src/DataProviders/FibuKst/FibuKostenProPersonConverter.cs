/*
 * Builds one summary row per pair of EmplKey and Kst from FibuKstModel rows. Each row keeps the
 * full employee, job, run, SalCode, accounting and View3/View4 fields of its group's first row.
 * Get drops rows whose Kst fails IsNotNullOrEmpty, groups the rest, and sums Amount into
 * BetragSoll for positive SHFaktor and into BetragHaben for negative SHFaktor. Raw numbers such as
 * FibuSollNo and KstHabenNo are kept next to "number, caption" texts built by the private
 * RenderText helper. The rows come back sorted by KstHabenNo, and no state is kept between calls.
 */
using Commons;
using Payroll.DataAccess.Reports.DataProviders.FibuKst.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Payroll.DataAccess.Reports.DataProviders.FibuKst
{
    /// <summary>
    /// Groups by the same two values as FibuKostenProKstKstConverter, only in the reverse key
    /// order. That order does not change which rows end up together or the order of the groups. The
    /// two converters differ only in the fields they fill and in the sort.
    /// </summary>
    public class FibuKostenProPersonConverter
    {
        /// <summary>
        /// A group can hold rows with different SalCodeKey values and different Fibu and Kst
        /// Soll/Haben accounts. The result carries only the first row's values for those, while
        /// BetragSoll and BetragHaben cover every row of the group. For example, an employee with
        /// rows for SalCodeKey 1000 and 2000 on one Kst gets a single result row. Its SalCode names
        /// 1000 only if that row came first, while its totals include both.
        /// </summary>
        public List<AggregatedFibuKstModel> Get(List<FibuKstModel> source)
        {
            if (source.IsNullOrEmpty())
            {
                // An empty list, not null, comes back, so callers can iterate the result directly.
                return new List<AggregatedFibuKstModel>();
            }

            // Schritt 1: Daten nach KST + EmplKey gruppieren
            var Result = source
                .Where(x => x.Kst.IsNotNullOrEmpty())
                .GroupBy(x => new { EmplKey = x.EmplKey, Kst = x.Kst})
                .Select(g =>
                {
                    // Schritt 2: Eine Zeile pro Gruppe nehmen (entweder erste Zeile oder alle Felder übernehmen)
                    var FirstRow = g.ToList().FirstOrDefault(); // Die erste Zeile jeder Gruppe

                    // GroupBy keeps source order within a group, so FirstRow is the earliest
                    // source row with this EmplKey and Kst. Every field set from FirstRow below,
                    // including SHFaktor and the View3/View4 values, reflects that one row.
                    if (FirstRow == null)
                    {
                        return new AggregatedFibuKstModel(); // Falls keine Zeile existiert, leeres Objekt zurückgeben
                    }

                    // The four account labels are built with RenderText, number before caption.
                    // FibuSollNo 6000 and FibuSoll "Aufwand" give "6000, Aufwand", and with both
                    // empty FibuSoll stays "". Unlike KstBezeichnung in the sibling converters,
                    // Soll and Haben stay in separate fields with no "+". For the totals, Amount
                    // 250 with SHFaktor 1, Amount 80 with SHFaktor -1 and Amount 10 with SHFaktor
                    // 0 give BetragSoll 250 and BetragHaben 80. The row with 0 falls in neither
                    // total, and a side with no matching rows sums to 0.
                    return new AggregatedFibuKstModel
                    {
                        Kst = FirstRow.Kst,
                        SalCodeKey = FirstRow.SalCodeKey,
                        FibuSollNo = FirstRow.FibuSollNo,
                        FibuHabenNo = FirstRow.FibuHabenNo,
                        KstSollNo = FirstRow.KstSollNo,
                        KstHabenNo = FirstRow.KstHabenNo,

                        SalCode =RenderText(FirstRow.SalCodeKey, FirstRow.SalCodeCaption),
                        FibuSoll = RenderText(FirstRow.FibuSollNo, FirstRow.FibuSoll),
                        FibuHaben = RenderText(FirstRow.FibuHabenNo, FirstRow.FibuHaben),
                        KstSoll = RenderText(FirstRow.KstSollNo, FirstRow.KstSoll),
                        KstHaben = RenderText(FirstRow.KstHabenNo, FirstRow.KstHaben),

                        BetragSoll = g.ToList().Where(x => x.SHFaktor > 0).Sum(x => x.Amount), // Betrag Soll (positiv)
                        BetragHaben = g.ToList().Where(x => x.SHFaktor < 0).Sum(x => x.Amount), // Betrag Haben (negativ)

                        // Alle bisherigen Felder übernehmen
                        EmplKey = FirstRow.EmplKey,
                        EmplNo = FirstRow.EmplNo,
                        EmplNo2 = FirstRow.EmplNo2,
                        EmplNo3 = FirstRow.EmplNo3,
                        EmplTitleKey = FirstRow.EmplTitleKey,
                        EmplTitleShort = FirstRow.EmplTitleShort,
                        EmplTitle = FirstRow.EmplTitle,
                        EmplSalutationKey = FirstRow.EmplSalutationKey,
                        EmplSalutationShort = FirstRow.EmplSalutationShort,
                        EmplSalutation = FirstRow.EmplSalutation,
                        EmplName = FirstRow.EmplName,
                        EmplFirstName = FirstRow.EmplFirstName,
                        EmplShortName = FirstRow.EmplShortName,
                        EmplBirthdate = FirstRow.EmplBirthdate,
                        EmplNationalID = FirstRow.EmplNationalID,
                        EmplEntranceDate = FirstRow.EmplEntranceDate,
                        EmplLeaveDate = FirstRow.EmplLeaveDate,
                        EmplLanguageKey = FirstRow.EmplLanguageKey,
                        EmplLanguageShort = FirstRow.EmplLanguageShort,
                        EmplLanguage = FirstRow.EmplLanguage,
                        EmplRegisteredAt = FirstRow.EmplRegisteredAt,
                        EmplRegisteredFrom = FirstRow.EmplRegisteredFrom,
                        EmplModifiedAt = FirstRow.EmplModifiedAt,
                        EmplModifiedFrom = FirstRow.EmplModifiedFrom,
                        EmplMemo = FirstRow.EmplMemo,
                        EmplEMail = FirstRow.EmplEMail,
                        EmplMobilePhoneNo = FirstRow.EmplMobilePhoneNo,
                        EmplNativeLanguageKey = FirstRow.EmplNativeLanguageKey,
                        EmplNativeLanguageShort = FirstRow.EmplNativeLanguageShort,
                        EmplNativeLanguage = FirstRow.EmplNativeLanguage,
                        EmplInfoField1 = FirstRow.EmplInfoField1,
                        EmplInfoField2 = FirstRow.EmplInfoField2,
                        EmplInfoField3 = FirstRow.EmplInfoField3,
                        EmplInfoField4 = FirstRow.EmplInfoField4,
                        EmplInfoField5 = FirstRow.EmplInfoField5,
                        EmplInfoField6 = FirstRow.EmplInfoField6,
                        EmplAddress = FirstRow.EmplAddress,
                        EmplAddressLine2 = FirstRow.EmplAddressLine2,
                        EmplPhone1 = FirstRow.EmplPhone1,
                        EmplPhone2 = FirstRow.EmplPhone2,
                        EmplCityKey = FirstRow.EmplCityKey,
                        EmplZIP = FirstRow.EmplZIP,
                        EmplCity = FirstRow.EmplCity,
                        EmplState = FirstRow.EmplState,
                        EmplCountry = FirstRow.EmplCountry,
                        EmplTechnicalEntrance = FirstRow.EmplTechnicalEntrance,
                        JobKey = FirstRow.JobKey,
                        JobShort = FirstRow.JobShort,
                        Job = FirstRow.Job,
                        JobIsDefault = FirstRow.JobIsDefault,
                        JobActive = FirstRow.JobActive,
                        JobPositionKey = FirstRow.JobPositionKey,
                        JobPositionShort = FirstRow.JobPositionShort,
                        JobPosition = FirstRow.JobPosition,
                        JobHeadPositionKey = FirstRow.JobHeadPositionKey,
                        JobHeadPositionShort = FirstRow.JobHeadPositionShort,
                        JobHeadPosition = FirstRow.JobHeadPosition,
                        JobDepartmentKey = FirstRow.JobDepartmentKey,
                        JobDepartmentNr = FirstRow.JobDepartmentNr,
                        JobDepartment = FirstRow.JobDepartment,
                        JobWorkCityKey = FirstRow.JobWorkCityKey,
                        JobWorkZip = FirstRow.JobWorkZip,
                        JobWorkCity = FirstRow.JobWorkCity,
                        JobWorkState = FirstRow.JobWorkState,
                        JobWorkZipCountry = FirstRow.JobWorkZipCountry,
                        JobWorkAddress = FirstRow.JobWorkAddress,
                        JobWorkAddition = FirstRow.JobWorkAddition,
                        JobEntranceDate = FirstRow.JobEntranceDate,
                        JobLeaveDate = FirstRow.JobLeaveDate,
                        JobWorkload = FirstRow.JobWorkload,
                        JobInfoField1 = FirstRow.JobInfoField1,
                        JobInfoField2 = FirstRow.JobInfoField2,
                        JobInfoField3 = FirstRow.JobInfoField3,
                        JobInfoField4 = FirstRow.JobInfoField4,
                        JobInfoField5 = FirstRow.JobInfoField5,
                        JobInfoField6 = FirstRow.JobInfoField6,
                        JobInfoField7 = FirstRow.JobInfoField7,
                        JobInfoField8 = FirstRow.JobInfoField8,
                        JobInfoField9 = FirstRow.JobInfoField9,
                        JobInfoField10 = FirstRow.JobInfoField10,
                        JobRegisteredAt = FirstRow.JobRegisteredAt,
                        JobRegisteredFrom = FirstRow.JobRegisteredFrom,
                        JobModifiedAt = FirstRow.JobModifiedAt,
                        JobModifiedFrom = FirstRow.JobModifiedFrom,
                        JobNetCalculation = FirstRow.JobNetCalculation,
                        JobNetKey = FirstRow.JobNetKey,
                        JobNetAmount = FirstRow.JobNetAmount,
                        JobClassificationKey = FirstRow.JobClassificationKey,
                        JobClassificationShortName = FirstRow.JobClassificationShortName,
                        JobClassification = FirstRow.JobClassification,
                        JobClassificationYearSalary = FirstRow.JobClassificationYearSalary,
                        JobMajorJob = FirstRow.JobMajorJob,
                        JobSort = FirstRow.JobSort,
                        JobYearSalary = FirstRow.JobYearSalary,
                        ParRunKey = FirstRow.ParRunKey,
                        ParRunCreateUserName = FirstRow.ParRunCreateUserName,
                        ParRunCreateDate = FirstRow.ParRunCreateDate,
                        ParRunDate = FirstRow.ParRunDate,
                        ParRunCorrDate = FirstRow.ParRunCorrDate,
                        ParRunSignDate = FirstRow.ParRunSignDate,
                        ParRunChargeDate = FirstRow.ParRunChargeDate,
                        ParRunAccountingDate = FirstRow.ParRunAccountingDate,
                        PersonMutationDefaultDate = FirstRow.PersonMutationDefaultDate,
                        ParRunUserName = FirstRow.ParRunUserName,
                        ParRunSystemDate = FirstRow.ParRunSystemDate,
                        ParRunAffixUserName = FirstRow.ParRunAffixUserName,
                        ParRunAffixDate = FirstRow.ParRunAffixDate,
                        ParYearAffixUserName = FirstRow.ParYearAffixUserName,
                        ParYearAffixDate = FirstRow.ParYearAffixDate,
                        ParRunIsActiv = FirstRow.ParRunIsActiv,
                        ParRunIsLocked = FirstRow.ParRunIsLocked,
                        ParRunDiffCode = FirstRow.ParRunDiffCode,
                        SalCodeNo = FirstRow.SalCodeNo,
                        SalCodeCaption = FirstRow.SalCodeCaption,
                        SalCodeSalaryStatementSum = FirstRow.SalCodeSalaryStatementSum,
                        SalCodeSalaryStatementUnit = FirstRow.SalCodeSalaryStatementUnit,
                        SalCodeSalaryStatementRate = FirstRow.SalCodeSalaryStatementRate,
                        SalCodeInvisible = FirstRow.SalCodeInvisible,
                        AccDate = FirstRow.AccDate,
                        AccFixed = FirstRow.AccFixed,
                        AccExported = FirstRow.AccExported,
                        AccErrorCode = FirstRow.AccErrorCode,
                        AccDescription = FirstRow.AccDescription,
                        View3HabenKey = FirstRow.View3HabenKey,
                        View3HabenNo = FirstRow.View3HabenNo,
                        View3Haben = FirstRow.View3Haben,
                        View3SollKey = FirstRow.View3SollKey,
                        View3SollNo = FirstRow.View3SollNo,
                        View3Soll = FirstRow.View3Soll,
                        View4HabenKey = FirstRow.View4HabenKey,
                        View4HabenNo = FirstRow.View4HabenNo,
                        View4Haben = FirstRow.View4Haben,
                        View4SollKey = FirstRow.View4SollKey,
                        View4SollNo = FirstRow.View4SollNo,
                        View4Soll = FirstRow.View4Soll,
                        View3SollValue = FirstRow.View3SollValue,
                        View3HabenValue = FirstRow.View3HabenValue,
                        View4SollValue = FirstRow.View4SollValue,
                        View4HabenValue = FirstRow.View4HabenValue,
                        SHFaktor = FirstRow.SHFaktor,
                        FibuSollView3Active = FirstRow.FibuSollView3Active,
                        FibuSollView4Active = FirstRow.FibuSollView4Active,
                        FibuHabenView3Active = FirstRow.FibuHabenView3Active,
                        FibuHabenView4Active = FirstRow.FibuHabenView4Active,
                    };
                })
                .OrderBy(x => x.KstHabenNo) // Sortierung nach Kostenstelle Haben
                .ToList();

            // Sorted by the raw KstHabenNo, not by the KstHaben text, with a stable OrderBy, so
            // groups sharing a KstHabenNo keep the order of their first source rows. KstHabenNo
            // comes from the first row, so a group whose rows carry different values is placed by
            // that first value only.
            return Result;
        }

        /// <summary>
        /// The same helper as in the two sibling converters. It joins the text of two values with
        /// ", " and skips any value that is null or fails IsNotNullOrEmpty. For example, (6000,
        /// "Aufwand") gives "6000, Aufwand", (null, "Aufwand") gives "Aufwand", and (null, null)
        /// gives "". Each argument is turned into text by its own parameterless ToString, so
        /// numbers and dates appear in that type's default format.
        /// </summary>
        private string RenderText(object input1, object input2)
        {
            // A null argument becomes an empty string here, so the checks below never see null and
            // ToString is not called on a null reference.
            string Input1Value = input1?.ToString() ?? String.Empty;
            string Input2Value = input2?.ToString() ?? String.Empty;

            var Parts = new List<string>();
            // The second value is added only after the first, which keeps the argument order in
            // the result. Swapping the arguments at a call site would put the caption before the
            // number.
            if (Input1Value.IsNotNullOrEmpty()) Parts.Add(Input1Value);
            if (Input2Value.IsNotNullOrEmpty()) Parts.Add(Input2Value);

            // A single part comes back alone and no parts give an empty string, so a label never
            // holds a bare ", ".
            return String.Join(", ", Parts); // Text mit "," zusammenführen
        }

    }
}
