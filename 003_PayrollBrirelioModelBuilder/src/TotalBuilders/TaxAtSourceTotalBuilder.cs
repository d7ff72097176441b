/*
 * Turns tax-at-source salary records into monthly totals per institution, including a commission.
 * The constructor parses every salary right away into a private record. Parsing looks up the
 * commission rate for the salary's institution and merges its correction and confirmed-correction
 * entries by month. Build then groups the records by institution reference. For each group it sums
 * the current taxable earning and tax, takes commission as a percentage of the tax, and totals the
 * corrections per correction month. Rates come from the data provider, keyed by a canton code cut
 * out of the institution reference.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NLog;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder.API;
using Commons;

namespace Payroll.Brirelio.ModelBuilder.TotalBuilders
{
    class TaxAtSourceTotalBuilder
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly IEnumerable<QstSalaryTotalData> _data;
        private readonly IBrirelioDataProvider _dataProvider;


        internal TaxAtSourceTotalBuilder(IBrirelioDataProvider dataProvider, IEnumerable<TaxAtSourceSalaryType> salaries)
        {
            this._dataProvider = dataProvider;
            // _dataProvider must be assigned before this call, because parsing each salary already
            // asks the provider for a rate. ToList runs the parsing now, so a badly formatted
            // month throws from the constructor rather than from Build.
            this._data = Parse(salaries);
        }

        public List<TaxAtSourceTotalsType> Build()
        {
            Logger.Debug("Converting data as TaxAtSourceTotals");
            List<TaxAtSourceTotalsType> totals = new List<TaxAtSourceTotalsType>();
            // Each record needs a non-null institution reference, because dictionary keys cannot
            // be null. The group lists are never empty, so Corrections below always gets items.
            Dictionary<string, List<QstSalaryTotalData>> group = _data.GroupBy(x => x.InstitutionIdRef).ToDictionary(g => g.Key, g => g.ToList());
            foreach (KeyValuePair<string, List<QstSalaryTotalData>> entry in group)
            {
                // The rate is fetched once per institution group, not taken from the rate stored
                // on each record.
                double ansatz = this.GetAnsatz(entry.Key);
                double totalTaxableEarning = entry.Value.Sum(x => x.TaxableEarning);
                double totalTaxAtSource = entry.Value.Sum(x => x.TaxAtSource);
                // CurrentMonth comes from the first record of the group, and the months of the
                // other records are not compared with it.
                totals.Add(new TaxAtSourceTotalsType
                {
                    institutionIDRef = entry.Key,
                    CorrectionMonth = Corrections(entry.Value, ansatz).ToArray(),
                    TotalMonth = new TaxAtSourceTotalsMonthType
                    {
                        TotalTaxableEarning = ((decimal)totalTaxableEarning).WithTwoDecimals(),
                        TotalCommission = this.Commission(ansatz, totalTaxAtSource),
                        TotalTaxAtSource = ((decimal)totalTaxAtSource).WithTwoDecimals(),
                        CurrentMonth = $"{entry.Value.First().Month:yyyy-MM}"
                    }
                });
            }
            return totals;
        }

        /// <summary>
        /// Returns null for a null or empty reference. Otherwise the reference must hold at least
        /// two characters after the QST prefix and its hyphen, or Substring throws.
        /// </summary>
        private string GetKantonFromInstIdRef(string instIdRef)
        {
            if (instIdRef.IsNullOrEmpty())
            {
                return null;
            }
            string prefix = InstitutionIDProvider.GetPrefix(InstitutionIDProvider.IdRefType.QST) + "-";
            // For a reference shaped prefix-XX…, this yields the two characters XX.
            return instIdRef.Substring(prefix.Length, 2);
        }

        private List<TaxAtSourceTotalsCorrectionMonthType> Corrections(List<QstSalaryTotalData> items, double ansatz)
        {
            Logger.Debug("Parsing QstSalaryTotalData for corrections");
            // Build never reaches this branch, since it only passes non-empty groups.
            if (items.IsNullOrEmpty())
            {
                return null;
            }
            List<TaxAtSourceTotalsCorrectionMonthType> corrections = new List<TaxAtSourceTotalsCorrectionMonthType>();
            // Corrections from every salary of the institution are flattened and then regrouped by
            // correction month, so the same month reported for several employees becomes a single
            // summed entry.
            Dictionary<DateTime, List<QstSalaryTotalCorrectionData>> group = items.Where(x => x.Corrections.IsNotNullOrEmpty()).SelectMany(x => x.Corrections).GroupBy(x => x.Month).ToDictionary(g => g.Key, g => g.ToList());
            foreach (KeyValuePair<DateTime, List<QstSalaryTotalCorrectionData>> entry in group)
            {
                var totalTaxAtSourceNew = entry.Value.Sum(x => x.TaxAtSourceNew);
                // The old sums pass through ChangeSign before they are subtracted from the new
                // sums below.
                var totalTaxAtSourceOld = entry.Value.Sum(x => x.TaxAtSourceOld).ChangeSign();
                var totalTaxableEarningNew = entry.Value.Sum(x => x.TaxableEarningNew);
                var totalTaxableEarningOld = entry.Value.Sum(x => x.TaxableEarningOld).ChangeSign();
                var totalDifference = totalTaxAtSourceNew - totalTaxAtSourceOld;
                // Commission on a correction uses the same percentage rate as the current month. A
                // rate of 5 and a difference of 40 give 2.
                var commission = ansatz / 100 * totalDifference;
                corrections.Add(new TaxAtSourceTotalsCorrectionMonthType
                {
                    Month = $"{entry.Key:yyyy-MM}",
                    TotalCommission = ((decimal)commission).WithTwoDecimals(),
                    TotalTaxAtSource = ((decimal)totalDifference).WithTwoDecimals(),
                    TotalTaxableEarning = ((decimal)(totalTaxableEarningNew - totalTaxableEarningOld)).WithTwoDecimals()
                });
            }
            return corrections;
        }

        private IEnumerable<QstSalaryTotalData> Parse(IEnumerable<TaxAtSourceSalaryType> salaries)
        {
            Logger.Debug("Parsing TaxAtSourceSalary");
            // Each salary goes through my, which builds one record holding its own rate and its
            // merged corrections.
            return salaries.Select(my).ToList();
        }

        private double GetAnsatz(string instRefId)
        {
            string kanton = GetKantonFromInstIdRef(instRefId);
            // The provider gets a null canton when the reference is empty.
            return _dataProvider.GetAnsatzCommission(kanton);
        }

        private decimal Commission(double ansatz, double input)
        {
            // ansatz is a percentage, so a rate of 4.5 on a tax total of 200 gives 9, which
            // WithTwoDecimals then rounds to two places.
            return ((decimal)(ansatz / 100 * input)).WithTwoDecimals();
        }

        private List<QstSalaryTotalCorrectionData> ParseCorrections(TaxAtSourceSalaryType salary)
        {
            Logger.Debug("Parsing TaxAtSourceSalary Corrections");
            // Returns an empty list rather than null, so AggregateCorrections can copy it without
            // a check.
            if (salary.Correction.IsNullOrEmpty())
            {
                return new List<QstSalaryTotalCorrectionData>();
            }
            List<QstSalaryTotalCorrectionData> corrections = new List<QstSalaryTotalCorrectionData>();
            foreach (TaxAtSourceCorrectionType correction in salary.Correction)
            {
                Logger.Debug("Parsing corrections " + correction.Month);
                // A missing New or Old block counts as zero for its two amounts. The month must be
                // in yyyy-MM form, or ParseExact throws.
                corrections.Add(new QstSalaryTotalCorrectionData
                {
                    Month = DateTime.ParseExact(correction.Month, "yyyy-MM", CultureInfo.InvariantCulture),
                    TaxableEarningNew = correction.New?.TaxableEarning.ToDouble() ?? 0.0,
                    TaxAtSourceNew = correction.New?.TaxAtSource.ToDouble() ?? 0.0,
                    TaxableEarningOld = correction.Old?.TaxableEarning.ToDouble() ?? 0.0,
                    TaxAtSourceOld = correction.Old?.TaxAtSource.ToDouble() ?? 0.0
                });
            }
            return corrections;
        }

        private List<QstSalaryTotalCorrectionData> ParseCorrectionsConfirmed(TaxAtSourceSalaryType salary)
        {
            Logger.Debug("Parsing TaxAtSourceSalary Corrections confirmed");
            if (salary.CorrectionConfirmed.IsNullOrEmpty())
            {
                return new List<QstSalaryTotalCorrectionData>();
            }
            List<QstSalaryTotalCorrectionData> corrections = new List<QstSalaryTotalCorrectionData>();
            foreach (CorrectionConfirmedType cc in salary.CorrectionConfirmed)
            {
                Logger.Debug("Parsing CorrectionConfirmed: " + cc.Month);
                // Confirmed corrections carry only new amounts. Their old fields stay at zero, so
                // they add nothing to the old sums when merged.
                corrections.Add(new QstSalaryTotalCorrectionData
                {
                    Month = DateTime.ParseExact(cc.Month, "yyyy-MM", CultureInfo.InvariantCulture),
                    TaxableEarningNew = cc.TaxableEarning.ToDouble() ?? 0.0,
                    TaxAtSourceNew = cc.TaxAtSource.ToDouble() ?? 0.0
                });
            }
            return corrections;
        }

        private List<QstSalaryTotalCorrectionData> AggregateCorrections(List<QstSalaryTotalCorrectionData> corrections, List<QstSalaryTotalCorrectionData> correctionsConfirmed)
        {
            Logger.Debug("Aggregating corrections");
            List<QstSalaryTotalCorrectionData> data = new List<QstSalaryTotalCorrectionData>(corrections);
            data.AddRange(correctionsConfirmed);
            
            // Plain and confirmed corrections for the same month are summed into one entry, which
            // gives one entry per month for this salary.
            return data.GroupBy(x => x.Month).Select(g => new QstSalaryTotalCorrectionData
            {
                Month = g.Key,
                TaxAtSourceOld = g.Sum(x => x.TaxAtSourceOld),
                TaxableEarningNew = g.Sum(x => x.TaxableEarningNew),
                TaxableEarningOld = g.Sum(x => x.TaxableEarningOld),
                TaxAtSourceNew = g.Sum(x => x.TaxAtSourceNew)
            }).ToList();
        }

        private QstSalaryTotalData my(TaxAtSourceSalaryType salary)
        {
            // The rate is stored on the record, but Build looks it up again per institution.
            var ansatz = GetAnsatz(salary.institutionIDRef);
            var corrections = ParseCorrections(salary);
            var correctionsConfirmed = ParseCorrectionsConfirmed(salary);
            var correctionsAll = AggregateCorrections(corrections, correctionsConfirmed);
            QstSalaryTotalData data = new QstSalaryTotalData
            {
                Month = DateTime.ParseExact(salary.CurrentMonth, "yyyy-MM", CultureInfo.InvariantCulture),
                TaxAtSource = salary.Current?.TaxAtSource.ToDouble() ?? 0,
                TaxableEarning = salary.Current?.TaxableEarning.ToDouble() ?? 0,
                Ansatz = ansatz,
                InstitutionIdRef = salary.institutionIDRef,
                Corrections = correctionsAll
            };
            return data;
        }

        #region Helper

        /// <summary>
        /// Holds one parsed salary: current amounts, month, rate, and corrections already merged
        /// per month.
        /// </summary>
        private class QstSalaryTotalData
        {
            public string InstitutionIdRef { get; set; }
            public double TaxAtSource { get; set; }
            public double TaxableEarning { get; set; }
            public double Ansatz { get; set; }
            
            public DateTime Month { get; set; }

            public List<QstSalaryTotalCorrectionData> Corrections { get; set; }
            

            public override string ToString()
            {
                return
                    $"QstSalaryTotalData[InstitutionIdRef:{InstitutionIdRef}, Month:{Month}, TaxAtSource:{TaxAtSource}, TaxableEarning:{TaxableEarning}]";
            }
        }

        /// <summary>
        /// Holds correction amounts for one month, summed from plain and confirmed corrections.
        /// </summary>
        private class QstSalaryTotalCorrectionData
        {
            public DateTime Month { get; set; }
            public double TaxAtSourceOld { get; set; }
            public double TaxableEarningOld { get; set; }
            public double TaxAtSourceNew { get; set; }
            public double TaxableEarningNew { get; set; }

            public override string ToString()
            {
                return
                    $"QstSalaryTotalCorrectionData[Month:{Month}, TaxAtSourceOld:{TaxAtSourceOld}, TaxAtSourceNew:{TaxAtSourceNew}," +
                    $"TaxableEarningOld:{TaxableEarningOld}, TaxableEarningNew:{TaxableEarningNew}]";
            }
        }

        #endregion
    }
}
