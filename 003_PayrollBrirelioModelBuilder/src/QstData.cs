/*
 * Gathers one employee's tax-at-source salaries for the run date and turns them into calculation
 * objects, one for each branch in each relevant canton. The constructor loads the salaries at
 * once. When the latest leave date falls in the previous year, it switches to last year's
 * salaries. Callers must set CodeHistory (and usually Mutationen and Corrections) before calling
 * GetQstKantonData, because CodeHistory is read there without a null check. GetQstKantonData
 * collects cantons from mutations, code history and corrections, fetches the branches named in
 * code history, and builds one QstKantonData per branch.
 */
using System.Collections.Generic;
using System.Linq;
using Commons;
using NLog;
using Payroll.Model.API;
using Payroll.Model.Impl;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;

namespace Payroll.Brirelio.ModelBuilder
{
    public class QstData
    {
        private static readonly NLog.ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly IBrirelioDataProvider _dataprovider;

        public QstData(IBrirelioDataProvider dataprovider, IEmployee mitarbeiter)
        {
            Logger.Debug($"Initializing QstData for {mitarbeiter}");
            _dataprovider = dataprovider;
            Mitarbeiter = mitarbeiter;

            // Loading here also sets IsNachzahlungNachAustrittImVorJahr as a side effect, so that
            // flag is valid right after construction.
            Salaries = GetMitarbeiterSalaries();
            Logger.Debug($"QstData initialized for {Mitarbeiter}");
        }

        public List<QstSalaryExtended> Salaries { get; }
        public IEmployee Mitarbeiter { get; }
        public List<IEmployeeChild> Children { get; set; }
        public List<ITaxAtSourceMutation> Mutationen { get; set; }
        public List<IEmployeeTaxAtSourceHistory> CodeHistory { get; set; }
        public List<ITaxAtSourceCorrection> Corrections { get; set; }
        public List<IEmployeeHistory> MitarbeiterHistory { get; set; }
        public List<IEmploymentHistory> MitarbeiterStelleHistory { get; set; }
        public bool IsNachzahlungNachAustrittImVorJahr { get; private set; }

        public List<QstKantonData> GetQstKantonData()
        {
            Logger.Debug($"Getting QstCantonData for {Mitarbeiter}");
            var list = new List<QstKantonData>();

            var kantone = ExtractCantons();

            // Only branch ids recorded in code history are fetched, so a canton found only through
            // mutations or corrections still needs a branch among these ids.
            var branchIds = CodeHistory
                .Where(x => x.TaxAtSourceBranch.HasValue)
                .Select(x => x.TaxAtSourceBranch!.Value)
                .Distinct()
                .ToList();

            // Branches whose address has no canton are dropped, and the rest are grouped into a
            // canton-to-branches lookup.
            var branches = _dataprovider.GetTaxAtSourceBranches(branchIds)
                .Where(x => x.Address.Locality.Canton.HasValue)
                .GroupBy(x => x.Address.Locality.Canton!.Value)
                .ToDictionary(x => x.Key, y => y.ToList());

            foreach (Canton kanton in kantone)
            {
                bool exists = branches.TryGetValue(kanton, out var kantonFilialen);
                // A single canton without branches aborts the whole result: a validation error is
                // recorded and an empty list is returned, discarding entries already built for
                // earlier cantons.
                if (!exists || kantonFilialen.IsNullOrEmpty())
                {
                    _dataprovider.AddValidationError(ErrorSource.Employee(Mitarbeiter), string.Format(Properties.Resources.QstData_GetQstKantonData_Berechnungen_für_Kanton__0__sind_vorhanden__aber_keine_QST_Filialen_wurden_gefunden, kanton.Description()), ErrorPath.Person.QST);
                    return new List<QstKantonData>();
                }

                // A canton with two branches yields two entries sharing this QstData.
                list.AddRange(kantonFilialen.Select(branch => new QstKantonData(_dataprovider, this, Mitarbeiter, kanton, branch)));
            }

            return list;
        }

