/*
 * Builds one employee's tax-at-source view for a single canton and branch in the current reporting
 * run. The constructor filters the shared QstData by canton, branch and the run's date range from
 * the data provider's InputParams.Date. It then groups the kept salaries twice through
 * QstSalaryDataGroupingProcessor and exposes the results as read-only properties. The eligibility
 * and correction queries read these filtered lists, except IsQstRelevant, which reads the
 * unfiltered code history of the QstData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using NLog;
using Payroll.Model.API;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;

namespace Payroll.Brirelio.ModelBuilder
{
    public class QstKantonData
    {
        private readonly IBrirelioDataProvider _dataprovider;
        private readonly QstData _qstData;
        private readonly IEmployment _aktuelleStelle;
        private readonly ITaxAtSourceBranch _taxAtSourceBranch;
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Keeps a salary when its accounting date passes InYearMonthRange against the run's date
        /// range; both salary filters in the constructor use it.
        /// </summary>
        private readonly Func<IBrirelioDataProvider, QstSalaryExtended, bool> TillCurrentLL = (a, salary) => a.InputParams.Date.InYearMonthRange(salary.AccountingDate);

        private readonly Func<IBrirelioDataProvider, ITaxAtSourceMutation, bool> MutationTillCurrentLL =
            (c, mutation) => c.InputParams.Date.InYearMonthRange(mutation.SalaryCycle.AccountingDate);

        /// <summary>
        /// Unlike the other predicates this compares only against End, so history entries from any
        /// earlier year or month also pass.
        /// </summary>
        private readonly Func<IBrirelioDataProvider, IEmployeeTaxAtSourceHistory, bool> HistTillCurrentLL =
            (d, hist) => d.InputParams.Date.End >= hist.SalaryCycle.AccountingDate;

        /// <summary>
        /// A correction overrides the canton only if it concerns this very salary cycle and its own
        /// cycle lies in the run range. Otherwise the canton comes from the code history, or null
        /// when there is no history, and null then never equals the requested canton.
        /// </summary>
        private readonly Func<IBrirelioDataProvider, QstSalaryExtended, Canton?> GetKanton = (g, salary) =>
        {
            if (salary.QstCorrection != null && salary.QstCorrection.ConcernsSalaryCycle.Id == salary.SalaryCycle.Id &&
                g.InputParams.Date.InYearMonthRange(salary.QstCorrection.SalaryCycle.AccountingDate))
            {
                return salary.QstCorrection.Canton;
            }

            return salary.QstCodeHistory?.Canton;
        };

        public QstKantonData(IBrirelioDataProvider dataprovider, QstData data, IEmployee mitarbeiter, Canton canton, ITaxAtSourceBranch branch)
        {
            Logger.Debug($"Initializing QstKantonData for {mitarbeiter} and Kanton {canton}");
            _dataprovider = dataprovider;
            _qstData = data;
            _taxAtSourceBranch = branch;
            Canton = canton;
            Mitarbeiter = mitarbeiter;
            // Looked up once here; IsStelleAktiv later reads its lock, active and
            // supplementary-payment flags.
            _aktuelleStelle = _dataprovider.GetLetzteStelleBisJahr(mitarbeiter.Id, _dataprovider.InputParams.Date);
            
            Logger.Debug(" =>Filtering CodeHistory");
            CodeHistory = Filter(data.CodeHistory, canton);
            Logger.Debug(" =>Filtering Mutationen");
            Mutationen = Filter(data.Mutationen, canton);
            Logger.Debug(" =>Filtering Corrections");
            // Corrections are not filtered by canton or date; only a null or empty input is
            // replaced by an empty list, so the correction queries below see corrections of every
            // canton.
            Corrections = data.Corrections.IsNullOrEmpty() ? new List<ITaxAtSourceCorrection>() : data.Corrections;

            Logger.Debug(" =>Filtering Salaries");
            // A salary is kept only if it is in the run range, its effective canton (after any
            // correction override) matches, and its code history names exactly this branch;
            // salaries without a branch value are dropped.
            Salaries = data.Salaries
                .Where(x =>
                    TillCurrentLL(_dataprovider, x) &&
                        GetKanton(_dataprovider, x) == canton &&
                            x.QstCodeHistory.TaxAtSourceBranch.HasValue && x.QstCodeHistory.TaxAtSourceBranch.Value == _taxAtSourceBranch.Id).ToList();
           
            Logger.Debug(" =>grouping Salaries for History");
            
            // Default grouping, used for the history output; the second grouping below works on
            // the same list but groups only by Stelle and canton, for the recap.
            GroupedSalaries4History = new QstSalaryDataGroupingProcessor(_dataprovider, mitarbeiter)
                .Input(Salaries)
                .Process();
            
            Logger.Debug(" =>grouping Salaries for Rekap");
            
            GroupedSalaries4Rekap = new QstSalaryDataGroupingProcessor(_dataprovider, mitarbeiter)
                .Input(Salaries)
                .GroupByStelleAndKantonOnly()
                .Process();

            Logger.Debug(" =>grouping Salaries with old kanton for Rekap with corrections");
            // Uses the code history's canton directly, so correction overrides and the branch are
            // ignored. A salary moved to another canton by a correction still appears here under
            // its original canton.
            SalariesWithOldKanton = 
                data.Salaries.Where(x => x.QstCodeHistory != null
                                         && TillCurrentLL(_dataprovider, x) &&
                                         x.QstCodeHistory.Canton == canton)
                    .ToList();
            
            Logger.Debug($"QstKantonData initialized for {Mitarbeiter} and Kanton {Canton}");
        }

        public ITaxAtSourceBranch TaxAtSourceBranch => _taxAtSourceBranch;
        public List<QstSalaryExtended> Salaries { get; }
        public List<SalaryGroup<QstSalaryExtended>> GroupedSalaries4History { get; }
        public List<SalaryGroup<QstSalaryExtended>> GroupedSalaries4Rekap { get; }
        public Canton Canton { get; }
        public IEmployee Mitarbeiter { get; }
        public List<ITaxAtSourceMutation> Mutationen { get; }
        public List<IEmployeeTaxAtSourceHistory> CodeHistory { get; }
        public List<ITaxAtSourceCorrection> Corrections { get; }

        public List<QstSalaryExtended> SalariesWithOldKanton { get; }

        public bool IsEligibleForCurrent()
        {
            // All three parts must hold. Example: an active, unlocked employment with no
            // supplementary-payment-as-correction salary, tax type 0 in the reporting month, but a
            // KantonswechselWegzug mutation, is still eligible. A locked employment is never
            // eligible.
            var rc = IsStelleAktiv() && !IsSupplementaryPaymentAsCorrection() && (IsQstRelevant() || HasCantonLeaveMutation());
            Logger.Debug($"Mitarbeiter {Mitarbeiter} is eligible for Current {rc}");
            return rc;
        }

        private bool IsSupplementaryPaymentAsCorrection()
        {
            return Salaries.Any(x => x.QstCodeHistory.IsSupplementaryPaymentAsCorrection);
        }

        private bool HasCantonLeaveMutation()
        {
            return Mutationen.Any(x => x.Reason == QSTMutationsGrund.KantonswechselWegzug);
        }

        private bool IsQstRelevant()
        {
            // Takes the first entry of the whole code history whose cycle falls in the reporting
            // month, whatever its canton. If none is found, the lifted comparison null > 0 yields
            // false.
            var qstHistory = _qstData.CodeHistory.FirstOrDefault(x => _dataprovider.InputParams.Date.InLohnlaufMeldeMonat(x.SalaryCycle.AccountingDate));
            bool rc = qstHistory?.TayAtSourceType > 0;
            Logger.Debug($"Mitarbeiter {Mitarbeiter} is QST relevant for Kt:{Canton} => {rc}(Abzug:{qstHistory?.TayAtSourceType}, Kanton:{qstHistory?.Locality?.Canton})");
            return rc;
        }

        private bool IsStelleAktiv()
        {
            // An employment counts as active when it is active or a supplementary payment, and it
            // must not be locked.
            var gesperrt = Convert.ToBoolean(_aktuelleStelle.IsLocked);
            var aktiv = (Convert.ToBoolean(_aktuelleStelle.IsActive) || Convert.ToBoolean(_aktuelleStelle.IsSupplementaryPayment));
            Logger.Debug($"Mitarbeiter {Mitarbeiter}, Stelle=> Gesperrt:{gesperrt}, Aktiv:{aktiv}");
            return aktiv && !gesperrt;
        }

        /// <summary>
        /// True only when at least one kept mutation has its salary cycle in the reporting month.
        /// </summary>
        public bool HasMutationInCurrentLL => !Mutationen.IsNullOrEmpty() &&
                                              Mutationen.Any(x =>
                                                  _dataprovider.InputParams.Date.InLohnlaufMeldeMonat(
                                                      x.SalaryCycle.AccountingDate));

        public bool HasCorrectionsInCurrentLL => !Corrections.IsNullOrEmpty() &&
                                                 Corrections.Any(x =>
                                                     _dataprovider.InputParams.Date.InLohnlaufMeldeMonat(
                                                         x.SalaryCycle.AccountingDate));

        public bool HasCorrectionsTillCurrentLL
        {
            get
            {
                // Year-to-date window: from January 1 of the start year to the last day of the end
                // month, so a run ending in month M covers January through M.
                var tillMeldeLLRange = new Range<DateTime>
                {
                    Start = _dataprovider.InputParams.Date.Start.FirstDayOfYear(),
                    End = _dataprovider.InputParams.Date.End.LastDayOfMonth()
                };

                return !Corrections.IsNullOrEmpty() &&
                       Corrections.Any(x => tillMeldeLLRange.InYearMonthRange(x.SalaryCycle.AccountingDate));
            }
        }

        public bool HasCorrectionsNoKstvTllCurrentLL
        {
            get
            {
                var tillMeldeLLRange = new Range<DateTime>
                {
                    Start = _dataprovider.InputParams.Date.Start.FirstDayOfYear(),
                    End = _dataprovider.InputParams.Date.End.LastDayOfMonth()
                };

                // Same window as HasCorrectionsTillCurrentLL, but only corrections whose VonKSTV
                // is false count.
                return !Corrections.IsNullOrEmpty() &&
                       Corrections.Any(x => x.VonKSTV == false && tillMeldeLLRange.InYearMonthRange(x.SalaryCycle.AccountingDate));
            }
        }

        public ITaxAtSourceCorrection GetCorrectionTillCurrentLL()
        {
            if (Corrections.IsNullOrEmpty())
            {
                return null;
            }

            var tillMeldeLLRange = new Range<DateTime>
            {
                Start = _dataprovider.InputParams.Date.Start.FirstDayOfYear(),
                End = _dataprovider.InputParams.Date.End.LastDayOfMonth()
            };

            // Needs both conditions: the correction's own cycle lies in the year-to-date window,
            // and the cycle it concerns lies in the reporting month. Returns the first match in
            // list order, or null.
            return Corrections.FirstOrDefault(x => tillMeldeLLRange.InYearMonthRange(x.SalaryCycle.AccountingDate)
                                                   && _dataprovider.InputParams.Date.InLohnlaufMeldeMonat(x.ConcernsSalaryCycle.AccountingDate));
        }


        public int GetCurrentBurId()
        {
            // Resolves the Bur at the run's end date.
            return GetBurId(_dataprovider.InputParams.Date.End);
        }

        public int GetBurId(DateTime date)
        {
            return GetBurId(Mitarbeiter, date);
        }

        public IBurEmployment GetCurrentBuremployment()
        {
            return GetBur(Mitarbeiter, _dataprovider.InputParams.Date.End);
        }

        public override string ToString()
        {
            return $"QstKantonData[Mitarbeiter:{Mitarbeiter}, Kanton:{Canton}]";
        }

        private int GetBurId(IEmployee mitarbeiter, DateTime date)
        {
            // Reads the Bur id through the BurStelle found for the employee at that date.
            return _dataprovider.FindBurStelle(mitarbeiter.Id, date).Bur.Id;
        }

        private IBurEmployment GetBur(IEmployee mitarbeiter, DateTime date)
        {
            return _dataprovider.FindBurStelle(mitarbeiter.Id, date);
        }

        /// <summary>
        /// Mutation and Anmeldung entries are kept only for the requested canton. Every Abmeldung
        /// is appended afterwards whatever its canton, so the result lists canton matches first,
        /// then all deregistrations.
        /// </summary>
        private List<ITaxAtSourceMutation> Filter(IReadOnlyCollection<ITaxAtSourceMutation> mutationen, Canton canton)
        {
            Logger.Debug($"Filtering mutationen for {Mitarbeiter} and Kanton {canton}");
            if (mutationen.IsNullOrEmpty())
            {
                return new List<ITaxAtSourceMutation>();
            }

            var rc = new List<ITaxAtSourceMutation>();
            rc.AddRange(mutationen.Where(x => (x.Type == QSTMutationTyp.Mutation || x.Type == QSTMutationTyp.Anmeldung) && (x.Canton.HasValue && canton == x.Canton.Value)));
            rc.AddRange(mutationen.Where(x => x.Type == QSTMutationTyp.Abmeldung));
            return rc;
        }


        private List<IEmployeeTaxAtSourceHistory> Filter(List<IEmployeeTaxAtSourceHistory> history, Canton canton)
        {
            Logger.Debug($"Filtering History for {Mitarbeiter} and Kanton {canton}");
            if (history.IsNullOrEmpty())
            {
                return new List<IEmployeeTaxAtSourceHistory>();
            }

            // Keeps history entries with a tax type above zero, a canton equal to the requested
            // one, and a cycle date no later than the run end.
            return history.Where(x => x.TayAtSourceType > 0 && x.Canton.HasValue && canton == x.Canton.GetValueOrDefault() && HistTillCurrentLL(_dataprovider, x)).ToList();
        }
    }
}
