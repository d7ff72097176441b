/*
 * Collapses flat financial-journal detail rows into one line per combination of employee,
 * debit/credit account and cost centre, and adds up their amounts. Get groups the rows and takes
 * every descriptive field from the first row of each group. It builds display texts for the cost
 * centres and the employee, then sorts the lines by employee number. RenderText is the only
 * helper; it joins a number and its caption into one label. The class holds no state, so one
 * instance can serve any number of calls.
 */
using Commons;
using Payroll.DataAccess.Reports.DataProviders.FibuDetail.Model;
using System.Collections.Generic;
using System.Linq;

namespace Payroll.DataAccess.Reports.DataProviders.FibuDetail
{
    /// <summary>
    /// Get builds a new output list on every call, so callers may change it without touching the
    /// source rows.
    /// </summary>
    public class FibuDetailConverter
    {
        /// <summary>
        /// Returns one AggregatedFibuJournalDetail for each distinct combination of EmplKey,
        /// FibuSollNo, FibuHabenNo, KstSollNo and KstHabenNo, ordered by EmplNo. The source list is
        /// only read; its rows are neither changed nor handed back as results.
        /// </summary>
        public List<AggregatedFibuJournalDetail> Get(List<FibuDetailModel> source)
        {
            // Input that IsNullOrEmpty reports as null or empty gives a fresh empty list instead
            // of null, so callers can iterate the result without a null check.
            if (source.IsNullOrEmpty())
            {
                return new List<AggregatedFibuJournalDetail>();
            }

            // The anonymous-type key compares all five members by value, so rows merge only when
            // every member is equal. For example, two rows for the same employee and accounts but
            // with different KstSollNo become two output lines. Adding or removing a member here
            // changes how many lines the report shows. Enumerable.GroupBy emits groups in the
            // order their key first appears in the source, and it keeps source order inside each
            // group.
            var aggregatedList = source
                .GroupBy(x => new {x.EmplKey, x.FibuSollNo, x.FibuHabenNo, x.KstSollNo, x.KstHabenNo})
                .Select(g =>
                {
                    // The first row in source order supplies every copied field. If rows of one
                    // group differ in fields outside the key, such as ParRunKey or AccDate, only
                    // the first row's values survive.
                    var firstItem = g.ToList()
                        .FirstOrDefault();

                    if (firstItem == null)
                    {
                        return new AggregatedFibuJournalDetail();
                    }

                    AggregatedFibuJournalDetail result = new AggregatedFibuJournalDetail();
                    // The debit and credit account captions are copied unchanged, unlike the
                    // cost-centre texts below, which get their number prefixed.
                    result.FibuSoll = firstItem.FibuSoll;
                    result.FibuHaben = firstItem.FibuHaben;
                    // Combines number and caption: KstSollNo 4200 with KstSoll "Sales" gives
                    // "4200, Sales", and a missing number leaves only "Sales".
                    result.KstSoll = RenderText( firstItem.KstSollNo , firstItem.KstSoll );
                    result.KstHaben = RenderText( firstItem.KstHabenNo , firstItem.KstHaben );
                    // Builds "number - name firstname " with a trailing space, each part passed
                    // through SecureTrim first. For EmplNo "42", EmplName "X" and EmplFirstName
                    // "Y" the text is "42 - X Y ".
                    result.Employee = firstItem.EmplNo.SecureTrim() + " - " + firstItem.EmplName.SecureTrim() + " " + firstItem.EmplFirstName.SecureTrim() + " ";
                    // Amount is the only value summed over all rows of the group rather than taken
                    // from the first one: rows of 100, 50 and -20 yield 130.
                    result.Amount = g.ToList().Sum(x => x.Amount);
                    // The grouping members and all following fields are copied from the first row,
                    // so the raw numbers stay available next to the rendered texts above.
                    result.FibuSollNo = firstItem.FibuSollNo;
                    result.FibuHabenNo = firstItem.FibuHabenNo;
                    result.KstSollNo = firstItem.KstSollNo;
                    result.KstHabenNo = firstItem.KstHabenNo;
                    result.EmplKey = firstItem.EmplKey;
                    result.EmplNo = firstItem.EmplNo;
                    result.EmplNo2 = firstItem.EmplNo2;
                    result.EmplNo3 = firstItem.EmplNo3;
                    result.EmplTitleKey = firstItem.EmplTitleKey;
                    result.EmplTitleShort = firstItem.EmplTitleShort;
                    result.EmplTitle = firstItem.EmplTitle;
                    result.EmplSalutationKey = firstItem.EmplSalutationKey;
                    result.EmplSalutationShort = firstItem.EmplSalutationShort;
                    result.EmplSalutation = firstItem.EmplSalutation;
                    result.EmplName = firstItem.EmplName;
                    result.EmplFirstName = firstItem.EmplFirstName;
                    result.EmplShortName = firstItem.EmplShortName;
                    result.EmplBirthdate = firstItem.EmplBirthdate;
                    result.EmplNationalID = firstItem.EmplNationalID;
                    result.EmplEntranceDate = firstItem.EmplEntranceDate;
                    result.EmplLeaveDate = firstItem.EmplLeaveDate;
                    result.EmplLanguageKey = firstItem.EmplLanguageKey;
                    result.EmplLanguageShort = firstItem.EmplLanguageShort;
                    result.EmplLanguage = firstItem.EmplLanguage;
                    result.EmplRegisteredAt = firstItem.EmplRegisteredAt;
                    result.EmplRegisteredFrom = firstItem.EmplRegisteredFrom;
                    result.EmplModifiedAt = firstItem.EmplModifiedAt;
                    result.EmplModifiedFrom = firstItem.EmplModifiedFrom;
                    result.EmplMemo = firstItem.EmplMemo;
                    result.EmplEMail = firstItem.EmplEMail;
                    result.EmplMobilePhoneNo = firstItem.EmplMobilePhoneNo;
                    result.EmplNativeLanguageKey = firstItem.EmplNativeLanguageKey;
                    result.EmplNativeLanguageShort = firstItem.EmplNativeLanguageShort;
                    result.EmplNativeLanguage = firstItem.EmplNativeLanguage;
                    result.EmplInfoField1 = firstItem.EmplInfoField1;
                    result.EmplInfoField2 = firstItem.EmplInfoField2;
                    result.EmplInfoField3 = firstItem.EmplInfoField3;
                    result.EmplInfoField4 = firstItem.EmplInfoField4;
                    result.EmplInfoField5 = firstItem.EmplInfoField5;
                    result.EmplInfoField6 = firstItem.EmplInfoField6;
                    result.EmplAddress = firstItem.EmplAddress;
                    result.EmplAddressLine2 = firstItem.EmplAddressLine2;
                    result.EmplPhone1 = firstItem.EmplPhone1;
                    result.EmplPhone2 = firstItem.EmplPhone2;
                    result.EmplCityKey = firstItem.EmplCityKey;
                    result.EmplZIP = firstItem.EmplZIP;
                    result.EmplCity = firstItem.EmplCity;
                    result.EmplState = firstItem.EmplState;
                    result.EmplCountry = firstItem.EmplCountry;
                    result.EmplTechnicalEntrance = firstItem.EmplTechnicalEntrance;
                    result.JobKey = firstItem.JobKey;
                    result.JobShort = firstItem.JobShort;
                    result.Job = firstItem.Job;
                    result.JobIsDefault = firstItem.JobIsDefault;
                    result.JobActive = firstItem.JobActive;
                    result.JobPositionKey = firstItem.JobPositionKey;
                    result.JobPositionShort = firstItem.JobPositionShort;
                    result.JobPosition = firstItem.JobPosition;
                    result.JobHeadPositionKey = firstItem.JobHeadPositionKey;
                    result.JobHeadPositionShort = firstItem.JobHeadPositionShort;
                    result.JobHeadPosition = firstItem.JobHeadPosition;
                    result.JobDepartmentKey = firstItem.JobDepartmentKey;
                    result.JobDepartmentNr = firstItem.JobDepartmentNr;
                    result.JobDepartment = firstItem.JobDepartment;
                    result.JobWorkCityKey = firstItem.JobWorkCityKey;
                    result.JobWorkZip = firstItem.JobWorkZip;
                    result.JobWorkCity = firstItem.JobWorkCity;
                    result.JobWorkState = firstItem.JobWorkState;
                    result.JobWorkZipCountry = firstItem.JobWorkZipCountry;
                    result.JobWorkAddress = firstItem.JobWorkAddress;
                    result.JobWorkAddition = firstItem.JobWorkAddition;
                    result.JobEntranceDate = firstItem.JobEntranceDate;
                    result.JobLeaveDate = firstItem.JobLeaveDate;
                    result.JobWorkload = firstItem.JobWorkload;
                    result.JobInfoField1 = firstItem.JobInfoField1;
                    result.JobInfoField2 = firstItem.JobInfoField2;
                    result.JobInfoField3 = firstItem.JobInfoField3;
                    result.JobInfoField4 = firstItem.JobInfoField4;
                    result.JobInfoField5 = firstItem.JobInfoField5;
                    result.JobInfoField6 = firstItem.JobInfoField6;
                    result.JobInfoField7 = firstItem.JobInfoField7;
                    result.JobInfoField8 = firstItem.JobInfoField8;
                    result.JobInfoField9 = firstItem.JobInfoField9;
                    result.JobInfoField10 = firstItem.JobInfoField10;
                    result.JobRegisteredAt = firstItem.JobRegisteredAt;
                    result.JobRegisteredFrom = firstItem.JobRegisteredFrom;
                    result.JobModifiedAt = firstItem.JobModifiedAt;
                    result.JobModifiedFrom = firstItem.JobModifiedFrom;
                    result.JobNetCalculation = firstItem.JobNetCalculation;
                    result.JobNetKey = firstItem.JobNetKey;
                    result.JobNetAmount = firstItem.JobNetAmount;
                    result.JobClassificationKey = firstItem.JobClassificationKey;
                    result.JobClassificationShortName = firstItem.JobClassificationShortName;
                    result.JobClassification = firstItem.JobClassification;
                    result.JobClassificationYearSalary = firstItem.JobClassificationYearSalary;
                    result.JobMajorJob = firstItem.JobMajorJob;
                    result.JobSort = firstItem.JobSort;
                    result.JobYearSalary = firstItem.JobYearSalary;
                    // Payroll-run fields come from the first row only. If one group spans rows of
                    // several runs, the line shows the first row's run data while Amount includes
                    // all of them.
                    result.ParRunKey = firstItem.ParRunKey;
                    result.ParRunCreateUserName = firstItem.ParRunCreateUserName;
                    result.ParRunCreateDate = firstItem.ParRunCreateDate;
                    result.ParRunDate = firstItem.ParRunDate;
                    result.ParRunCorrDate = firstItem.ParRunCorrDate;
                    result.ParRunSignDate = firstItem.ParRunSignDate;
                    result.ParRunChargeDate = firstItem.ParRunChargeDate;
                    result.ParRunAccountingDate = firstItem.ParRunAccountingDate;
                    result.PersonMutationDefaultDate = firstItem.PersonMutationDefaultDate;
                    result.ParRunUserName = firstItem.ParRunUserName;
                    result.ParRunSystemDate = firstItem.ParRunSystemDate;
                    result.ParRunAffixUserName = firstItem.ParRunAffixUserName;
                    result.ParRunAffixDate = firstItem.ParRunAffixDate;
                    result.ParYearAffixUserName = firstItem.ParYearAffixUserName;
                    result.ParYearAffixDate = firstItem.ParYearAffixDate;
                    result.ParRunIsActiv = firstItem.ParRunIsActiv;
                    result.ParRunIsLocked = firstItem.ParRunIsLocked;
                    result.ParRunDiffCode = firstItem.ParRunDiffCode;
                    // The accounting status fields likewise reflect only the first row of the
                    // group.
                    result.AccDate = firstItem.AccDate;
                    result.AccFixed = firstItem.AccFixed;
                    result.AccExported = firstItem.AccExported;
                    result.AccErrorCode = firstItem.AccErrorCode;
                    result.AccDescription = firstItem.AccDescription;
                    result.View3HabenKey = firstItem.View3HabenKey;
                    result.View3HabenNo = firstItem.View3HabenNo;
                    result.View3Haben = firstItem.View3Haben;
                    result.View3SollKey = firstItem.View3SollKey;
                    result.View3SollNo = firstItem.View3SollNo;
                    result.View3Soll = firstItem.View3Soll;
                    result.View4HabenKey = firstItem.View4HabenKey;
                    result.View4HabenNo = firstItem.View4HabenNo;
                    result.View4Haben = firstItem.View4Haben;
                    result.View4SollKey = firstItem.View4SollKey;
                    result.View4SollNo = firstItem.View4SollNo;
                    result.View4Soll = firstItem.View4Soll;
                    result.View3SollValue = firstItem.View3SollValue;
                    result.View3HabenValue = firstItem.View3HabenValue;
                    result.View4SollValue = firstItem.View4SollValue;
                    result.View4HabenValue = firstItem.View4HabenValue;
                    // SHFaktor and the view activity flags are copied but not applied; Amount
                    // above is summed without them.
                    result.SHFaktor = firstItem.SHFaktor;
                    result.FibuSollView3Active = firstItem.FibuSollView3Active;
                    result.FibuSollView4Active = firstItem.FibuSollView4Active;
                    result.FibuHabenView3Active = firstItem.FibuHabenView3Active;
                    result.FibuHabenView4Active = firstItem.FibuHabenView4Active;
                    return result;
                })
                .OrderBy(x => x.EmplNo)
                .ToList();

            // The list is sorted by EmplNo. OrderBy is stable, so lines with the same employee
            // number keep the order in which their keys first appeared in the source.
            return aggregatedList;
        }

        /// <summary>
        /// Joins the string forms of two values with ", " and leaves out each one that renders
        /// empty. This class has its own copy, so a format change here does not affect
        /// FibuDetailNachLoaConverter.
        /// </summary>
        private string RenderText(object input1, object input2)
        {
            // Null inputs become empty strings and non-null values use their ToString, so a number
            // 0 still renders as "0" and is kept.
            string temporyInput1 = input1?.ToString() ?? string.Empty;
            string temporyInput2 = input2?.ToString() ?? string.Empty;

            List<string> output = new List<string>();

            // The first value always precedes the second: (4200, "Sales") gives "4200, Sales",
            // never "Sales, 4200".
            if (temporyInput1.IsNotNullOrEmpty())
            {
                output.Add(temporyInput1);
            }

            if (temporyInput2.IsNotNullOrEmpty())
            {
                output.Add(temporyInput2);
            }
            
            // With both values empty the result is an empty string, not null. With only one value
            // present there is no separator: (null, "Sales") gives "Sales".
            return string.Join(", ", output );
        }
    }
}
