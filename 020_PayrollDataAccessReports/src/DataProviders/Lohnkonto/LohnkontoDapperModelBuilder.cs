/*
 * Builds the yearly payroll account report model from the database, with salary rows per employee
 * and month plus optional recapitulation totals. Init loads the company, all employees and their
 * addresses into caches and sets up a lazily filled cache of positions for the selected year.
 * Build counts the matching employees for progress, formats the filter parameters, and runs the
 * extended salary query through Dapper. It then maps each dynamic row to a SalaryCodeRow from the
 * caches, groups the rows per employee and per wage type, and fills one monthly salary item per
 * month. The year and other filter settings must be set before Init and Build, and Init must run
 * before Build because the mapping reads its caches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Commons;
using Commons.API.i18n;
using Commons.API.Service;
using Dapper;
using NLog;
using Payroll.DataAccess;
using Payroll.DataAccess.Dao;
using Payroll.DataAccess.DaoV2;
using Payroll.DataAccess.Entities;
using Payroll.DataAccess.Reports.DataProviders.Lohnkonto.Model;
using Payroll.DataAccess.Reports.Properties;
using Payroll.Model;
using static Payroll.DataAccess.Reports.DataProviders.Lohnkonto.LohnkontoModelBuilderBase;

namespace Payroll.DataAccess.Reports.DataProviders.Lohnkonto
{
    /// <summary>
    /// Filter settings such as _year, _selection, _language, _dateRange, _showZero and the
    /// evaluation type sets are not declared here, so they come from LohnkontoModelBuilderBase and
    /// must be set through it before Build.
    /// </summary>
    public class LohnkontoDapperModelBuilder : LohnkontoModelBuilderBase
    {
        private static readonly NLog.Logger Logger = NLog.LogManager.GetCurrentClassLogger();
        private readonly IConnectionProvider _connectionProvider;
        private readonly MitarbeiterDaoV2 _mitarbeiterDao;
        private readonly MitarbeiterAdressenDaoV2 _mitarbeiterAdressenDao;
        private readonly XXMitarbeiterStelleDaoV2 _mitarbeiterStelleDao;
        private readonly LauweisLoaDaoV2 _lauweisLoaDao;
        private readonly FirmaDaoV2 _firmaDao;
        private readonly AbteilungenDaoV2 _abteilungenDao;
        private readonly PLZOrtDaoV2 _plzOrtDao;
        private readonly LohncodesDaoV2 _lohncodesDao;
        /// <summary>
        /// Only read in the constructor, to look up the report timeout.
        /// </summary>
        private ConfigDaoV2 _configDaoV2;
        /// <summary>
        /// Standard company data, filled by Init and read by CreateData for the company header.
        /// </summary>
        private SalFirma _firma;
        private Model.Company _company;
        /// <summary>
        /// All employees keyed by key_mitarbeiter. ToDictionary throws if two employees share a
        /// key.
        /// </summary>
        private Dictionary<int, SalMitarbeiter> _mitarbeiterCache;
        /// <summary>
        /// Keyed by the employee object itself, so lookups must use the instances held in
        /// _mitarbeiterCache, as GetSalaryExtendedFromQuery does.
        /// </summary>
        private Dictionary<SalMitarbeiter, SalMitarbeiterAdressen> _adressenCache;
        /// <summary>
        /// Positions per employee key for _year, filled through the loader given in Init.
        /// </summary>
        private LazyDictionaryCache<int, SalXXMitarbeiterStelle> _stellenCache;
        /// <summary>
        /// Fallback of 30, replaced in the constructor by the configured report timeout. It is used
        /// as the command timeout of the salary query.
        /// </summary>
        private readonly int _timeout = 30;


        public LohnkontoDapperModelBuilder(IConnectionProvider connectionProvider, 
            MitarbeiterDaoV2 mitarbeiterDao,
            MitarbeiterAdressenDaoV2 mitarbeiterAdressenDao,
            XXMitarbeiterStelleDaoV2 mitarbeiterStelleDao,
            LauweisLoaDaoV2 lauweisLoaDao,
            FirmaDaoV2 firmaDao,
            AbteilungenDaoV2 abteilungenDao,
            PLZOrtDaoV2 plzOrtDao,
            LohncodesDaoV2 lohncodesDao,
            ConfigDaoV2 configDaoV2)
        {
            _connectionProvider = connectionProvider;
            _mitarbeiterDao = mitarbeiterDao;
            _mitarbeiterAdressenDao = mitarbeiterAdressenDao;
            _mitarbeiterStelleDao = mitarbeiterStelleDao;
            _lauweisLoaDao = lauweisLoaDao;
            _firmaDao = firmaDao;
            _abteilungenDao = abteilungenDao;
            _lohncodesDao = lohncodesDao;
            _plzOrtDao = plzOrtDao;
            _configDaoV2 = configDaoV2;

            // Reads the configured timeout at construction time, so a later change to the
            // configuration does not reach an existing builder.
            _timeout = _configDaoV2.GetReportTimeOut(_connectionProvider.GetDbConnection());
        }


        /// <summary>
        /// Loads all employees, not only the selected ones, so every row returned by the salary
        /// query can be matched to an employee without further queries.
        /// </summary>
        public override void Init()
        {
            using (var db = _connectionProvider.GetDbConnection())
            {
                _firma = _firmaDao.GetStandardFirmaData(db);
                _mitarbeiterCache = _mitarbeiterDao.GetAll(db).ToDictionary(x => x.key_mitarbeiter);
                var employeesList = _mitarbeiterCache.Values.ToList();
                // Addresses are bulk loaded for the whole employee list in one call, instead of
                // one query per employee during mapping.
                _adressenCache = _mitarbeiterAdressenDao.BulkLoadLohnblattAdresse(db, employeesList);
            }
            // The result of Load is cast back to the concrete cache type. The loader delegate
            // opens its own connection, because the one above is already disposed when the
            // delegate runs.
            _stellenCache = (LazyDictionaryCache<int, SalXXMitarbeiterStelle>)new LazyDictionaryCache<int, SalXXMitarbeiterStelle>().Load(() =>
            {
                using (var db = _connectionProvider.GetDbConnection())
                {
                    // The delegate reads _year when it runs, so the year set on the builder at
                    // that moment decides which positions are loaded.
                    return _mitarbeiterStelleDao.GetAlleAktuelleStellenImJahrGrouped(db, _year);
                }
            });
        }

        /// <summary>
        /// Overridden only to return this builder from the chained call. The year itself is stored
        /// by the base class.
        /// </summary>
        public override LohnkontoModelBuilderBase Year(int year)
        {
            base.Year(year);
            return this;
        }
        
        /// <summary>
        /// Display labels of the active filters. It is null until Build has run.
        /// </summary>
        public Dictionary<string, object> FormattedParameters { get; private set; }

        /// <summary>
        /// Resolves the department, working place and salary status filters to display labels keyed
        /// "Department", "Workingplace" and "SalaryType". If no working place is found, both parts
        /// become null and the label is a single space. For example, plz "8000 " and ort "Bern"
        /// give "8000 Bern".
        /// </summary>
        private Dictionary<string, object> ProcessParameters(IDbConnection connection)
        {
            var department = _abteilungenDao.Get(connection, _abteilung);
            var workingplace = _plzOrtDao.GetData(connection, _arbeitsort);
            // The salary status is the first code of the LOHNSTATUS_KEY_LOHNCODEPERSON list whose
            // lohncodenr equals the _lohnstatus filter.
            var salaryStatus = _lohncodesDao.Data(connection, (LohncodePerson)LOHNSTATUS_KEY_LOHNCODEPERSON).FirstOrDefault(x => x.lohncodenr == _lohnstatus);
            return new Dictionary<string, object>
            {
                {"Department", department.GetBezeichnung(_language)},
                {"Workingplace", workingplace?.plz.SecureTrim() + " " + workingplace?.ort.SecureTrim()},
                {"SalaryType", salaryStatus.GetBezeichnung(_language)}
            };
        }

        /// <summary>
        /// Uses a short-lived connection only for the count and the parameters. CreateData then
        /// opens its own connection for the salary data.
        /// </summary>
        public override LohnkontoPersonModel Build()
        {
            Logger.Debug("Building ILohnkontoData Data ");
            using (var connection = _connectionProvider.GetDbConnection())
            {
                // The count query takes the same filters as the salary query in GetEmployees, so
                // the progress maximum matches the employees that will be aggregated.
                var totalCount = connection.ExecuteScalar<int>(EmployeeCountQuery(_dateRange, _selection, _abteilung, _arbeitsort, _lohnstatus, _showHilfslohnarten));
                //# employees + 3 for formatted Parms + Rekap
                NotifyMaxCountHandler?.Invoke(this, new GenericEventArgs<int>(totalCount + 4));
                // Set before CreateData runs, so FormattedParameters is available as soon as Build
                // returns.
                FormattedParameters = ProcessParameters(connection);
            }

            return new LohnkontoPersonModel
            {
                CreatedOn = DateTime.Now,
                Data = CreateData(),
            };
        }

        /// <summary>
        /// Builds the company header from _firma and stores the result in _company as well as
        /// returning it. Missing Ortschaften leave Zip and Town null.
        /// </summary>
        private Model.Company CreateData()
        {
            var employees = GetEmployees();
            _company = new Model.Company
            {
                Name = _firma.bezeichnung.SecureTrim(),
                Adress = _firma.strasse.SecureTrim(),
                Zip = _firma.Ortschaften?.plz.SecureTrim(),
                Town = _firma.Ortschaften?.ort.SecureTrim(),
                Employees =  employees.OrderBy(i => _selection.IndexOf(i.Id)).ToList()
            };
            // The recapitulation is built only when _mitRekap is set. It uses the same aggregated
            // employee list, so its totals match the rows shown per employee.
            if(_mitRekap)
            {
                NotifyProgressHandler?.Invoke(this, new ProgressEventArgs { Text = Resources.LohnkontoReport_Rekap });
                _company.Recapitulation = CreateRekap(_company, employees);
            }
            return _company;
        }

        private List<RecapitulationItem> CreateRekap(Model.Company company, List<Employee> employees)
        {
            Logger.Debug("Creating Rekap");
            // Passes both evaluation type sets on, so the recapitulation can treat those wage
            // types the same way AggregateData grouped them.
            return new LohnkontoRekapModelBuilder(company, employees, _showZero, _beitragKtgUvgz, _lohnKtgUvgz).Build();
        }

        /// <summary>
        /// Runs the salary query and aggregates its rows on one connection. That connection stays
        /// open because AggregateData and Process use it for the position fallback and for wage
        /// statement lookups.
        /// </summary>
        private List<Employee> GetEmployees()
        {
            Logger.Debug("Getting Salary Data from DB");
            // The null check keeps a missing resource text from reaching the progress handler.
            NotifyProgressHandler?.Invoke(this, new ProgressEventArgs { Text = Resources.LohnkontoReport_DBData ?? "" });
            using (var connection = _connectionProvider.GetDbConnection())
            {
                // Non-generic Dapper Query returns dynamic rows whose properties are named after
                // the result columns read in GetSalaryExtendedFromQuery.
                var result = connection.Query(SalaryExtendedQuery(_dateRange, _selection, _abteilung, _arbeitsort, _lohnstatus, _showHilfslohnarten), commandTimeout: _timeout);

                var salaries = GetSalaryExtendedFromQuery(result);
                Logger.Debug("Salary Data got");
                return AggregateData(connection, salaries);
            }
        }

        /// <summary>
        /// Groups the flat rows by their Mitarbeiter instance. This works because every row of one
        /// employee refers to the same object from _mitarbeiterCache.
        /// </summary>
        private List<Employee> AggregateData(IDbConnection dbConnection, List<SalaryCodeRow> flatSalaries)
        {
            Logger.Debug("Aggregating Salary Data ");
            var aggregatedEmployees = new List<Employee>();

            foreach (var group in flatSalaries.GroupBy(x => x.Mitarbeiter))
            {
                var mitarbeiter = group.Key;

                // Raises one progress message per employee, showing personnel number and name.
                NotifyProgressHandler?.Invoke(this, new ProgressEventArgs { Text = string.Format(Resources.LohnkontoReport_AggregatingEmpl, mitarbeiter.PersNr.SecureTrim() + "-" + mitarbeiter.Name.SecureTrim() + " " + mitarbeiter.Vorname.SecureTrim()) });
                // Address and position are taken from the first row. All rows of an employee carry
                // the same cached address and position, so any row would give the same values.
                var adresse = group.First().Adresse;
                // Falls back to the last position up to _year when the cache holds no current
                // position for this employee in that year.
                var stelle = group.First().Stelle ?? _mitarbeiterStelleDao.GetLetzteStelleBisJahr(dbConnection, mitarbeiter.key_mitarbeiter, _year); 
                // Each Translator gets the four designation selectors bezeichnung0 to bezeichnung3
                // in that order and is resolved with _language below.
                var department = new Translator<SalAbteilungen>(stelle.Abteilungen, a => a.bezeichnung0.SecureTrim(), a => a.bezeichnung1.SecureTrim(), a => a.bezeichnung2.SecureTrim(), a => a.bezeichnung3.SecureTrim());
                var position = new Translator<SalStellen>(stelle.Stelle, a => a.bezeichnung0.SecureTrim(), a => a.bezeichnung1.SecureTrim(), a => a.bezeichnung2.SecureTrim(), a => a.bezeichnung3.SecureTrim());
                var role = new Translator<SalFunktionen>(stelle.Funktion, a => a.bezeichnung0.SecureTrim(), a => a.bezeichnung1.SecureTrim(), a => a.bezeichnung2.SecureTrim(), a => a.bezeichnung3.SecureTrim());
                // The Militaereinteilung value is preferred when it is not empty, otherwise the
                // AHVNr is used. For example, an empty Militaereinteilung with AHVNr "756.1234 "
                // gives "756.1234".
                var socialSecurityNr = string.IsNullOrEmpty(mitarbeiter?.Militaereinteilung) ? mitarbeiter?.AHVNr.SecureTrim() : mitarbeiter?.Militaereinteilung.SecureTrim();
                var employee = new Employee
                {
                    Id = mitarbeiter?.key_mitarbeiter ?? -1,
                    Code = mitarbeiter?.PersNr.SecureTrim(),
                    Address = adresse.strasse.SecureTrim(),
                    Town = adresse.Plzort?.ort.SecureTrim(),
                    Zip = adresse.Plzort?.plz.SecureTrim(),
                    HouseNr = adresse.HouseNr.SecureTrim(),
                    DateOfBirth = mitarbeiter?.GebDatum,
                    DateOfJoining = stelle.Stelle_Eintritt,
                    DateOfLeaving = stelle.Stelle_Austritt,
                    Department = department.Translate(_language),
                    Position = position.Translate(_language),
                    Role = role.Translate(_language),
                    PartTimePercentage = stelle.Stelle_Pensum,
                    FirstName = mitarbeiter?.Vorname.SecureTrim(),
                    LastName = mitarbeiter?.Name.SecureTrim(),
                    Gender = mitarbeiter?.Anrede.geschlecht.SecureTrim(),
                    PersNumber = mitarbeiter?.PersNr.SecureTrim(),
                    SocialSecurityNr = socialSecurityNr,
                };
                // The rows are split into three sets of groups. Types in _beitragKtgUvgz are
                // grouped by wage type, code and gender. Types in _lohnKtgUvgz are grouped by wage
                // type and code. Any other row, including one without a type, is grouped by wage
                // type alone. So two rows of wage type 1000 with codes "A" and "B" give two items
                // in the first two sets, but one item in the last.
                var toAdd = new List<SalaryGroupedItem>();
                var a = group.Where(x => x.TypJahresAuswertung.HasValue && _beitragKtgUvgz.Contains(x.TypJahresAuswertung.Value))
                    .GroupBy(x => new {x.KeyLohnart, x.Lohncode, x.Gender}).Select(y => new SalaryGroupedItem {KeyLohnart = y.Key.KeyLohnart, Lohncode = y.Key.Lohncode, Gender = y.Key.Gender, SalaryCodeRows = y.ToList()})
                    .ToList();
                toAdd.AddRange(a);
                var b = group.Where(x => x.TypJahresAuswertung.HasValue && _lohnKtgUvgz.Contains(x.TypJahresAuswertung.Value))
                    .GroupBy(x => new {x.KeyLohnart, x.Lohncode }).Select(y => new SalaryGroupedItem {KeyLohnart = y.Key.KeyLohnart, Lohncode = y.Key.Lohncode, SalaryCodeRows = y.ToList()})
                    .ToList();
                toAdd.AddRange(b);
                var c = group.Where(x => !x.TypJahresAuswertung.HasValue || (!_lohnKtgUvgz.Contains(x.TypJahresAuswertung.Value) && !_beitragKtgUvgz.Contains(x.TypJahresAuswertung.Value)))
                    .GroupBy(x => new {x.KeyLohnart}).Select(y => new SalaryGroupedItem {KeyLohnart = y.Key.KeyLohnart, SalaryCodeRows = y.ToList()})
                    .ToList();
                toAdd.AddRange(c);
                // Process turns the groups into the employee's SalaryCodes list.
                Process(dbConnection, toAdd, employee);
                aggregatedEmployees.Add(employee);
            }

            Logger.Debug("Aggregating Salary Data done");
            // Applies the same selection order as CreateData, so callers of GetEmployees get the
            // employees in selection order.
            return aggregatedEmployees.OrderBy(i => _selection.IndexOf(i.Id)).ToList();
        }

        /// <summary>
        /// Creates one SalaryCodeItem per group, taking the shared fields from the group's first
        /// row and the monthly values from all of its rows. A group with no rows produces no item.
        /// </summary>
        private void Process(IDbConnection dbConnection, List<SalaryGroupedItem> items, Employee employee)
        {
            var codes = new List<SalaryCodeItem>();
            foreach (var item in items)
            {
                var salaries = item.SalaryCodeRows;
                var salary = item.First;
                if (salary != null)
                {
                    // For types in _qstSumAuswertungen, the rows are reduced to one payroll run
                    // per month before the monthly sums are taken.
                    if (salary.TypJahresAuswertung.HasValue && _qstSumAuswertungen.Contains(salary.TypJahresAuswertung.Value))
                    {
                        salaries = FilterCumulatedQstValueInMultipleLL(salaries);
                    }

                    var codeItem = new SalaryCodeItem
                    {
                        Employee = employee,
                        SalaryYear = salary.Abrechnungsdatum.Year,
                        InsuranceCode = salary.Lohncode,
                        Code = salary.KeyLohnart.ToString(),
                        Gender = employee.Gender,
                        Description = salary.Description(),
                        IsAlwaysVisible = salary.IsAlwaysVisible,
                        IsInvisible = salary.IsInvisible,
                        IsBase = salary.IsBase,
                        IsAuxiliary = salary.IsAuxiliary,
                        Insurance = salary.VersicherungKey,
                        IsExcess = salary.Überschuss ?? false,
                        YearlyOverviewType = (int?)salary.TypJahresAuswertung,
                        WageStatement = salary.KeyLohnart == 60000 ? "" : _lauweisLoaDao.GetZiffer(dbConnection, salary.KeyLohnart),
                    };

                    // Keys are month numbers 1 to 12 from Abrechnungsdatum. A month without rows
                    // leaves its property unset.
                    var extracted = GetSalaryItems(salaries);
                    if (extracted.TryGetValue(1, out var salaryItem))
                    {
                        codeItem.January = salaryItem;
                    }
                    if (extracted.TryGetValue(2, out salaryItem))
                    {
                        codeItem.February = salaryItem;
                    }
                    if (extracted.TryGetValue(3, out salaryItem))
                    {
                        codeItem.March = salaryItem;
                    }
                    if (extracted.TryGetValue(4, out salaryItem))
                    {
                        codeItem.April = salaryItem;
                    }
                    if (extracted.TryGetValue(5, out salaryItem))
                    {
                        codeItem.May = salaryItem;
                    }
                    if (extracted.TryGetValue(6, out salaryItem))
                    {
                        codeItem.June = salaryItem;
                    }
                    if (extracted.TryGetValue(7, out salaryItem))
                    {
                        codeItem.July = salaryItem;
                    }
                    if (extracted.TryGetValue(8, out salaryItem))
                    {
                        codeItem.August = salaryItem;
                    }
                    if (extracted.TryGetValue(9, out salaryItem))
                    {
                        codeItem.September = salaryItem;
                    }
                    if (extracted.TryGetValue(10, out salaryItem))
                    {
                        codeItem.October = salaryItem;
                    }
                    if (extracted.TryGetValue(11, out salaryItem))
                    {
                        codeItem.November = salaryItem;
                    }
                    if (extracted.TryGetValue(12, out salaryItem))
                    {
                        codeItem.December = salaryItem;
                    }

                    codes.Add(codeItem);
                }
            }
            // Code holds KeyLohnart as text, and parsing it back sorts the codes numerically. For
            // example, 900 comes before 1000, which a plain string sort would reverse.
            employee.SalaryCodes = codes.OrderBy(x => double.Parse(x.Code)).ToList();
        }

        /// <summary>
        /// Within each month, rows from a single payroll run (FK_Lohnlauf) are kept as they are.
        /// When several runs occur in a month, only the row with the latest Abrechnungsdatum is
        /// kept. For example, March rows from run 5 dated the 25th and run 6 dated the 31st leave
        /// only the run 6 row. Among rows with equal dates, the first in input order wins.
        /// </summary>
        private List<SalaryCodeRow> FilterCumulatedQstValueInMultipleLL(List<SalaryCodeRow> salariesInGroup)
        {
            var codesToCreate = new List<SalaryCodeRow>();

            var llCodePerMonth =
                salariesInGroup.GroupBy(x => x.Abrechnungsdatum.Month).ToDictionary(x => x.Key, y => y.ToList());
            // An empty input has no months and is returned unchanged.
            if (llCodePerMonth.IsNullOrEmpty())
            {
                return salariesInGroup;
            }

            foreach (var salaryByMonth in llCodePerMonth)
            {
                var countDistinct = salaryByMonth.Value.Select(x => x.FK_Lohnlauf).Distinct().Count();
                if (countDistinct == 1)
                {
                    codesToCreate.AddRange(salaryByMonth.Value);
                }
                else
                {
                    var salaryCodeToAdd = salaryByMonth.Value.OrderByDescending(x => x.Abrechnungsdatum).FirstOrDefault();
                    if (salaryCodeToAdd != null)
                    {
                        codesToCreate.Add(salaryCodeToAdd);
                    }
                }
            }

            return codesToCreate;
        }

        /// <summary>
        /// Sums the rows per month: Betrag gives Amount, Einheit gives Unity with null values
        /// skipped, and Ansatz gives Valuation. Two March rows of 1000 and 250.5 give an Amount of
        /// 1250.5. A sum that IsNumericNullOrZero treats as zero becomes null unless _showZero is
        /// set. The result is keyed by the item's Month.
        /// </summary>
        private Func<List<SalaryCodeRow>, Dictionary<int, SalaryItem>> GetSalaryItems => salaries =>
            salaries.GroupBy(x => x.Abrechnungsdatum.Month).Select(item =>
            {
                double? salaryAmount = item.ToList().Sum(x => x.Betrag);
                if (salaryAmount.IsNumericNullOrZero() && !_showZero)
                {
                    salaryAmount = null;
                }
                return new SalaryItem(
                    item.Key)
                {
                    Amount = salaryAmount,
                    Unity = item.ToList().Sum(x => x.Einheit) ?? 0,
                    Valuation = item.ToList().Sum(x => x.Ansatz)
                };
            }).ToDictionary(x => x.Month);

        
        /// <summary>
        /// Maps each dynamic row by column name into a SalaryCodeRow, taking the employee, address
        /// and position from the caches filled by Init. A row whose employee is not in the cache is
        /// logged and skipped. A missing address leaves Adresse null.
        /// </summary>
        private List<SalaryCodeRow> GetSalaryExtendedFromQuery(IEnumerable<dynamic> rows)
        {
            List<SalaryCodeRow> result = new List<SalaryCodeRow>();

            foreach (var row in rows)
            {
                int rowYearKey = (int)row.KeyJahr;
                int employeeKey = (int)row.MitarbeiterKey;
                _mitarbeiterCache.TryGetValue(employeeKey, out SalMitarbeiter employee);
                if (employee == null)
                {
                    Logger.Warn($"No employee with Id {employeeKey} found, skipping");
                    continue;
                }
                _adressenCache.TryGetValue(employee, out SalMitarbeiterAdressen address);
                var stelle = _stellenCache.Get(employeeKey);
                double amount = (double)row.Betrag;
                DateTime abrechnungsdatum = (DateTime)row.Abrechnungsdatum;
                int? departmentKey = (int?)row.AbteilungsKey;
                // Convert.ToBoolean turns a null column value into false, and the same holds for
                // the four flags below.
                bool? excess = Convert.ToBoolean(row.Ueberschuss);
                string lohncode = ((string)row.Lohncode).SecureTrim();
                int lohnArtKey = (int)row.KeyLohnart;
                // Convert.ToInt32 turns a null column value into 0, so the cast yields a value
                // even then.
                TypJahresAuswertung? typJahresAuswertung = (TypJahresAuswertung?)Convert.ToInt32(row.TypJahresAuswertung);
                double? einheit = (double?)row.Einheit;
                string bez0 = ((string)row.bezeichnung0).SecureTrim();
                string bez1 = ((string)row.bezeichnung1).SecureTrim();
                string bez2 = ((string)row.bezeichnung2).SecureTrim();
                string bez3 = ((string)row.bezeichnung3).SecureTrim();

                double ansatz = (double)row.Ansatz;
                int? versichKey = (int?)row.VersicherungKey;
                int? arbeitsortKey = (int?)row.ArbeitsortKey;
                bool isAlwaysVisible = Convert.ToBoolean(row.IsAlwaysVisible);
                bool isAuxiliary = Convert.ToBoolean(row.IsAuxiliary);
                bool isBase = Convert.ToBoolean(row.IsBase);
                bool isInvisible = Convert.ToBoolean(row.IsInvisible);
                int? lohnStatus = (int?)row.LohnstatusNr;
                int fkLohnlauf = (int)row.LohnlaufKey;
                result.Add(new SalaryCodeRow
                    {
                        Id = rowYearKey,
                        FK_Lohnlauf = fkLohnlauf,
                        Language = _language,
                        Mitarbeiter = employee,
                        Abrechnungsdatum = abrechnungsdatum,
                        Adresse = address,
                        Ansatz = ansatz,
                        Betrag = amount,
                        Einheit = einheit,
                        IsAlwaysVisible = isAlwaysVisible,
                        IsAuxiliary = isAuxiliary,
                        IsBase = isBase,
                        IsInvisible = isInvisible,
                        KeyLohnart = lohnArtKey,
                        LoaBezeichnung0 = (bez0 == null ? string.Empty : bez0.SecureTrim()),
                        LoaBezeichnung1 = (bez1 == null ? string.Empty : bez1.SecureTrim()),
                        LoaBezeichnung2 = (bez2 == null ? string.Empty : bez2.SecureTrim()),
                        LoaBezeichnung3 = (bez3 == null ? string.Empty : bez3.SecureTrim()),
                        Lohncode = (lohncode == null ? string.Empty : lohncode.SecureTrim()),
                        Stelle = stelle,
                        TypJahresAuswertung = typJahresAuswertung,
                        VersicherungKey = versichKey,
                        Überschuss = excess,
                        Gender = employee.Anrede.geschlecht  == null ? string.Empty : employee.Anrede.geschlecht.SecureTrim(),
                        AbteilungsKey = departmentKey,
                        ArbeitsortKey = arbeitsortKey,
                        LohnstatusNr = lohnStatus
                    }
                );
            }
            // Rows are filtered with FilterDuplicates keyed on Id, which holds the KeyJahr column.
            return result.FilterDuplicates(x => x.Id);
            
            
        }
        

        /// <summary>
        /// A group of rows handled as one salary code line. Its key values can only be read inside
        /// the class and serve the ToString text.
        /// </summary>
        private class SalaryGroupedItem
        {
            public int KeyLohnart { private get; set; }
            public string Lohncode { private get; set; }
            public string Gender { private get; set; }
            public List<SalaryCodeRow> SalaryCodeRows { get; set; }

            /// <summary>
            /// Null when the list is empty, which makes Process skip the group.
            /// </summary>
            public SalaryCodeRow First => SalaryCodeRows.FirstOrDefault();

            public override string ToString() => $"SalaryGroupedItem[KeyLohnart:{KeyLohnart},Lohncode:{Lohncode},Gender:{Gender}]";
        }

        /// <summary>
        /// One mapped row of the salary query together with the cached employee, address and
        /// position it belongs to.
        /// </summary>
        private class SalaryCodeRow
        {
            public int Id { get; set; }
            public int FK_Lohnlauf { get; set; }
            public SalMitarbeiter Mitarbeiter { get; set; }
            public SalXXMitarbeiterStelle Stelle { get; set; }
            public SalMitarbeiterAdressen Adresse { get; set; }
            public DateTime Abrechnungsdatum { get; set; }
            public Language Language { private get; set; }
            public int KeyLohnart { get; set; }
            public string LoaBezeichnung0 { private get; set; }
            public string LoaBezeichnung1 { private get; set; }
            public string LoaBezeichnung2 { private get; set; }
            public string LoaBezeichnung3 { private get; set; }

            public string Description()
            {
                switch(Language)
                {
                    case Language.D:
                        return LoaBezeichnung0.SecureTrim();
                    case Language.F:
                        return LoaBezeichnung1.SecureTrim();
                    case Language.I:
                        return LoaBezeichnung2.SecureTrim();
                    case Language.E:
                        return LoaBezeichnung3.SecureTrim();
                    default:
                        return LoaBezeichnung0.SecureTrim();
                }
            }

            /// <summary>
            /// These defaults hold only until GetSalaryExtendedFromQuery sets each value.
            /// </summary>
            public string Lohncode { get; set; } = string.Empty;
            public double? Einheit { get; set; }
            public double Ansatz { get; set; }
            public double Betrag { get; set; }
            public string Gender { get; set; } = string.Empty;
            public bool IsAlwaysVisible { get; set; } = false;
            public bool IsInvisible { get; set; } = false;
            public bool IsBase { get; set; } = false;
            public bool IsAuxiliary { get; set; } = false;
            public TypJahresAuswertung? TypJahresAuswertung { get; set; }
            public bool? Überschuss { get; set; }
            public int? VersicherungKey { get; set; }
            public int? AbteilungsKey { get; set; }
            public int? ArbeitsortKey { get; set; }
            public int? LohnstatusNr { get; set; }

            public override string ToString() =>
                $"SalaryCodeRow[KeyLohnart:{KeyLohnart},Lohncode:{Lohncode},Gender:{Gender}, VersicherungKey:{VersicherungKey}]";
        }
    }
}
