/*
 * Builds the FAK entry, leave and canton-move notices for one employee, as salary records with a
 * zero contributory salary. Build loads the employee's FAK changes and, for each change, looks up
 * the employment, its Bur location, the workplace canton and the FAK institution reference. Any
 * missing piece records a validation error and makes the whole result null. The constructor fixes
 * once whether the FAK association (Verband) is active at the period end. That flag, together with
 * whether a cantonal family-allowance association is defined, picks among three ways of forming
 * institution references. GetInstitutionIDRef and CreateCantonChangeItem both use this same
 * choice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Payroll.Model;
using Payroll.Model.API;
using Payroll.Model.Impl;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;
using Payroll.Brirelio.ModelBuilder.Properties;

namespace Payroll.Brirelio.ModelBuilder.Builders
{
    // ReSharper disable once CheckNamespace
    internal class FAKEASalaryBuilder : BrirelioBuilderBase<IBrirelioDataProvider, List<FAKCAFSalaryType>>
    {
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        private readonly IEmployee _mitarbeiter;
        /// <summary>
        /// Evaluated once in the constructor at the input end date and reused for every change; a
        /// builder kept across periods would keep the old value.
        /// </summary>
        private readonly bool _isFakVerbandActive;

        /// <summary>
        /// The constructor already reads dataProvider.InputParams, so those parameters must be set
        /// before the builder is created.
        /// </summary>
        internal FAKEASalaryBuilder(IBrirelioDataProvider dataProvider, IEmployee mitarbeiter)
            : base(dataProvider)
        {
            _mitarbeiter = mitarbeiter;
            _isFakVerbandActive = dataProvider.IsFakVerbActive(dataProvider.InputParams.Date.End);
        }

        /// <summary>
        /// Returns an empty list when there are no changes. It returns null as soon as any single
        /// change fails a lookup, so items built for earlier changes are lost.
        /// </summary>
        public override List<FAKCAFSalaryType> Build()
        {
            Logger.Debug($"FAK EA Meldung for Mitarbeiter {_mitarbeiter}");

            var changes = DataProvider.GetFAKChanges(_mitarbeiter.Id);
            if (changes.IsNullOrEmpty())
                return new List<FAKCAFSalaryType>();

            // Loaded once for all changes; it maps employment Id to the Bur entry whose
            // Locality.Canton gives the workplace canton.
            var employmentIdToBurDict = DataProvider.GetAllBurByEmployments();

            var retVal = new List<FAKCAFSalaryType>();
            foreach (var change in changes)
            {
                // The employment is looked up again for each change by FkEmploymentId.
                var employment = DataProvider.GetStellen(_mitarbeiter.Id).FirstOrDefault(x => x.Id == change.FkEmploymentId);
                if (employment == null)
                {
                    DataProvider.AddValidationError(ErrorSource.Employee(_mitarbeiter), string.Format(Resources.PersonBuilder_Work_Keine_Stelle_gefunden), ErrorPath.Stelle.StellenInfo);
                    // Returning here, rather than continuing, discards retVal; one bad change
                    // voids the whole notice list.
                    return null;
                }

                if (!employmentIdToBurDict.TryGetValue(employment.Id, out var bur))
                {
                    Logger.Debug($"Keine Burstelle gefunden für die Stelle {employment}");
                    DataProvider.AddValidationError(ErrorSource.Employment(_mitarbeiter), string.Format(Commons.Properties.Resources
                        .FAKEASalaryBuilder_GetFAKCAFSalaryType_Keine_Burstelle_definiert_für_die_Stelle___0_, employment), ErrorPath.Stelle.StellenInfo);
                    return null;
                }

                // ConvertCanton returns null for a canton code it does not recognise; that is
                // reported against ErrorSource.Insurance with no error path.
                var cantonType = TypeConverters.ConvertCanton(bur.Bur.Locality.Canton);
                if (cantonType == null)
                {
                    Logger.Debug($"Kein Canton mit kürzel {bur.Bur.Locality.Canton} gefunden");
                    DataProvider.AddValidationError(ErrorSource.Insurance, string.Format(Commons.Properties.Resources
                        .FAKEASalaryBuilder_GetFAKCAFSalaryType_Kein_Canton__mit_kürzel__0__gefunden, bur.Bur.Locality.Canton), null);
                    return null;
                }
                // Needs a FAK insurance for the employee; without one, the error is recorded and
                // the build aborts, even for change types that do not use this reference.
                var institutionIdRef = GetInstitutionIDRef(_mitarbeiter.Id, cantonType.Value);
                if (institutionIdRef == null)
                {
                    DataProvider.AddValidationError(ErrorSource.Employee(_mitarbeiter), Resources.FAKSalaryBuilder_GetFakVersicherung_Kein_FAK_gesetzt, ErrorPath.Person.Versicherung_FAK);
                    return null;
                }

                // Change types other than these three are skipped without an error.
                switch ((FakChangeType)change.Type)
                {
                    case FakChangeType.Eintritt:
                        var entryItem = CreateEntryItem(institutionIdRef, employment, cantonType.Value, change);
                        if (entryItem != null) retVal.Add(entryItem);
                        break;

                    case FakChangeType.Austritt:
                        var leaveItem = CreateLeaveItem(institutionIdRef, employment, cantonType.Value, change);
                        if (leaveItem != null) retVal.Add(leaveItem);
                        break;

                    // A canton move ignores institutionIdRef and forms its own references from the
                    // change's leave and entry cantons; cantonType still supplies the workplace
                    // canton for both records.
                    case FakChangeType.UmzugKanton:
                        var entryItems = CreateCantonChangeItem(change, cantonType.Value);
                        if (entryItems.IsNotNullOrEmpty())
                            retVal.AddRange(entryItems);
                        break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Produces exactly two records for a canton move: a withdrawal addressed to the leave
        /// canton's FAK institution and an entry addressed to the entry canton's. Both carry the
        /// Umzug reason and the same reporting period.
        /// </summary>
        private List<FAKCAFSalaryType> CreateCantonChangeItem(Ema change, CantonAddressType cantonType)
        {
            var endOfsTag = DataProvider.InputParams.Date.End;
            // Insurances and cantons are looked up by the codes stored on the change, not from the
            // employment's Bur canton.
            var leaveInsurance = DataProvider.GetFAKVersicherung(change.LeaveCanton);
            var entryInsurance = DataProvider.GetFAKVersicherung(change.EntryCanton);

            var leaveCanton = DataProvider.GetCanton(change.LeaveCanton);
            var entryCanton = DataProvider.GetCanton(change.EntryCanton);

            var leaveInstiId = string.Empty;
            var entryIntiId = string.Empty;

            // Three cases: with the association active and a cantonal association defined, FAKVERB
            // references with a canton branch; with it active and none defined, FAKVERB without a
            // branch; with it inactive, FAK references with a canton branch. GetInstitutionIDRef
            // applies the same rule, so both must be changed together.
            if (_isFakVerbandActive)
            {
                if (Utils.IsCantonalFamAssociationDefined(DataProvider.GetFamilyAllowanceAssociationDetailsList()))
                {
                    leaveInstiId = DataProvider.GetInstitutionIDRef(
                        new AdresseeReference(InstitutionIDProvider.IdRefType.FAKVERB, leaveInsurance.Id, leaveInsurance).AddFakVerbandBranch(leaveCanton));
                    entryIntiId = DataProvider.GetInstitutionIDRef(
                        new AdresseeReference(InstitutionIDProvider.IdRefType.FAKVERB, entryInsurance.Id, entryInsurance).AddFakVerbandBranch(entryCanton));
                }
                else
                {
                    leaveInstiId = DataProvider.GetInstitutionIDRef(new AdresseeReference(
                        InstitutionIDProvider.IdRefType.FAKVERB, leaveInsurance.Id, leaveInsurance));
                    entryIntiId = DataProvider.GetInstitutionIDRef(new AdresseeReference(
                        InstitutionIDProvider.IdRefType.FAKVERB, entryInsurance.Id, entryInsurance));
                }
            }
            else
            {
                leaveInstiId = DataProvider.GetInstitutionIDRef(
                    new AdresseeReference(InstitutionIDProvider.IdRefType.FAK, leaveInsurance.Id, leaveInsurance).AddFakVerbandBranch(leaveCanton));
                entryIntiId = DataProvider.GetInstitutionIDRef(
                    new AdresseeReference(InstitutionIDProvider.IdRefType.FAK, entryInsurance.Id, entryInsurance).AddFakVerbandBranch(entryCanton));
            }

            return new List<FAKCAFSalaryType>
            {
                new FAKCAFSalaryType
                {
                    // Null EntryFrom or ValidAsOf values become default(DateTime) through
                    // GetValueOrDefault instead of raising an error; the period ends at
                    // change.Date for both records.
                    institutionIDRef = leaveInstiId,
                    DeclarationCategory = new FAKCAFDeclarationCategoryType
                    {
                        Withdrawal = new FAKCAFDeclarationCategoryDetailWithdrawalType
                        {
                            Reason = FAKCAFDeclarationCategoryReasonWithdrawalType.Umzug,
                            ValidAsOf = change.LeaveValidAsOf.GetValueOrDefault() //VALID AS OF
                        }
                    },
                    FAKCAFPeriod = new TimePeriodType //BERICHTSPERIODE
                    {
                        from = change.EntryFrom.GetValueOrDefault(), //FROM
                        until = change.Date //UNTIL
                    },
                    FAKCAFContributorySalary = SerializationHelper.WithTwoDecimals(0), //SALAIRE TOTAL
                    FAKCAFWorkplaceCanton = cantonType //KANTON
                },
                new FAKCAFSalaryType
                {
                    institutionIDRef = entryIntiId,
                    DeclarationCategory = new FAKCAFDeclarationCategoryType
                    {
                        Entry = new DeclarationCategoryDetailEntryType
                        {
                            Reason = DeclarationCategoryReasonEntryType.Umzug,
                            ValidAsOf = change.EntryValidAsOf.GetValueOrDefault() //VALID AS OF
                        }
                    },
                    FAKCAFPeriod = new TimePeriodType //BERICHTSPERIODE
                    {
                        from = change.EntryFrom.GetValueOrDefault(), //FROM
                        until = change.Date //UNTIL
                    },
                    FAKCAFContributorySalary = SerializationHelper.WithTwoDecimals(0), //SALAIRE TOTAL
                    FAKCAFWorkplaceCanton = cantonType
                }
            };
        }

        /// <summary>
        /// Builds a withdrawal when the employment's leave date passes the period check, or returns
        /// null with no validation error.
        /// </summary>
        private FAKCAFSalaryType CreateLeaveItem(string institutionIdRef, IEmployment employment, CantonAddressType cantonType, Ema change)
        {
            var endOfsTag = DataProvider.InputParams.Date.End;
            // The range is built from the period end alone, passed as both start and end, unlike
            // the AHV builder, which uses the input start and end.
            if (employment.LeaveDate != null && employment.LeaveDate.Value.InYearMonthRange(endOfsTag, endOfsTag))
            {
                // The Reason is Unknown, and ValidAsOf prefers the change's LeaveValidAsOf over
                // the employment's leave date. The period runs from the entry date to the input
                // end.
                var fakType = new FAKCAFSalaryType
                {
                    institutionIDRef = institutionIdRef,
                    DeclarationCategory =
                    new FAKCAFDeclarationCategoryType
                    {
                        Withdrawal =
                            new FAKCAFDeclarationCategoryDetailWithdrawalType
                            {
                                Reason = FAKCAFDeclarationCategoryReasonWithdrawalType.Unknown,
                                ValidAsOf = change.LeaveValidAsOf ?? employment.LeaveDate.Value
                            }
                    },
                    FAKCAFWorkplaceCanton = cantonType,
                    FAKCAFPeriod = new TimePeriodType
                    {
                        @from = employment.EntryDate,
                        until = endOfsTag
                    },
                    FAKCAFContributorySalary = SerializationHelper.WithTwoDecimals(0)
                };

                return fakType;
            }

            return null;
        }

        /// <summary>
        /// Always returns an item: a regular entry when the entry date passes the period-end check,
        /// else a fallback whose ValidAsOf is the first day of the input start month.
        /// </summary>
        private FAKCAFSalaryType CreateEntryItem(string institutionIDRef, IEmployment employment, CantonAddressType canton, Ema change)
        {
            var endOfsTag = DataProvider.InputParams.Date.End;
            AccountingPeriod acctingPeriod;
            // Same single-point range as CreateLeaveItem: both bounds are the input end date.
            if (employment.EntryDate.InYearMonthRange(endOfsTag, endOfsTag))
            {
                Logger.Debug($"Adding notification for Stelle Eintritt am {employment.EntryDate:dd.MM.yyyy}");

                // untilDate is the later of the entry date and the input end. An entry after the
                // input end gives a period that starts and ends on the entry date; otherwise the
                // period ends at the input end.
                var untilDate = employment.EntryDate > DataProvider.InputParams.Date.End ? employment.EntryDate : DataProvider.InputParams.Date.End;

                var fakType = new FAKCAFSalaryType
                {
                    institutionIDRef = institutionIDRef,
                    DeclarationCategory =
                    new FAKCAFDeclarationCategoryType
                    {
                        Entry =
                            new DeclarationCategoryDetailEntryType
                            {
                                Reason = DeclarationCategoryReasonEntryType.Unknown,
                                ValidAsOf = change.EntryValidAsOf ?? employment.EntryDate
                            }
                    },
                    FAKCAFWorkplaceCanton = canton,
                    FAKCAFPeriod = new TimePeriodType
                    {
                        @from = employment.EntryDate,
                        until = untilDate
                    },
                    FAKCAFContributorySalary = SerializationHelper.WithTwoDecimals(0)
                };

                return fakType;
            }
            // Fallback when the entry date fails the check. The period runs from the entry date to
            // the input end, read back through AccountingPeriod's From and To values.
            acctingPeriod = new AccountingPeriod(employment.EntryDate, DataProvider.InputParams.Date.End);
            Logger.Debug($"Eintrittsmeldung 18.Lebensjahr:{acctingPeriod.From:yyyy-MM-dd}->{acctingPeriod.To:yyyy-MM-dd}");

            // The Reason is Unknown here as well; only ValidAsOf and the period source differ from
            // the regular entry record.
            var fakType_ = new FAKCAFSalaryType
            {
                institutionIDRef = institutionIDRef,
                DeclarationCategory =
                new FAKCAFDeclarationCategoryType
                {
                    Entry =
                        new DeclarationCategoryDetailEntryType
                        {
                            Reason =
                                DeclarationCategoryReasonEntryType.Unknown,
                            ValidAsOf = DataProvider.InputParams.Date.Start.FirstDayOfMonth()
                        }
                },
                FAKCAFWorkplaceCanton = canton,
                FAKCAFPeriod = new TimePeriodType
                {
                    from = acctingPeriod.From.Value,
                    until = acctingPeriod.To.Value

                },
                FAKCAFContributorySalary = SerializationHelper.WithTwoDecimals(0)
            };

            return fakType_;
        }

        /// <summary>
        /// Returns null only when the employee has no FAK-relevant insurance. Otherwise it forms
        /// the reference by the same three-case rule as CreateCantonChangeItem, turning the canton
        /// back with the ConvertCanton overload for the branch.
        /// </summary>
        private string GetInstitutionIDRef(int employeeId, CantonAddressType canton)
        {
            // The query takes a one-element list with this employee's Id; when several insurances
            // come back, only the first is used.
            var fAK = DataProvider.GetFakEARelevanteVersicherungen(employeeId.AsList()).FirstOrDefault();
            if (fAK == null)
                return null;

            var instituteRef = string.Empty;
            // Every branch assigns instituteRef, so the initial empty string is never what gets
            // returned.
            if (_isFakVerbandActive)
            {
                if (Utils.IsCantonalFamAssociationDefined(DataProvider.GetFamilyAllowanceAssociationDetailsList()))
                {
                    instituteRef = DataProvider.GetInstitutionIDRef(
                        new AdresseeReference(InstitutionIDProvider.IdRefType.FAKVERB, fAK.Id, fAK).AddFakVerbandBranch(TypeConverters.ConvertCanton(canton)));
                }
                else
                {
                    instituteRef = DataProvider.GetInstitutionIDRef(new AdresseeReference(
                        InstitutionIDProvider.IdRefType.FAKVERB, fAK.Id, fAK));
                }
            }
            else
            {
                instituteRef = DataProvider.GetInstitutionIDRef(
                                new AdresseeReference(InstitutionIDProvider.IdRefType.FAK, fAK.Id, fAK).AddFakVerbandBranch(TypeConverters.ConvertCanton(canton)));
            }
            return instituteRef;
        }
    }
}
