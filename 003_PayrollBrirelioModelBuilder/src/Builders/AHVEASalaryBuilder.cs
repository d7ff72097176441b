/*
 * Builds the AHV entry and leave notices for one employee in the input period, as salary records
 * whose amounts are all zero. Build loads the employee's AHV changes and the AHV record valid at
 * the period end. It resolves one institution reference from that record's VersKey and sends each
 * change to CreateEntryItem or CreateLeaveItem by its type. Both helpers find the change's
 * employment through DataProvider.GetStellen and report a validation error when it is missing.
 * Build returns an empty list when there are no changes, and null when the AHV record or its key
 * is missing.
 */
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
    internal class AHVEASalaryBuilder : BrirelioBuilderBase<IBrirelioDataProvider, List<AHVAVSSalaryType>>
    {
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Employee whose changes are reported; its Id is the key for every data provider lookup in
        /// this builder.
        /// </summary>
        private readonly IEmployee _mitarbeiter;
        /// <summary>
        /// Assigned in Build and read there for VersKey; it holds the AHV record valid at the input
        /// period's end date.
        /// </summary>
        private MitarbeiterVersHistory _ahvMitarbeiterHistory;

        internal AHVEASalaryBuilder(IBrirelioDataProvider dataProvider, IEmployee mitarbeiter)
            : base(dataProvider)
        {
            _mitarbeiter = mitarbeiter;
        }

        /// <summary>
        /// Returns an empty list when there are no changes, but null when no AHV record with a key
        /// exists, so callers must tell "nothing to report" apart from "failed with a validation
        /// error".
        /// </summary>
        public override List<AHVAVSSalaryType> Build()
        {
            Logger.Debug($"AHV EA Meldung for Mitarbeiter {_mitarbeiter}");

            var changes = DataProvider.GetAHVChanges(_mitarbeiter.Id);
            if (changes.IsNullOrEmpty())
                return new List<AHVAVSSalaryType>();

            // The record is taken as of the period end, so a key that changed during the period is
            // read at its end-of-period value.
            _ahvMitarbeiterHistory = DataProvider.GetAHV(_mitarbeiter.Id, DataProvider.InputParams.Date.End);
            if (_ahvMitarbeiterHistory?.VersKey == null)
            {
                DataProvider.AddValidationError(ErrorSource.Employee(_mitarbeiter), Resources.AHVEASalaryBuilder_Build_Kein_AHV_gesetzt, ErrorPath.Person.Versicherung_AHV);
                return null;
            }
            // Resolved once, before the loop, so every item in the returned list carries the same
            // institution reference.
            var institutionIdRef = DataProvider.GetInstitutionIDRef(new AdresseeReference(InstitutionIDProvider.IdRefType.AHV, _ahvMitarbeiterHistory.VersKey.Value));

            Logger.Debug($"EA Meldung for Mitarbeiter {_mitarbeiter}");

            var retVal = new List<AHVAVSSalaryType>(changes.Count);

            foreach (var change in changes)
            {
                AHVAVSSalaryType entryItem = null;

                // Only Entry and Leave produce items; any other change type leaves entryItem null
                // and is dropped without an error.
                switch ((AhvChangeType)change.Type)
                {
                    case AhvChangeType.Entry:
                        entryItem = CreateEntryItem(institutionIdRef, change);
                        break;

                    case AhvChangeType.Leave:
                        entryItem = CreateLeaveItem(institutionIdRef, change);
                        break;
                }

                // Helpers return null for a missing employment (already reported) or for a leave
                // outside the period, so those changes add nothing.
                if (entryItem != null) retVal.Add(entryItem);
            }

            return retVal;
        }

        /// <summary>
        /// Builds a withdrawal notice for the employment named by change.FkEmploymentId, or returns
        /// null when that employment is missing or its leave date fails the period check.
        /// </summary>
        private AHVAVSSalaryType CreateLeaveItem(string institutionIdRef, Ema change)
        {
            Logger.Debug("Create Austrittsmeldung AHV");

            // GetStellen is queried again on each call; the change links to its employment only
            // through FkEmploymentId.
            var mitarbeiterBeschaeftigung = DataProvider.GetStellen(_mitarbeiter.Id).FirstOrDefault(x => x.Id == change.FkEmploymentId);
            if (mitarbeiterBeschaeftigung == null)
            {
                DataProvider.AddValidationError(ErrorSource.Employee(_mitarbeiter), string.Format(Resources.PersonBuilder_Work_Keine_Stelle_gefunden), ErrorPath.Stelle.StellenInfo);
                return null;
            }

            // A leave is reported only when a leave date exists and passes InYearMonthRange
            // against the input start and end; the null check comes first so that LeaveDate.Value
            // is read only when it has a value.
            if (mitarbeiterBeschaeftigung.LeaveDate != null &&
                  mitarbeiterBeschaeftigung.LeaveDate.Value.InYearMonthRange(DataProvider.InputParams.Date.Start, DataProvider.InputParams.Date.End))
            {
                // The accounting period runs from the employment's entry date to the input end,
                // not from the leave date.
                var acctingPeriod = new AccountingPeriod(mitarbeiterBeschaeftigung.EntryDate, DataProvider.InputParams.Date.End);
                Logger.Debug($"Austrittsmeldung Stelle {mitarbeiterBeschaeftigung.Id}:{acctingPeriod.From:yyyy-MM-dd}->{acctingPeriod.To:yyyy-MM-dd}");

                // ValidAsOf prefers the change's own LeaveValidAsOf and falls back to the
                // employment's leave date. All amounts are zero and every Specified flag is false;
                // unlike entry items, AHVAVSBaseSalary is also set here.
                var fakType = new AHVAVSSalaryType
                {
                    institutionIDRef = institutionIdRef,
                    AccountingTime = acctingPeriod.GetTimePeriod(),
                    DeclarationCategory =
                    new AHVAVSDeclarationCategoryType
                    {
                        Withdrawal =
                            new DeclarationCategoryDetailBaseType
                            {
                                ValidAsOf = change.LeaveValidAsOf ?? mitarbeiterBeschaeftigung.LeaveDate.Value
                            }
                    },
                    AHVAVSIncome = SerializationHelper.WithTwoDecimals(decimal.Zero),
                    AHVAVSOpen = SerializationHelper.WithTwoDecimals(decimal.Zero),
                    ALVACIncome = SerializationHelper.WithTwoDecimals(decimal.Zero),
                    ALVACOpen = SerializationHelper.WithTwoDecimals(decimal.Zero),
                    ALVZACSIncome = SerializationHelper.WithTwoDecimals(decimal.Zero),
                    AHVAVSBaseSalary = SerializationHelper.WithTwoDecimals(decimal.Zero),
                    AHVAVSBaseSalarySpecified = false,
                    ALVACOpenSpecified = false,
                    AHVAVSOpenSpecified = false,
                    ALVZACSIncomeSpecified = false,
                    DegreeOfRelationshipSpecified = false
                };

                return fakType;
            }
            // A leave outside the period yields no item and no validation error.
            return null;
        }

        /// <summary>
        /// Builds an entry notice. Once the employment is found, it always returns an item: one for
        /// an entry date that passes the period check, else a fallback whose ValidAsOf is the first
        /// day of the input start month.
        /// </summary>
        private AHVAVSSalaryType CreateEntryItem(string institutionIdRef, Ema change)
        {
            Logger.Debug("Create Eintrittsmeldung AHV");

            var mitarbeiterBeschaeftigung = DataProvider.GetStellen(_mitarbeiter.Id).FirstOrDefault(x => x.Id == change.FkEmploymentId);
            if (mitarbeiterBeschaeftigung == null)
            {
                DataProvider.AddValidationError(ErrorSource.Employee(_mitarbeiter), string.Format(Resources.PersonBuilder_Work_Keine_Stelle_gefunden), ErrorPath.Stelle.StellenInfo);
                return null;
            }

            AccountingPeriod acctingPeriod;
            // Decides between the regular entry notice and the fallback below.
            if (mitarbeiterBeschaeftigung.EntryDate.InYearMonthRange(DataProvider.InputParams.Date.Start, DataProvider.InputParams.Date.End))
            {
                // The period end is clamped so it never falls before the entry date. If the entry
                // date is after the input end, the period becomes a single day: From and To are
                // both the entry date. Otherwise it runs from the entry date to the input end.
                acctingPeriod = mitarbeiterBeschaeftigung.EntryDate > DataProvider.InputParams.Date.End ? new AccountingPeriod(mitarbeiterBeschaeftigung.EntryDate, mitarbeiterBeschaeftigung.EntryDate) : new AccountingPeriod(mitarbeiterBeschaeftigung.EntryDate, DataProvider.InputParams.Date.End);
                Logger.Debug($"Eintrittsmeldung Stelle {mitarbeiterBeschaeftigung.Id}:{acctingPeriod.From:yyyy-MM-dd}->{acctingPeriod.To:yyyy-MM-dd}");

                // WaiveOfPensionDeduct is an empty marker element only when
                // OASIFreeAmountRenounced is exactly true; a false or null value leaves it null.
                var fakType = new AHVAVSSalaryType
                {
                    institutionIDRef = institutionIdRef,
                    AccountingTime = acctingPeriod.GetTimePeriod(),
                    DeclarationCategory =
                    new AHVAVSDeclarationCategoryType
                    {
                        Entry =
                            new DeclarationCategoryDetailBaseType
                            {
                                ValidAsOf = change.EntryValidAsOf ?? mitarbeiterBeschaeftigung.EntryDate
                            }
                    },
                    AHVAVSIncome = SerializationHelper.WithTwoDecimals(decimal.Zero),
                    AHVAVSOpen = SerializationHelper.WithTwoDecimals(decimal.Zero),
                    ALVACIncome = SerializationHelper.WithTwoDecimals(decimal.Zero),
                    ALVACOpen = SerializationHelper.WithTwoDecimals(decimal.Zero),
                    ALVZACSIncome = SerializationHelper.WithTwoDecimals(decimal.Zero),
                    ALVACOpenSpecified = false,
                    AHVAVSOpenSpecified = false,
                    ALVZACSIncomeSpecified = false,
                    DegreeOfRelationshipSpecified = false,
                    WaiveOfPensionDeduct = mitarbeiterBeschaeftigung.OASIFreeAmountRenounced == true ? new EmptyType() : null
                };
                return fakType;
            }

            // Reached when the entry date fails the period check. The period still starts at the
            // entry date and ends at the input end.
            acctingPeriod = new AccountingPeriod(mitarbeiterBeschaeftigung.EntryDate, DataProvider.InputParams.Date.End);
            Logger.Debug($"Eintrittsmeldung 18.Lebensjahr:{acctingPeriod.From:yyyy-MM-dd}->{acctingPeriod.To:yyyy-MM-dd}");

            // ValidAsOf uses the first day of the input start month instead of the entry date, and
            // WaiveOfPensionDeduct is always null here.
            var fakType_ = new AHVAVSSalaryType
            {
                institutionIDRef = institutionIdRef,
                AccountingTime = acctingPeriod.GetTimePeriod(),
                DeclarationCategory =
                new AHVAVSDeclarationCategoryType
                {
                    Entry =
                        new DeclarationCategoryDetailBaseType
                        {
                            ValidAsOf = DataProvider.InputParams.Date.Start.FirstDayOfMonth()
                        }
                },
                AHVAVSIncome = SerializationHelper.WithTwoDecimals(decimal.Zero),
                AHVAVSOpen = SerializationHelper.WithTwoDecimals(decimal.Zero),
                ALVACIncome = SerializationHelper.WithTwoDecimals(decimal.Zero),
                ALVACOpen = SerializationHelper.WithTwoDecimals(decimal.Zero),
                ALVZACSIncome = SerializationHelper.WithTwoDecimals(decimal.Zero),
                ALVACOpenSpecified = false,
                AHVAVSOpenSpecified = false,
                ALVZACSIncomeSpecified = false,
                DegreeOfRelationshipSpecified = false,
                WaiveOfPensionDeduct = null
            };

            return fakType_;
        }
    }
}