        private List<Canton> ExtractCantons()
        {
            var kantone = GetOrtschaften(Mutationen).Where(x => x.Canton.HasValue).Select(x => x.Canton).ToHashSet();
            // Unlike the locality step, this takes mutation cantons without a date filter, and it
            // may include null.
            var kantoneFromMutations = GetKantonen(Mutationen);
            kantone.UnionWith(kantoneFromMutations);

            if (!CodeHistory.IsNullOrEmpty())
            {
                // Entries count only when their accounting date lies in the run's year and month,
                // and only when the canton value is above zero.
                kantone.UnionWith(CodeHistory
                    .Where(x => x.Canton.HasValue && x.Canton > 0 && _dataprovider.InputParams.Date.InYearMonthRange(x.SalaryCycle.AccountingDate))
                    .Select(x => x.Canton)
                    .ToHashSet());
            }

            if (!Corrections.IsNullOrEmpty())
            {
                kantone.UnionWith(Corrections
                    .Where(x => x.Canton.HasValue && x.Canton > 0 && _dataprovider.InputParams.Date.InYearMonthRange(x.SalaryCycle.AccountingDate))
                    .Select(x => x.Canton)
                    .ToHashSet());
            }

            // Nulls that came in from mutations are removed here before the cast.
            return kantone.Where(x => x.HasValue).Cast<Canton>().ToList();
        }

        private List<Canton?> GetKantonen(List<ITaxAtSourceMutation> mutationen)
        {
            if (mutationen.IsNullOrEmpty())
            {
                return new List<Canton?>();
            }

            return mutationen.Select(x => x.Canton).Distinct().ToList();
        }

        private List<QstSalaryExtended> GetMitarbeiterSalaries()
        {
            Logger.Debug("Getting Salaries..");
            // The rows are filtered again by employee id, so rows for other employees returned by
            // the provider are ignored.
            var salaries = _dataprovider.GetQstSalaries(Mitarbeiter.Id, _dataprovider.InputParams.Date).Where(x => x.EmployeeId == Mitarbeiter.Id).ToList();

            IsNachzahlungNachAustrittImVorJahr = HasNachzahlungNachAustrittImVorjahr(salaries);
            if (!IsNachzahlungNachAustrittImVorJahr)
            {
                return salaries;
            }

            // In that case the current-period salaries are discarded and replaced wholly by last
            // year's.
            return _dataprovider.GetQstSalariesFromLastYear(Mitarbeiter.Id, _dataprovider.InputParams.Date);
        }

        private bool HasNachzahlungNachAustrittImVorjahr(List<QstSalaryExtended> salaries)
        {
            if (salaries.IsNullOrEmpty())
            {
                return false;
            }

            // Sorting descending makes First the latest leave date. For example, with leave dates
            // in two different years, only the later one decides.
            var austritteImVorjahr = salaries
                .Where(x => x.EmploymentLeaveDate.HasValue)
                .Select(x => x.EmploymentLeaveDate!.Value)
                .OrderByDescending(x => x)
                .Distinct()
                .ToList();

            // This is true only when that latest leave date lies in the year of VorJahrDate.
            return !austritteImVorjahr.IsNullOrEmpty() && _dataprovider.InputParams.VorJahrDate.InYearRange(austritteImVorjahr.First());
        }

        private List<ILocality> GetOrtschaften(IReadOnlyCollection<ITaxAtSourceMutation> mutationen)
        {
            if (mutationen.IsNullOrEmpty())
            {
                return new List<ILocality>(Enumerable.Empty<ILocality>());
            }

            // A locality counts only when it is set and its mutation's accounting date is in the
            // run's year and month. Duplicates are removed by the locality's own equality.
            var orte = mutationen.Where(x => x.Locality != null && _dataprovider.InputParams.Date.InYearMonthRange(x.SalaryCycle.AccountingDate)).Select(x => x.Locality!).Distinct().ToList();
            Logger.Debug("Ortschaften aus mutationen " + string.Join(",", orte));
            return orte;
        }

        public override string ToString()
        {
            return $"QstData[Mitarbeiter:{Mitarbeiter}]";
        }
    }
}
