/*
 * Decides which employees go into a notification, according to the declaration kind selected in
 * the input. GetEmployeesForNotifications checks the selections in a fixed order and takes the
 * first that applies: an explicit entry/exit list, BVG-relevant employees of the end year, QST and
 * statistic employees of the range, or else a yearly list. Employee keys come either from DAO
 * queries or from a raw SQL union run on the default XPO session. All of them are loaded through
 * the same DAO and model converter. QST results are cached per date range for the lifetime of the
 * instance.
 */
using Commons;
using Commons.Service;
using NLog;
using Payroll.DataAccess.Extensions;
using Payroll.Model.API;
using Payroll.Model.Impl;
using SM2.BIZ;
using SM2.BIZ.ioc;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Payroll.Brirelio.ModelBuilder
{
    internal class MitarbeiterProvider
    {
        private readonly BrirelioXmlInputParams _input;
        /// <summary>
        /// These field initializers resolve the dependencies from the container on every
        /// construction. The internal constructor then replaces them with the instances passed in.
        /// </summary>
        private readonly Jahr _jahrDao = Bootstrapper.GetInstance<Jahr>();
        private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
        private readonly ModelConverter _modelConverter = Bootstrapper.GetInstance<ModelConverter>();
        private readonly CantonService _cantonUtils = Bootstrapper.GetInstance<CantonService>();
        /// <summary>
        /// Holds the results of GetQstRelevantMitarbeiter keyed by date range, so repeated calls
        /// for the same range skip the SQL query.
        /// </summary>
        private readonly IDictionary<IRange<DateTime>, List<IEmployee>> _qstRelevantMitarbeiter = new Dictionary<IRange<DateTime>, List<IEmployee>>();
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        internal MitarbeiterProvider(Jahr jahrDao, Mitarbeiter mitarbeiterDao, ModelConverter modelConverter, CantonService cantonService, BrirelioXmlInputParams input)
        {
            _input = input;
            _jahrDao = jahrDao;
            _mitarbeiterDao = mitarbeiterDao;
            _modelConverter = modelConverter;
            _cantonUtils = cantonService;
        }

        public MitarbeiterProvider(BrirelioXmlInputParams input)
        {
            _input = input;
        }

        /// <summary>
        /// The first matching selection wins, so when entry/exit is selected the BVG, QST and
        /// statistic flags are ignored. Only the QST/statistic and yearly branches remove the IDs
        /// in EmployeeToBeExcluded. The entry/exit and BVG branches drop only templates.
        /// </summary>
        public List<IEmployee> GetEmployeesForNotifications()
        {
            Logger.Debug("Getting employees for ELM");
            if (_input.IsEintrittAustrittSelected)
            {
                Logger.Debug("Getting employees for EAM");
                var employeesForNotifications = _input.EAMitarbeiterSelection.Where(x => !x.IsTemplate).ToList();
                Logger.Debug($"Found {employeesForNotifications.Count} employees for EAM");
                return employeesForNotifications;
            }

            if (_input.IsBVGSelected)
            {
                Logger.Debug("Getting employees for BVG");
                var employeesForNotifications = GetBvgRelevanteMitarbeiter(_input.Date.End.Year).Where(x => !x.IsTemplate).ToList();
                Logger.Debug($"Found {employeesForNotifications.Count} employees for BVG");
                return employeesForNotifications;
            }

            if (_input.IsQSTSelected || _input.IsStatisticSelected)
            {
                var elmMitarbeiter = GetMonthlyRelevantEmployees(_input.IsQSTSelected, _input.IsStatisticSelected, _input.Date).Where(x => !x.IsTemplate).ToList();
                Logger.Debug($"Found {elmMitarbeiter.Count} employees for QST/Stats");
                var filtered = FilterExcluded(elmMitarbeiter, _input.EmployeeToBeExcluded);
                Logger.Debug($"Filtering excluded employees: {filtered.Count} employees for QST/Stats");
                return filtered;
            }

            Logger.Debug("Getting employees for yearly notifications");
            // A non-empty explicit selection is used exactly as given. Otherwise every employee
            // with salary in the input range is taken.
            var mitarbeiterSelection = _input.MitarbeiterSelection.IsNotNullOrEmpty() ? _input.MitarbeiterSelection : GetActiveEmployeesAt(_input.Date);
            Logger.Debug($"Found {mitarbeiterSelection.Count} employees yearly notifications");
            var filteredMitarbeiterSelection = FilterExcluded(mitarbeiterSelection, _input.EmployeeToBeExcluded);
            Logger.Debug($"Filtering excluded employees: {filteredMitarbeiterSelection.Count} employees for QST/Stats");
            return filteredMitarbeiterSelection;
        }

        /// <summary>
        /// A result is cached only when the query found rows. An empty outcome returns early
        /// without being stored, so the query runs again on the next call.
        /// </summary>
        public virtual List<IEmployee> GetQstRelevantMitarbeiter()
        {
            if (_qstRelevantMitarbeiter.TryGetValue(_input.Date, out var qstRelevantMitarbeiter))
            {
                return qstRelevantMitarbeiter;
            }

            // The first part selects active positions that started no later than the end month and
            // had not left before the start month, meaning no exit date, a cancelled exit, or an
            // exit in or after that month. Each must also have a positive QST code linked to a pay
            // run settled in the range. For a range of January to March 2024, an entry in March
            // 2024 passes, while an entry in April 2024 or an exit in December 2023 fails.
            var sql =
                " SELECT DISTINCT( sal_mitarbeiter.key_mitarbeiter )  AS MitarbeiterKey " +
                " FROM   sal_mitarbeiter " +
                "   INNER JOIN sal_xxmitarbeiterstelle ON sal_xxmitarbeiterstelle.fk_mitarbeiter = sal_mitarbeiter.key_mitarbeiter " +
                "   INNER JOIN sal_mitarbQstCodeHist ON sal_mitarbQstCodeHist.fk_mitarbeiter = sal_mitarbeiter.key_mitarbeiter " +
                "   INNER JOIN sal_firmaLohnlaeufe ON sal_firmaLohnlaeufe.key_Lohnlauf = sal_mitarbQstCodeHist.fk_lohnlauf " +
                " WHERE  sal_mitarbeiter.template = 0 "
                + $"       AND ( Year(sal_xxmitarbeiterstelle.stelle_eintritt) < {_input.Date.End.Year} "
                + $"              OR ( Month(sal_xxmitarbeiterstelle.stelle_eintritt) <= {_input.Date.End.Month} "
                + $"                   AND Year(sal_xxmitarbeiterstelle.stelle_eintritt) = {_input.Date.End.Year} ) ) "
                + "       AND ( ( sal_xxmitarbeiterstelle.stelle_austritt IS NULL "
                + "                 OR sal_xxmitarbeiterstelle.austrittaufheben = 1 ) "
                + $"              OR Year(sal_xxmitarbeiterstelle.stelle_austritt) > {_input.Date.Start.Year} "
                + $"              OR ( Month(sal_xxmitarbeiterstelle.stelle_austritt) >= {_input.Date.Start.Month} "
                + $"                   AND Year(sal_xxmitarbeiterstelle.stelle_austritt) = {_input.Date.Start.Year} ) ) "
                + "       AND ( sal_xxmitarbeiterstelle.stelle_aktiv = 1 ) "
                + $" and YEAR(sal_firmaLohnlaeufe.abrechnungsdatum) <= {_input.Date.End.Year} "
                + $" and YEAR(sal_firmaLohnlaeufe.abrechnungsdatum) >= {_input.Date.Start.Year} "
                + $" and MONTH(sal_firmaLohnlaeufe.abrechnungsdatum) >= {_input.Date.Start.Month} "
                + $" and MONTH(sal_firmaLohnlaeufe.abrechnungsdatum) <= {_input.Date.End.Month} "
                + " and sal_mitarbQstCodeHist.fk_qst > 0 ";
            // The optional canton condition is appended to each part separately, because every
            // condition must sit before the next UNION to restrict that part.
            if (_input.QstCanton.HasValue)
            {
                sql += $" AND fk_kanton = {_input.QstCanton.Value} ";
            }

            // The second part adds employees who have a MitarbeiterAustrittSofortmeldung
            // correction in a pay run settled within the range.
            sql += " UNION "; //Korrekturen
            sql +=
                "select distinct(sal_mitarbQstKorr.FK_Mitarbeiter) from sal_mitarbQstKorr"
                + " inner join sal_firmaLohnlaeufe    on sal_firmaLohnlaeufe.key_Lohnlauf = sal_mitarbQstKorr.fk_lohnlauf "
                + $"where KorrekturTyp = {(int)QSTKorrekturTyp.MitarbeiterAustrittSofortmeldung} "
                + $"and YEAR(sal_firmaLohnlaeufe.abrechnungsdatum) <= {_input.Date.End.Year} "
                + $"and YEAR(sal_firmaLohnlaeufe.abrechnungsdatum) >= {_input.Date.Start.Year} "
                + $"and MONTH(sal_firmaLohnlaeufe.abrechnungsdatum) <= {_input.Date.End.Month} "
                + $"and MONTH(sal_firmaLohnlaeufe.abrechnungsdatum) >= {_input.Date.Start.Month} ";
            if (_input.QstCanton.HasValue)
            {
                sql += $" AND fk_kanton = {_input.QstCanton.Value} ";
            }

            // The third part adds employees with an Austritt ELM record valid from the end month
            // only, so earlier months of a multi-month range are not searched here. Its canton is
            // compared by short name rather than by key.
            sql += " UNION "; //ELM
            sql +=
                "select distinct FK_Mitarbeiter from sal_mitarbQstELM "
                + $"where Typ = {(int)QSTMutationTyp.Austritt} "
                + $"and YEAR(Gueltig_ab) = {_input.Date.End.Year} "
                + $"and MONTH(Gueltig_ab) = {_input.Date.End.Month}";
            if (_input.QstCanton.HasValue)
            {
                sql += $" AND Kanton = '{_cantonUtils.GetCantonShortName(_input.QstCanton.Value)}'";
            }

            // With metadata, the first result set describes the columns and the second holds the
            // rows. The UNION takes its column name MitarbeiterKey from the first SELECT.
            var xpoResult = DevExpress.Xpo.XpoDefault.Session.ExecuteQueryWithMetadata(sql);
            var columnNames = xpoResult.ResultSet[0].ColumnNames();
            // All returns true for an empty row set, so a query that returns no rows also yields
            // an empty list.
            if (xpoResult.ResultSet[1].Rows.All(x => ((object[])x.Values).IsNullOrEmpty()))
            {
                return new List<IEmployee>();
            }

            // Rows with no values or a null key are skipped, and the key is read at the column
            // position found in the metadata. UNION removes duplicates across the three parts, so
            // each key appears once.
            var mitarbeiterKeys =
                xpoResult.ResultSet[1]
                    .Rows
                    .Where(row => ((object[])row.Values).IsNotNullOrEmpty() && ((object[])row.Values)[columnNames["MitarbeiterKey"]] != null)
                    .Select(row => (int)((object[])row.Values)[columnNames["MitarbeiterKey"]])
                    .ToList();
            var employees = _mitarbeiterDao.ByPKs(mitarbeiterKeys).ConvertAll(x => _modelConverter.Convert(x));
            _qstRelevantMitarbeiter.Add(_input.Date, employees);
            return employees;
        }

        /// <summary>
        /// A null or empty exclusion list returns the source list itself, not a copy. Otherwise
        /// employees are matched against it by Id.
        /// </summary>
        private List<IEmployee> FilterExcluded(List<IEmployee> source, List<int> toBeExcluded)
        {
            if (!toBeExcluded.IsNotNullOrEmpty())
            {
                return source;
            }

            return source.Where(x => !toBeExcluded.Contains(x.Id)).ToList();
        }

        /// <summary>
        /// The QST list is added to a fresh list, so appending statistic employees never changes
        /// the cached list. Statistic employees that are already present by IEmployee equality are
        /// skipped. For example, 5 QST and 8 statistic employees with 3 in common give 10.
        /// </summary>
        private List<IEmployee> GetMonthlyRelevantEmployees(bool inputParamsIsQstSelected, bool inputParamsIsStatisticSelected, IRange<DateTime> meldeJahr)
        {
            var result = new List<IEmployee>();
            if (inputParamsIsQstSelected)
            {
                Logger.Debug("QST selected , getting QST relevant employees");
                var qstEmployees = GetQstRelevantMitarbeiter();
                Logger.Debug($"found {qstEmployees.Count} QST relevant employees");
                result.AddRange(qstEmployees);
            }

            if (inputParamsIsStatisticSelected)
            {
                Logger.Debug("Statistic selected , getting Statistic relevant employees");
                var statEmployees = GetActiveEmployeesAt(meldeJahr);
                Logger.Debug($"found {statEmployees.Count} Statistic relevant employees");
                foreach (var employee in statEmployees)
                {
                    if (!result.Contains(employee))
                    {
                        result.Add(employee);
                    }
                }
            }

            Logger.Debug($"found {result.Count} QST/Statistic relevant employees");
            return result;
        }

        /// <summary>
        /// The keys come from the year DAO and are loaded in a single ByPKs call. The caller passes
        /// the end year of the input range.
        /// </summary>
        private List<IEmployee> GetBvgRelevanteMitarbeiter(int year)
        {
            var bvgRelevanteMitarbeiter = _jahrDao.GetBvgRelevanteMitarbeiter(year).ToList();
            return _mitarbeiterDao.ByPKs(bvgRelevanteMitarbeiter).ConvertAll(x => _modelConverter.Convert(x));
        }

        /// <summary>
        /// Takes the employees that GetMitarbeiterMitLohnByDateRange reports as having salary in
        /// the range, then loads and converts them.
        /// </summary>
        private List<IEmployee> GetActiveEmployeesAt(IRange<DateTime> date)
        {
            var mitarbeiterMitLohnIds = _mitarbeiterDao.GetMitarbeiterMitLohnByDateRange(date).ToList();
            return _mitarbeiterDao.ByPKs(mitarbeiterMitLohnIds.ToList()).ConvertAll(x => _modelConverter.Convert(x));
        }
    }
}
