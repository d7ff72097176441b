/*
 * Builds one tax-at-source correction record that sets the old and new values of an earlier salary
 * cycle's correction side by side for one canton entry. Callers configure the builder through Use,
 * DeclarationCategoryFunction and UseAscertainedTaxableEarningValue and then call Build. Build
 * reads _correction without a null check, so Use must be called first. Build also looks for an
 * income or tariff-code mutation in the current reporting month, and its reason decides which side
 * of the record is zeroed. Two helpers turn the old and new tax codes into either a predefined or
 * a canton category.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NLog;
using Payroll.Model.API;
using Payroll.Brirelio.Model;
using Commons;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;

namespace Payroll.Brirelio.ModelBuilder.Builders
{
    /// <summary>
    /// Single-use fluent builder: each Use method overwrites one field and returns the same
    /// instance, so calls can be chained in any order before Build.
    /// </summary>
    internal class TaxAtSourceCorrectionBuilder
    {
        private readonly IBrirelioDataProvider _dataProvider;
        /// <summary>
        /// Canton-level data that supplies the employee, the mutations and the flag that decides
        /// whether a declaration category is produced.
        /// </summary>
        private readonly QstKantonData _qstKtData;
        /// <summary>
        /// Supplies the salary list and the code history that is searched for the corrected cycle.
        /// </summary>
        private readonly QstData _qstData;
        private ITaxAtSourceCorrection _correction;
        /// <summary>
        /// Invoked only when _qstKtData.HasCorrectionsNoKstvTllCurrentLL is true; it must be set in
        /// that case, or calling the null delegate throws.
        /// </summary>
        private Func<QstKantonData, DeclarationCategoryType> _declarationCategoryFunction;
        /// <summary>
        /// Stays 0 unless set. Every branch writes it positive on the New side and sign-changed on
        /// the Old side.
        /// </summary>
        private double _ascertainedTaxableEarningValue;

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        internal TaxAtSourceCorrectionBuilder(IBrirelioDataProvider dataProvider, QstData data, QstKantonData item)
        {
            _dataProvider = dataProvider;
            _qstKtData = item;
            _qstData = data;
        }

        public TaxAtSourceCorrectionBuilder UseAscertainedTaxableEarningValue(double ascertainedTaxableEarningValue)
        {
            _ascertainedTaxableEarningValue = ascertainedTaxableEarningValue;
            return this;
        }

        public TaxAtSourceCorrectionBuilder Use(ITaxAtSourceCorrection correction)
        {
            _correction = correction;
            return this;
        }

        public TaxAtSourceCorrectionBuilder DeclarationCategoryFunction(Func<QstKantonData,DeclarationCategoryType> function)
        {
            _declarationCategoryFunction = function;
            return this;
        }

        public TaxAtSourceCorrectionType Build()
        {
            Logger.Debug($"Creating  TaxAtSourceCorrections for {_qstKtData.Mitarbeiter}");
            // Takes the first mutation whose accounting date falls in the run's reporting month
            // and whose reason is Einkommen or Tarifcode; with no match it is null and the default
            // branch is used.
            var stornoMutation = _qstKtData.Mutationen.FirstOrDefault(x => 
                _dataProvider.InputParams.Date.InLohnlaufMeldeMonat(x.SalaryCycle.AccountingDate)
                && (x.Reason == QSTMutationsGrund.Einkommen || x.Reason == QSTMutationsGrund.Tarifcode));

            return CreateTaxAtSourceCorrection(_qstData.Salaries, stornoMutation);
        }

        /// <summary>
        /// Maps the correction's new tax code. A null correction gives a null category, a
        /// special-case code is converted to a predefined category, and any other code is used
        /// unchanged as a canton category.
        /// </summary>
        private TaxAtSourceCategoryType GetTaxAtSourceCategoryNew(IEmployeeTaxAtSourceHistory hist, ITaxAtSourceCorrection korrektur)
        {
            if (korrektur == null)
            {
                return null;
            }

            if (Utils.IsQstCodeSonderfall(korrektur.TaxAtSourceCode.NewValue))
            {
                return new TaxAtSourceCategoryType
                {
                    Item = TypeConverters.ConvertCategoryPredefined(korrektur.TaxAtSourceCode.NewValue),
                    ItemElementName = ItemChoiceType8.CategoryPredefined
                };
            }

            return new TaxAtSourceCategoryType
            {
                Item = korrektur.TaxAtSourceCode.NewValue,
                ItemElementName = ItemChoiceType8.CategoryKT
            };
        }

        /// <summary>
        /// Mirror of GetTaxAtSourceCategoryNew for the code's OldValue, so the Old side can carry a
        /// different category kind than the New side.
        /// </summary>
        private TaxAtSourceCategoryType GetTaxAtSourceCategoryOld(IEmployeeTaxAtSourceHistory hist,
            ITaxAtSourceCorrection korrektur)
        {
            if (korrektur == null)
            {
                return null;
            }

            if (Utils.IsQstCodeSonderfall(korrektur.TaxAtSourceCode.OldValue))
            {
                return new TaxAtSourceCategoryType
                {
                    Item = TypeConverters.ConvertCategoryPredefined(korrektur.TaxAtSourceCode.OldValue),
                    ItemElementName = ItemChoiceType8.CategoryPredefined
                };
            }

            return new TaxAtSourceCategoryType
            {
                Item = korrektur.TaxAtSourceCode.OldValue,
                ItemElementName = ItemChoiceType8.CategoryKT
            };
        }

        /// <summary>
        /// Creates the tax correction for the specified salary cycle
        /// </summary>
        /// <param name="salaries"></param>
        /// <param name="mutation"></param>
        /// <returns></returns>
        private TaxAtSourceCorrectionType CreateTaxAtSourceCorrection(List<QstSalaryExtended> salaries,
            ITaxAtSourceMutation mutation)
        {
            // SingleOrDefault yields null when no history entry matches the corrected cycle, and
            // throws if more than one entry shares that cycle id.
            var qstHist = _qstData.CodeHistory.SingleOrDefault(x => x.SalaryCycle.Id == _correction.ConcernsSalaryCycle.Id);

            // Corrected tax is the sum of the old and new deduction values with ChangeSign
            // applied; for example, 100 and 130 sum to 230 before the sign change.
            var korrigierteSteuer = (_correction.Deduction.OldValue + _correction.Deduction.NewValue).ChangeSign();
            // Unlike the tax, the corrected taxable amount is the plain sum of the old and new
            // income, with no sign change.
            var korrigierterSteuerbarerBetrag = _correction.Income.OldValue + _correction.Income.NewValue;

            DeclarationCategoryType declarationCategoryType = null;
            // Without this flag the declaration category stays null on the New side in every
            // branch.
            if (_qstKtData.HasCorrectionsNoKstvTllCurrentLL)
            {
                declarationCategoryType = _declarationCategoryFunction(_qstKtData);
            }

            TaxAtSourceCorrectionType model;
            // A null mutation matches no case label and falls to default. The default section is
            // written first, but C# still checks the Einkommen and Tarifcode labels before using
            // it.
            switch (mutation?.Reason)
            {
                // Default branch: New carries the summed tax and income. Old carries the old
                // deduction as is and the old income sign-changed.
                default:
                    // Month is the corrected cycle's accounting date formatted as yyyy-MM, not the
                    // current run month.
                    model = new TaxAtSourceCorrectionType
                    {
                        Month = $"{_correction.ConcernsSalaryCycle.AccountingDate:yyyy-MM}",
                        New = new TaxAtSourceCorrectionNewType
                        {
                            TaxAtSourceCategory = GetTaxAtSourceCategoryNew(qstHist, _correction),
                            TaxAtSource = korrigierteSteuer.WithTwoDecimals(),
                            TaxableEarning = korrigierterSteuerbarerBetrag.WithTwoDecimals(),
                            DeclarationCategory = declarationCategoryType,
                            AscertainedTaxableEarning = _ascertainedTaxableEarningValue.WithTwoDecimals()
                        },
                        Old = new TaxAtSourceBaseType
                        {
                            TaxAtSourceCategory = GetTaxAtSourceCategoryOld(qstHist, _correction),
                            TaxAtSource = _correction.Deduction.OldValue.WithTwoDecimals(),
                            TaxableEarning = _correction.Income.OldValue.ChangeSign().WithTwoDecimals(),
                            AscertainedTaxableEarning = _ascertainedTaxableEarningValue.WithTwoDecimals().ChangeSign()
                        },
                    };
                    break;
                // Income mutation this month: New reports zero tax and zero taxable earning, while
                // Old is built exactly as in the default branch.
                case QSTMutationsGrund.Einkommen:
                    model = new TaxAtSourceCorrectionType
                    {
                        Month = $"{_correction.ConcernsSalaryCycle.AccountingDate:yyyy-MM}",
                        New = new TaxAtSourceCorrectionNewType
                        {
                            TaxAtSourceCategory = GetTaxAtSourceCategoryNew(qstHist, _correction),
                            TaxAtSource = 0m.WithTwoDecimals(),
                            TaxableEarning = 0m.WithTwoDecimals(),
                            DeclarationCategory = declarationCategoryType,
                            AscertainedTaxableEarning = _ascertainedTaxableEarningValue.WithTwoDecimals()
                        },
                        Old = new TaxAtSourceBaseType
                        {
                            TaxAtSourceCategory = GetTaxAtSourceCategoryOld(qstHist, _correction),
                            TaxAtSource = _correction.Deduction.OldValue.WithTwoDecimals(),
                            TaxableEarning = _correction.Income.OldValue.ChangeSign().WithTwoDecimals(),
                            AscertainedTaxableEarning = _ascertainedTaxableEarningValue.WithTwoDecimals().ChangeSign()
                        },
                    };
                    break;
                // Tariff-code mutation this month: the reverse of Einkommen. New keeps the summed
                // values and Old reports zero tax and earning, though its ascertained earning is
                // still sign-changed.
                case QSTMutationsGrund.Tarifcode:
                    model = new TaxAtSourceCorrectionType
                    {
                        Month = $"{_correction.ConcernsSalaryCycle.AccountingDate:yyyy-MM}",
                        New = new TaxAtSourceCorrectionNewType
                        {
                            TaxAtSourceCategory = GetTaxAtSourceCategoryNew(qstHist, _correction),
                            TaxAtSource = korrigierteSteuer.WithTwoDecimals(),
                            TaxableEarning = korrigierterSteuerbarerBetrag.WithTwoDecimals(),
                            DeclarationCategory = declarationCategoryType,
                            AscertainedTaxableEarning = _ascertainedTaxableEarningValue.WithTwoDecimals()
                        },
                        Old = new TaxAtSourceBaseType
                        {
                            TaxAtSourceCategory = GetTaxAtSourceCategoryOld(qstHist, _correction),
                            TaxAtSource = 0m.WithTwoDecimals(),
                            TaxableEarning = 0m.WithTwoDecimals(),
                            AscertainedTaxableEarning = _ascertainedTaxableEarningValue.WithTwoDecimals().ChangeSign()
                        },
                    };
                    break;
            }

            Logger.Debug($"TaxAtSourceCorrection for {_qstKtData.Mitarbeiter} built");
            return model;

        }
    }
}
