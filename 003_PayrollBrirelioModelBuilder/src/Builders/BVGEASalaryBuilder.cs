/*
 * Builds the BVG entry, withdrawal and mutation declaration for one employee. Build first fetches
 * the employee's BVG changes and returns null if there are none. It then fetches the BVG insurance
 * history at the end of the period. If no insurance key is set, it records a validation error and
 * also returns null. Otherwise it groups the changes by change type and fills one BVGLPPSalaryType
 * with the resolved institution, the salary code and the annual basis. Each group then sets the
 * entry, withdrawal or mutation part of the declaration category, checked against the matching
 * employment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using NLog;
using Payroll.Model.API;
using Payroll.Model.Impl;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;
using Payroll.Brirelio.Model;
using MitarbeiterVersHistory = Payroll.Brirelio.ModelBuilder.Model.MitarbeiterVersHistory;

namespace Payroll.Brirelio.ModelBuilder.Builders;

internal class BVGEASalaryBuilder : BrirelioBuilderBase<IBrirelioDataProvider, BVGLPPSalariesType>
{
    private readonly IEmployee _mitarbeiter;
    /// <summary>
    /// Set in Build, not in the constructor; it holds the history as of the end of the period.
    /// </summary>
    private MitarbeiterVersHistory _bvgMitarbeiterHistory;
    /// <summary>
    /// May be null; GetBvgAnnualSalary then yields 0.
    /// </summary>
    private readonly BvgData _bvgSalary;

    internal BVGEASalaryBuilder(IBrirelioDataProvider dataProvider, IEmployee mitarbeiter, BvgData bvgSalary) : base(dataProvider)
    {
        _mitarbeiter = mitarbeiter;
        _bvgSalary = bvgSalary;
    }

    public override BVGLPPSalariesType Build()
    {
        Logger.Debug($"BVG EA Meldung for Mitarbeiter {_mitarbeiter}");
        var changes = DataProvider.GetBVGChanges(_mitarbeiter.Id);
        if (changes.IsNullOrEmpty())
        {
            return null;
        }

        _bvgMitarbeiterHistory = DataProvider.GetBVG(_mitarbeiter.Id, DataProvider.InputParams.Date.End);
      
        var annualSalary = GetBvgAnnualSalary();     
        Logger.Debug($"Add BVG Changes for Employee {_mitarbeiter}");
        // Grouping gives at most one key per change type. Entry and withdrawal therefore each fill
        // their part at most once, while every mutation of the group is passed on together.
        var changeGroup = changes.GroupBy(x => (BVGChangeType)x.Type).ToDictionary(x => x.Key, y => y.ToList());
        if (_bvgMitarbeiterHistory == null || !_bvgMitarbeiterHistory.VersKey.HasValue)
        {
            DataProvider.AddValidationError(ErrorSource.Employee(_mitarbeiter), Properties.Resources.BVGEASalaryBuilder_Build_Kein_BVG_gesetzt, ErrorPath.Person.Versicherung_BVG);
            return null;
        }
        var institutionIdRef = DataProvider.GetInstitutionIDRef(new AdresseeReference(InstitutionIDProvider.IdRefType.BVG, _bvgMitarbeiterHistory.VersKey.Value));
        // True only when both Entry and Withdrawal are present. Example: Entry+Withdrawal counts
        // 2, so it is true and BVGLPPCode is left null; Entry+Mutation counts 1, so the salary
        // code is kept.
        var processAsIndividual = changeGroup.Keys.Count(x => x == BVGChangeType.Entry || x == BVGChangeType.Withdrawal) > 1;
        var salaryCode =  DataProvider.GetSalaryCodeInsuranceMapping(_mitarbeiter.Id, DataProvider.InputParams.Date.End, LohncodePerson.VersBVGLPP);
        var type = new BVGLPPSalaryType
        {
            institutionIDRef = institutionIdRef,
            BVGLPPCode = processAsIndividual ? null : salaryCode?.Code,
            BVGLPPAnnualBasis = SerializationHelper.WithTwoDecimals(Convert.ToDecimal(annualSalary)),
            DeclarationCategory = new BVGLPPDeclarationCategoryType()
        };
        
        foreach (var entry in changeGroup)
        {
            // Only the first change of a group supplies the subtype and the employment used for
            // the lookup below.
            var change = entry.Value.FirstOrDefault();
            if (change == null)
            {
                continue;
            }

            // The employment is matched by the change's FkEmploymentId. If it is not found, a
            // validation error is recorded and that whole group, mutations included, is skipped.
            var stelle = DataProvider.GetStellen(_mitarbeiter.Id).FirstOrDefault(x => x.Id == change.FkEmploymentId);
            if (stelle == null)
            {
                DataProvider.AddValidationError(ErrorSource.Employee(_mitarbeiter), string.Format(Properties.Resources.PersonBuilder_Work_Keine_Stelle_gefunden), ErrorPath.Stelle.StellenInfo);
                continue;
            }
          
            switch (entry.Key)
            {
                case BVGChangeType.Entry:
                    // Subtype must hold a value here; it is cast to the entry subtype both for
                    // logging and for the reason.
                    Logger.Debug($"BVG-Change Employee {_mitarbeiter.Id}:{BVGChangeType.Entry}/{(BVGEntryType)change.Subtype.Value}");
                    type.DeclarationCategory.Entry = new BVGLPPDeclarationCategoryDetailEntryType
                    {
                        Reason = TypeConverters.ConvertBvgEntryType((BVGEntryType)change.Subtype.Value),
                        ValidAsOf = change.EntryValidAsOf ?? stelle.EntryDate
                    };
                    break;
                case BVGChangeType.Withdrawal:
                    Logger.Debug($"BVG-Change Employee {_mitarbeiter.Id}:{BVGChangeType.Withdrawal}/{(BVGWithdrawalType)change.Subtype.Value}");
                    type.DeclarationCategory.Withdrawal = new BVGLPPDeclarationCategoryDetailWithdrawalType
                    {
                        Reason = TypeConverters.ConvertBvgWithdrawalType((BVGWithdrawalType)change.Subtype.Value),
                        ValidAsOf = change.LeaveValidAsOf ?? stelle.LeaveDate.GetValueOrDefault(DataProvider.InputParams.Date.Start),
                    };
                    break;
                case BVGChangeType.Mutation:
                    type.DeclarationCategory.Mutation = ConvertBvgMutations(institutionIdRef, entry.Value, annualSalary);
                    break;
                default:
                    // Any other change type aborts the whole build with an exception.
                    throw new ArgumentOutOfRangeException();
            }
        }

        // Exactly one salary item is emitted per employee, wrapped in a one-element array.
        return new BVGLPPSalariesType {Items = type.AsArray() };
    }

    private BVGLPPDeclarationCategoryDetailMutationType[] ConvertBvgMutations(string institutionIdRef, List<Ema> changes, double annualsalary)
    {
        
        // Returns null instead of an empty array when there are no mutation changes.
        if (changes.IsNullOrEmpty())
        {
            return null;
        }
        // Each mutation change becomes its own entry, reasoned by its subtype and always dated to
        // the period start.
        return changes.Select(item => new BVGLPPDeclarationCategoryDetailMutationType
        {
            Reason = TypeConverters.ConvertBvgMutationType((BVGMutationType) item.Subtype.Value),
            ValidAsOf = DataProvider.InputParams.Date.Start, // always start of Payrun Month
        }).ToArray();
    }

    /// <summary>
    /// Falls back to the forecast when the actual value is 0 or missing. Example: Value 0 and
    /// Forecast 85000 gives 85000; Value 90000 gives 90000; no BVG data gives 0.
    /// </summary>
    private double GetBvgAnnualSalary()
    {
        double salary = _bvgSalary?.Value ?? 0;
        if (salary == 0)
        {
            salary = _bvgSalary?.Forecast ?? 0;
        }
        return salary;
    }

    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
}
