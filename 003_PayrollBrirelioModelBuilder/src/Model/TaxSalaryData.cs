/*
 * Aggregates one employee's salary entries into salary statement figures. Each total is built from
 * the entries whose LohnausweisAttributes flags match. The constructor first narrows the salary
 * list, and Init then computes every figure once, settling the language before any SumEntry is
 * created. The Create methods return null instead of an empty object when their source values are
 * absent, so consumers can tell a missing section from a zero sum. Results are read through
 * properties, and only ExpatApproval can be replaced afterwards.
 */
using Commons;
using NLog;
using Payroll.Model;
using Payroll.Model.API;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder.API;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Payroll.Brirelio.ModelBuilder.Model
{
    internal class TaxSalaryData
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly IBrirelioDataProvider _dataProvider;
        private readonly ISalaryStatement _nla;
        private SumEntry _abzüge;
        private Language _language;
        private readonly IEmployee _mitarbeiter;

        /// <summary>
        /// Stellen and mitarbeiter are kept as given, but salaries are filtered before Init runs,
        /// so every total sees only the filtered list.
        /// </summary>
        public TaxSalaryData(IBrirelioDataProvider provider, List<IEmployment> stellen, List<SalaryExtended> salaries, ISalaryStatement nla, IEmployee mitarbeiter)
        {
            Logger.Debug("Initializing TaxSalaryData");
            _dataProvider = provider;
            _nla = nla;
            Stellen = stellen;
            _mitarbeiter = mitarbeiter;
            // An entry is kept when InYearMonthRange accepts its accounting date for a span built
            // from two bounds. The span starts at the first day of the input start's year and ends
            // on the last day of the input end's month. So for an input range inside one month,
            // the span still begins at that year's first day.
            Salaries =
                salaries.Where(x => x.SalaryCycle.AccountingDate.InYearMonthRange(_dataProvider.InputParams.Date.Start.FirstDayOfYear(), _dataProvider.InputParams.Date.End.LastDayOfMonth())).
                    ToList();
            Init(mitarbeiter);
        }

        private void Init(IEmployee mitarbeiter)
        {
            // _language must be assigned before the first GetSumValueByRule call, because every
            // SumEntry is created with it. The employee's language wins, and the input language is
            // used only when it is null.
            Period = GetTimePeriod(Stellen);
            _language = mitarbeiter.Language ?? _dataProvider.InputParams.Language;

            // An entry counts toward the gross salary when any of LA_1, LA_21, LA_22, LA_23, LA_3,
            // LA_4, LA_5, LA_6 or LA_7 is true. A null flag converts to false, and an entry with
            // several matching flags is still counted once.
            GrossSalary = GetSumValueByRule(Salaries,
                x =>
                    Convert.ToBoolean(x.LohnausweisAttributes.LA_1) || Convert.ToBoolean(x.LohnausweisAttributes.LA_21)
                    || Convert.ToBoolean(x.LohnausweisAttributes.LA_22) || Convert.ToBoolean(x.LohnausweisAttributes.LA_23) || Convert.ToBoolean(x.LohnausweisAttributes.LA_3)
                    || Convert.ToBoolean(x.LohnausweisAttributes.LA_4) || Convert.ToBoolean(x.LohnausweisAttributes.LA_5) || Convert.ToBoolean(x.LohnausweisAttributes.LA_6)
                    || Convert.ToBoolean(x.LohnausweisAttributes.LA_7));
            // The single-flag totals use the same filter. A total with no matching entry is still
            // a SumEntry built from an empty list, never null.
            Income = GetSumValueByRule(Salaries, x => x.LohnausweisAttributes.LA_1);
            AhvContribution = GetSumValueByRule(Salaries, x => x.LohnausweisAttributes.LA_9);
            BoardOfDirRemuneration = GetSumValueByRule(Salaries, x => x.LohnausweisAttributes.LA_6);
            DeductionAtSource = GetSumValueByRule(Salaries, x => x.LohnausweisAttributes.LA_12);
            OtherBenefits = GetSumValueByRule(Salaries, x => x.LohnausweisAttributes.LA_7);
            OwnershipRight = GetSumValueByRule(Salaries, x => x.LohnausweisAttributes.LA_5);
            SporadicBenefits = GetSumValueByRule(Salaries, x => x.LohnausweisAttributes.LA_3);
            FringeBenefits = CreateFringeBenefits();
            CapitalPayment = CreateCapitalPayment();
            Charges = CreateCharges();
            Tax_BVG_LPP_Contribution = CreateTax_BVG_LPP_Contribution();
            // The deduction total combines LA_9, LA_101 and LA_102 and is used only by NetIncome.
            _abzüge = GetSumValueByRule(Salaries, x => Convert.ToBoolean(x.LohnausweisAttributes.LA_9) || Convert.ToBoolean(x.LohnausweisAttributes.LA_101) || Convert.ToBoolean(x.LohnausweisAttributes.LA_102));
            ExpatApproval = CreateExpatApproval();
        }

        /// <summary>
        /// Builds a GrantType only when the statement has an expatriate approval with a canton. The
        /// canton goes through ConvertCanton and its Value is taken, and the approval date is
        /// copied to Allowed.
        /// </summary>
        private GrantType CreateExpatApproval()
        {
            if (_nla.ExpatriateApproval?.Canton != null)
            {
                return new GrantType()
                {
                    Canton = TypeConverters.ConvertCanton(_nla.ExpatriateApproval.Canton.Value).Value,
                        Allowed = _nla.ExpatriateApproval.Date
                };
            }

            return null;
        }

        public List<IEmployment> Stellen { get; }

        public List<SalaryExtended> Salaries { get; }

        public SumEntry GrossSalary { get; private set; }
        public SumEntry Income { get; private set; }

        /// <summary>
        /// Computed on each read from GrossSalary minus the deduction total after ChangeSign. Both
        /// SumEntry objects are set by Init, so neither is null here.
        /// </summary>
        public decimal NetIncome => GrossSalary.Value - Commons.Extensions.ChangeSign(_abzüge.Value);

        public AccountingPeriod Period { get; private set; }
        public SumEntry AhvContribution { get; private set; }
        public SumEntry BoardOfDirRemuneration { get; private set; }
        public SumEntry DeductionAtSource { get; private set; }
        public SumEntry OtherBenefits { get; private set; }
        public SumEntry OwnershipRight { get; private set; }
        public SumEntry SporadicBenefits { get; private set; }
        public FringeBenefitsType FringeBenefits { get; private set; }
        public SumEntry CapitalPayment { get; private set; }
        public ChargesType Charges { get; private set; }
        /// <summary>
        /// Unlike the other figures this has a public setter, so callers can replace the approval
        /// built in Init.
        /// </summary>
        public GrantType ExpatApproval { get; set; }
        public TaxBVGLPPContributionType Tax_BVG_LPP_Contribution { get; private set; }

        /// <summary>
        /// Returns null only when neither LA_102 (purchase) nor LA_101 (regular) matched any entry.
        /// Otherwise both amounts are written after ChangeSign and WithTwoDecimals, and the
        /// Specified flags mark which of them really had entries.
        /// </summary>
        private TaxBVGLPPContributionType CreateTax_BVG_LPP_Contribution()
        {
            Logger.Debug("Start building Tax_BVG_LPP_Contribution");
            var purchase = GetSumValueByRule(Salaries, x => x.LohnausweisAttributes.LA_102);
            var regular = GetSumValueByRule(Salaries, x => x.LohnausweisAttributes.LA_101);

            if (!purchase.HasValue && !regular.HasValue)
            {
                return null;
            }

            return new TaxBVGLPPContributionType
            {
                Purchase = purchase.Value.ChangeSign().WithTwoDecimals(),
                    PurchaseSpecified = purchase.HasValue,
                    Regular = regular.Value.ChangeSign().WithTwoDecimals(),
                    RegularSpecified = regular.HasValue
            };
        }

        private ChargesType CreateCharges()
        {
            Logger.Debug("Start building Charges");

            var representativesTravelExpenses = GetSumValueByRule(Salaries, x => x.LohnausweisAttributes.LA_1311);
            var representativesAdditional = GetSumValueByRule(Salaries, x => x.LohnausweisAttributes.LA_1312);
            var carRepresentativesLumpSum = GetSumValueByRule(Salaries, x => x.LohnausweisAttributes.LA_1321);
            var vehicleLumpSum = GetSumValueByRule(Salaries, x => x.LohnausweisAttributes.LA_1322);
            var otherRepresentationCosts = GetSumValueByRule(Salaries, x => x.LohnausweisAttributes.LA_1323);
            var boardOfDirActivityCosts = GetSumValueByRule(Salaries, x => x.LohnausweisAttributes.LA_133);

            // hasValue is true when any of the six charge flags matched an entry. The descriptions
            // for the two "other" positions are gathered before the null check, in the salary
            // language.
            bool hasValue = (representativesTravelExpenses.HasValue || representativesAdditional.HasValue || carRepresentativesLumpSum.HasValue
                             || vehicleLumpSum.HasValue || otherRepresentationCosts.HasValue || boardOfDirActivityCosts.HasValue);

            var bezRepresentativesAdditional = GetLohnartenBez(Salaries, x => x.LohnausweisAttributes.LA_1312);
            var bezOtherRepresentationCosts = GetLohnartenBez(Salaries, x => x.LohnausweisAttributes.LA_1323);

            if (!hasValue)
            {
                return null;
            }

            // returnValue starts null and is created by the first branch that writes, so the
            // method can return null even with hasValue true. Example: only LA_1311 matched and
            // Rz52eingehalten is true, so no branch writes and the early return hands back null.
            ChargesType returnValue = null;

            // Effective travel, food and accommodation costs are written only when Rz52eingehalten
            // is false and there is no expenses regulations approval. The Effective block is then
            // created even when LA_1311 matched nothing, with its Specified flag false.
            if (!_nla.Rz52eingehalten && _nla.ExpensesRegulationsApproval == null)
            {
                if (returnValue == null)
                {
                    returnValue = new ChargesType();
                }

                GetEffective(returnValue).TravelFoodAccommodationSpecified = representativesTravelExpenses.HasValue;
                GetEffective(returnValue).TravelFoodAccommodation = representativesTravelExpenses.Value.WithTwoDecimals();
            }


            // The other effective costs need both a missing regulations approval and a matching
            // LA_1312 entry. The sum is labelled with the joined LA_1312 descriptions.
            if (_nla.ExpensesRegulationsApproval == null && representativesAdditional.HasValue)
            {
                if (returnValue == null)
                {
                    returnValue = new ChargesType();
                }

                var x = GetEffective(returnValue);

                x.Other = representativesAdditional.AddText(bezRepresentativesAdditional).ToSortSumOptional();
                x.Other.SumSpecified = representativesAdditional.Value > 0; //Bei 0-Lohnausweis nicht anzeigen
            }

            if (boardOfDirActivityCosts.HasValue)
            {
                if (returnValue == null)
                {
                    returnValue = new ChargesType();
                }

                returnValue.Education = boardOfDirActivityCosts.Value.WithTwoDecimals();
                returnValue.EducationSpecified = boardOfDirActivityCosts.HasValue;
            }

            // When none of the three lump-sum flags matched, no LumpSum block is created and
            // whatever was built so far is returned.
            if (!carRepresentativesLumpSum.HasValue && !vehicleLumpSum.HasValue && !otherRepresentationCosts.HasValue)
            {
                return returnValue;
            }
            if (carRepresentativesLumpSum.HasValue)
            {
                if (returnValue == null)
                {
                    returnValue = new ChargesType();
                }

                // GetLumpSum is called for each assignment but creates the block only once. The
                // representation, car and other lump sums therefore all land in the same
                // LumpSumType.
                GetLumpSum(returnValue).Representation = carRepresentativesLumpSum.Value.WithTwoDecimals();
                GetLumpSum(returnValue).RepresentationSpecified = carRepresentativesLumpSum.HasValue;
            }
            if (vehicleLumpSum.HasValue)
            {
                if (returnValue == null)
                {
                    returnValue = new ChargesType();
                }

                GetLumpSum(returnValue).Car = vehicleLumpSum.Value.WithTwoDecimals();
                GetLumpSum(returnValue).CarSpecified = vehicleLumpSum.HasValue;
            }
            if (otherRepresentationCosts.HasValue)
            {
                if (returnValue == null)
                {
                    returnValue = new ChargesType();
                }

                // The other lump-sum costs carry the joined LA_1323 descriptions as their text.
                GetLumpSum(returnValue).Other = otherRepresentationCosts.AddText(bezOtherRepresentationCosts).ToSortSum();
            }
            return returnValue;
        }

        /// <summary>
        /// Lazily attaches a LumpSumType to the given charges and returns the existing one on later
        /// calls, so repeated calls never discard values already set.
        /// </summary>
        private LumpSumType GetLumpSum(ChargesType charges)
        {
            if (charges.LumpSum != null)
            {
                return charges.LumpSum;
            }

            charges.LumpSum = new LumpSumType();
            return charges.LumpSum;
        }

        /// <summary>
        /// Same lazy creation as GetLumpSum, for the Effective block.
        /// </summary>
        private EffectiveType GetEffective(ChargesType charges)
        {
            if (charges.Effective != null)
            {
                return charges.Effective;
            }

            charges.Effective = new EffectiveType();
            return charges.Effective;
        }

        /// <summary>
        /// Capital payments use the LA_4 entries directly. Unlike GetSumValueByRule, this yields
        /// null instead of an empty SumEntry when there are none.
        /// </summary>
        private SumEntry CreateCapitalPayment()
        {
            Logger.Debug("Start building CapitalPayment");
            var values = Salaries.Where(x => Convert.ToBoolean(x.LohnausweisAttributes.LA_4)).ToList();

            if (values.Count > 0)
            {
                return new SumEntry(values, _language);
            }

            return null;
        }

        /// <summary>
        /// Returns null when none of LA_21, LA_22 and LA_23 matched. Otherwise only the matched
        /// positions are filled, each with its Specified flag set.
        /// </summary>
        private FringeBenefitsType CreateFringeBenefits()
        {
            Logger.Debug("Start building FringeBenefits");
            var kostenverguenstigung = GetSumValueByRule(Salaries, x => x.LohnausweisAttributes.LA_21);
            var autobenutzung = GetSumValueByRule(Salaries, x => x.LohnausweisAttributes.LA_22);
            var uebrigeNaturalien = GetSumValueByRule(Salaries, x => x.LohnausweisAttributes.LA_23);

            if (!kostenverguenstigung.HasValue && !autobenutzung.HasValue && !uebrigeNaturalien.HasValue)
            {
                return null;
            }

            var benefits = new FringeBenefitsType();
            if (kostenverguenstigung.HasValue)
            {
                benefits.FoodLodging = kostenverguenstigung.Value.WithTwoDecimals();
                benefits.FoodLodgingSpecified = kostenverguenstigung.HasValue;
            }
            if (autobenutzung.HasValue)
            {
                benefits.CompanyCar = autobenutzung.Value.WithTwoDecimals();
                benefits.CompanyCarSpecified = autobenutzung.HasValue;
            }
            if (uebrigeNaturalien.HasValue)
            {
                benefits.Other = uebrigeNaturalien.ToSortSum();
            }
            return benefits;
        }

        /// <summary>
        /// Sorting by entry date puts the earliest entry first. With one employment whose leave
        /// date falls in the VorJahrDate year range, the previous-year bounds are used; otherwise
        /// the current input bounds apply. With several employments, the period runs from the
        /// earliest entry to the leave date of the last-entered one, which need not be the latest
        /// leave date. An empty list reaches First and throws InvalidOperationException.
        /// </summary>
        private AccountingPeriod GetTimePeriod(IEnumerable<IEmployment> stellen)
        {
            Logger.Debug("Start building AccountingPeriod");
            var orderedStellen = stellen.OrderBy(x => x.EntryDate).ToList();

            if (orderedStellen.Count() == 1)
            {
                var stelle = orderedStellen.First();

                if (stelle.LeaveDate != null)
                {
                    if (_dataProvider.InputParams.VorJahrDate.InYearRange(stelle.LeaveDate.Value))
                    {
                        return new AccountingPeriod(
                        Utils.GetAccountingTimeFrom(stelle.EntryDate, _dataProvider.InputParams.VorJahrDate.Start), Utils.GetAccountingTimeTo(stelle.LeaveDate, _dataProvider.InputParams.VorJahrDate.End));
                    }
                }

                return new AccountingPeriod(Utils.GetAccountingTimeFrom(stelle.EntryDate, _dataProvider.InputParams.Date.Start), Utils.GetAccountingTimeTo(stelle.LeaveDate, _dataProvider.InputParams.Date.End));
            }
            return new AccountingPeriod(
                Utils.GetAccountingTimeFrom(orderedStellen.First().EntryDate, _dataProvider.InputParams.Date.Start), Utils.GetAccountingTimeTo(orderedStellen.Last().LeaveDate, _dataProvider.InputParams.Date.End));
        }

        /// <summary>
        /// A null flag converts to false, and the list is materialised before SumEntry is built, so
        /// the result is never null even when nothing matches.
        /// </summary>
        private SumEntry GetSumValueByRule(IEnumerable<SalaryExtended> salaries, Func<SalaryExtended, bool?> predicate)
        {
            return new SumEntry(salaries.Where(x => Convert.ToBoolean(predicate(x))).ToList(), _language);
        }

        /// <summary>
        /// Returns null when IsNullOrEmpty holds for the list. Otherwise the matching entries'
        /// texts in _language pass through FilterDuplicates and are joined with a comma and space,
        /// so texts A and B give "A, B".
        /// </summary>
        private string GetLohnartenBez(IEnumerable<SalaryExtended> salaries, Func<SalaryExtended, bool?> predicate)
        {
            if (salaries.IsNullOrEmpty())
            {
                return null;
            }

            var loaBez = salaries.Where(x => Convert.ToBoolean(predicate(x))).Select(x => LohnartText(_language, x)).ToList().FilterDuplicates(x => x);

            return string.Join(", ", loaBez);
        }

        /// <summary>
        /// DE uses LoaBezeichnung0. FR, IT and EN use LoaBezeichnung1, 2 and 3, falling back to
        /// LoaBezeichnung0 when that text is null or empty. Any other language gives null.
        /// </summary>
        private readonly Func<Language, SalaryExtended, string> LohnartText = (language, salary) =>
        {
            switch (language)
            {
                case Language.DE:
                    return salary.LoaBezeichnung0;
                case Language.FR:
                    return string.IsNullOrEmpty(salary.LoaBezeichnung1) ? salary.LoaBezeichnung0 : salary.LoaBezeichnung1;
                case Language.IT:
                    return string.IsNullOrEmpty(salary.LoaBezeichnung2) ? salary.LoaBezeichnung0 : salary.LoaBezeichnung2;
                case Language.EN:
                    return string.IsNullOrEmpty(salary.LoaBezeichnung3) ? salary.LoaBezeichnung0 : salary.LoaBezeichnung3;
                default:
                    return null;
            }
        };
    }
}
