/*
 * Builds the rows of a per-employee payslip report. AddParameters stores the filters. Init reads
 * the run type when a payroll run key is given. PreProcess can narrow the employee list to those
 * with a payout. BuildQuery turns the stored filters into one SQL statement, and it reads both the
 * run type and the employee list, so Init and PreProcess must have run first for their effects to
 * count. Map converts each fetched row into a model with formatted amounts and labels in the
 * employee's language. PostProcessList then groups the rows by employee in the order of the
 * employee list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Commons;
using Commons.API.Service;
using Dapper;
using NLog;
using Payroll.DataAccess.Dao;
using Payroll.DataAccess.DaoV2;
using Payroll.DataAccess.Entities;
using Payroll.DataAccess.Extensions;
using Payroll.DataAccess.Reports.DataProviders.LohnblattPerson.Model;
using Payroll.DataAccess.Reports.Entities;

namespace Payroll.DataAccess.Reports.DataProviders.LohnblattPerson
{
    /// <summary>
    /// Report data provider that fetches LohnblattPersonEntity rows with Dapper and hands them on
    /// as LohnblattPersonModel.
    /// </summary>
    public class LohnBlattPersDapperDataProvider
        : BaseReportDataProvider<LohnblattPersonModel, LohnblattPersonEntity>
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Keys looked up in the inherited ReportLabels dictionary by GetLocalizedReportLabel. A
        /// key with no entry shows up as a placeholder in the output rather than failing.
        /// </summary>
        private const string REPORT_TITLE_KEY = "Salarysheet.Title";
        private const string DEPARTMENT_TITLE_KEY = "Salarysheet.Department.Title";
        private const string SALARY_POS_NR_TITLE_KEY = "Salarysheet.SalaryPosition.Nr.Title";
        private const string SALARY_POS_DESCRIPTION_TITLE_KEY = "Salarysheet.SalaryPosition.Description.Title";
        private const string SALARY_RATE_TITLE_KEY = "Salarysheet.SalaryPosition.Rate.Title";
        private const string SALARY_POS_AMOUNT_TITLE_KEY = "Salarysheet.SalaryPosition.Amount.Title";
        private const string SALARY_POS_UNITY_TITLE_KEY = "Salarysheet.SalaryPosition.Unity.Title";
        private const string EMPL_NR_TITLE_KEY = "Salarysheet.Employee.Nr.Title";
        private const string EMPL_SHORTNAME_TITLE_KEY = "Salarysheet.Employee.Shortname.Title";
        private const string EMPL_SOCIAL_NR_TITLE_KEY = "Salarysheet.Employee.SocialNr.Title";
        private const string SALARY_CYCLE_CALC_DATE_KEY = "Salarysheet.SalaryCycle.CalcDate.Title";
        private const string SALARY_CYCLE_VALUE_DATE_KEY = "Salarysheet.SalaryCycle.ValueDate.Title";
        private const string PAYMENT_TEXT_KEY = "Salarysheet.Payment.Text";
        private const string PAYMENT_NOPAYMENTS_TEXT_KEY = "Salarysheet.NoPayments.Text";
        private const string PAYMENT_BANK_TYPE_KEY = "Salarysheet.Payment.BankType.Text";
        private const string PAYMENT_CASH_TYPE_KEY = "Salarysheet.Payment.CashType.Text";
        private const string COMMON_PAGE = "Common.Page";
        private const string WORKLOAD_TITLE = "Common.Employee.Pensum";

        private readonly MitarbeiterDaoV2 _mitarbeiterDao;
        private readonly FirmaLohnlaeufeDaoV2 _firmaLohnlaeufeDaoV2;
        /// <summary>
        /// Every filter below is set only through AddParameters, and each one lives until the next
        /// call, so a single instance holds one set of filters at a time.
        /// </summary>
        private int? _lohnLauf;
        private DateTime? _lohnLaufDate;
        private List<int> _mitarbeiterList;
        /// <summary>
        /// A null value for these nullable filters means BuildQuery adds no condition for them.
        /// </summary>
        private int? _abteilungKey;
        private int? _plzOrtKey;
        private int? _lohnstatusNr;
        private bool _vormonatBeachten=false;
        /// <summary>
        /// Salary-type keys for the net and gross totals. BuildQuery uses them only when
        /// _vormonatBeachten is set.
        /// </summary>
        private int _nettolohn;
        private int _bruttolohn;
        private bool _nurMitAuszahlung;
        private DateTime? _periodFrom;
        private DateTime? _periodTo;
        /// <summary>
        /// View queried instead of the entity's own table when the run type is Aktiv.
        /// </summary>
        private static string JahresAbschlussLohnblattView = "sal_vReportLohnblattPersonJahresAbschluss";
        /// <summary>
        /// Stays at the enum's default value unless Init finds a run key, so without a run
        /// BuildQuery falls to its default branch.
        /// </summary>
        private LohnlaufTyp _lohnlaufTyp;

        /// <summary>
        /// The connection provider and the label and config DAOs go to the base class. The employee
        /// DAO and the payroll-run DAO are kept here for Init and PreProcess.
        /// </summary>
        public LohnBlattPersDapperDataProvider (IConnectionProvider connectionProvider,
            MitarbeiterDaoV2 mitarbeiterDao,
            Payroll.DataAccess.DaoV2.ReportsLabelDaoV2 reportsLabelDao,
            FirmaLohnlaeufeDaoV2 firmaLohnlaeufeDaoV2,
            ConfigDaoV2 configDao) :
            base(connectionProvider, reportsLabelDao,configDao)
        {
            _mitarbeiterDao = mitarbeiterDao;
            _firmaLohnlaeufeDaoV2 = firmaLohnlaeufeDaoV2;
        }

        /// <summary>
        /// Stores all filters and returns this so the call can be chained. The employee list is
        /// kept by reference, and PreProcess may later replace it.
        /// </summary>
        public LohnBlattPersDapperDataProvider AddParameters(DateTime? lohnLaufDate, int? lohnLauf,int? abteilungKey, int? plzOrtKey, int? lohnstatusNr, bool vormonatBeachten,
            int nettolohn,int bruttolohn, DateTime? periodFrom,DateTime? periodTo,Language language,bool nurMitAuszahlung, List<int> mitarbeiterList)
        {
            Language = language;
            _lohnLaufDate = lohnLaufDate;
            _lohnLauf = lohnLauf;
            _abteilungKey = abteilungKey;
            _plzOrtKey = plzOrtKey;
            _lohnstatusNr = lohnstatusNr;
            _vormonatBeachten = vormonatBeachten;
            _nettolohn = nettolohn;
            _bruttolohn = bruttolohn;
            _nurMitAuszahlung = nurMitAuszahlung;
            _mitarbeiterList = mitarbeiterList;
            _periodFrom = periodFrom;
            _periodTo = periodTo;
            return this;
        }
        protected override void Init(IDbConnection connection)
        {
            
            // Without a run key, the run type keeps its default and the period range drives the
            // query.
            if (_lohnLauf.HasValue)
            {
                // The stored number is cast straight to LohnlaufTyp, so it must match one of the
                // enum's values.
                var lohnlauf = _firmaLohnlaeufeDaoV2.GetLohnlaufQuery(connection,_lohnLauf.Value);
                _lohnlaufTyp = (LohnlaufTyp)lohnlauf.lohnlauftyp;
            }

        }

        protected override void PreProcess(IDbConnection connection)
        {
            // The narrowing happens only when "only with payout" was requested. Otherwise the
            // caller's list passes through unchanged.
            if (_nurMitAuszahlung)
            {
                
                _mitarbeiterList = FilterMitarbeiterMitAuszahlung(connection,_mitarbeiterList);
            }
        }
        /// <summary>
        /// Returns the caller's employees that also have a payout, either in the given run or
        /// within the period when no run key is set. Intersect keeps the order of mitarbeiterList
        /// and drops duplicates. For example, [5,2,5,9] with payouts {9,5} gives [5,9]. The list
        /// must not be null.
        /// </summary>
        private List<int> FilterMitarbeiterMitAuszahlung(IDbConnection connection, List<int> mitarbeiterList)
        {
            Logger.Debug("Nur mit Auszahlung ausgewählt");
            List<int> mitarbeiterKeysMitAuszahlung;
            if (_lohnLauf.HasValue)
            {
                mitarbeiterKeysMitAuszahlung = _mitarbeiterDao.GetAktiveMitarbeiterMitAuszahlung(connection, _lohnLauf.Value).ToList();
            }
            else
            {
                // Either end of the range may be null. The DAO receives them as given.
                mitarbeiterKeysMitAuszahlung = _mitarbeiterDao.GetAktiveMitarbeiterMitAuszahlung(connection, new Range<DateTime?>(_periodFrom,_periodTo)).ToList();
            }
            
            Logger.Debug("Mitarbeiter mit auszahlung:"+string.Join(",",mitarbeiterKeysMitAuszahlung));
            List<int> intersect = mitarbeiterList.Intersect(mitarbeiterKeysMitAuszahlung).ToList();
            Logger.Debug("Intersection mit auswahl:"+string.Join(",",intersect));

            return intersect;

        }

        /// <summary>
        /// Rebuilds the list employee by employee, following _mitarbeiterList. Rows whose EmplKey
        /// is not in the list are dropped. For example, with the list [7,3], all rows of 7 come
        /// first, sorted by SalCodeKey, and then those of 3. The list must not be null here.
        /// </summary>
        protected override (List<LohnblattPersonModel>, Dictionary<string, Object>) PostProcessList(
            List<LohnblattPersonModel> list, Dictionary<string, Object> formattedParams)
        {
            List<LohnblattPersonModel> results = new List<LohnblattPersonModel>();
            // In this for - each, we organize the Salary per Employee, we repeat the people information for each of their salaries 
            foreach (int i in _mitarbeiterList)
            {
                // A key that appears twice in the list adds that employee's rows twice.
                results.AddRange(list.Where(x => x.EmplKey == i).OrderBy(x => x.SalCodeKey));
            }
            
            // OrderBy is stable, so this keeps the per-employee SalCodeKey order built above.
            // IndexOf returns the first position, which makes the pass linear in the list length
            // for each row.
            return (results.OrderBy(x => _mitarbeiterList.IndexOf(x.EmplKey)).ToList(), formattedParams);
        }

        /// <summary>
        /// Builds the SQL text and its parameters from the stored filters. Each condition is
        /// appended with AND to a base query that already has a WHERE, so the order of the appends
        /// does not change the result set.
        /// </summary>
        protected override (string, DynamicParameters) BuildQuery()
        {
            Dictionary<string, object> sqlParams = new Dictionary<string, object>();

            var reportTable = string.Empty;
            // Only Aktiv reads the year-end view. Every other run type reads the entity's mapped
            // table.
            switch (_lohnlaufTyp)
            {
                case LohnlaufTyp.Aktiv:
                    reportTable = JahresAbschlussLohnblattView;
                    break;
                default:
                    reportTable = typeof(LohnblattPersonEntity).GetTableName();
                    break;
            }

            // Salary codes flagged invisible are always excluded.
            string q = $"SELECT * FROM {reportTable} WHERE SalCodeInvisible = 0 ";

            // A run key takes precedence, and the period bounds are then ignored entirely.
            if (_lohnLauf.HasValue)
            {
                sqlParams.Add("@SalaryCycleKey", _lohnLauf.Value);
                q +=" AND ParRunKey = @SalaryCycleKey ";
            }
            else
            {
                if (_periodFrom.HasValue)
                {
                    // The bound is sent as text in a sortable year-month-day pattern, not as a
                    // DateTime parameter. The two bounds are inclusive.
                    sqlParams.Add("@PeriodFrom", _periodFrom.Value.ToString("yyyy-MM-ddTHH:mm:ss"));
                    q += " AND ParRunDate >= @PeriodFrom";
                }
                if (_periodTo.HasValue)
                {
                    sqlParams.Add("@PeriodTo", _periodTo.Value.ToString("yyyy-MM-ddTHH:mm:ss"));
                    q += " AND ParRunDate <= @PeriodTo";
                }
            }
            // A null or empty list restricts the query to EmplKey 0 instead of leaving the
            // employee filter off.
            if (_mitarbeiterList.IsNullOrEmpty())
            {
                q += " AND EmplKey IN (0)";
            }

            if (_mitarbeiterList.IsNotNullOrEmpty())
            {
                // Dapper expands a list parameter after IN into one parameter per element.
                q += " AND EmplKey IN @MitarbeiterKeys";
                sqlParams.Add("@MitarbeiterKeys",_mitarbeiterList);
                
            }
            //the key of the table sal_burstelle
            q += $" AND (BURStell_ID is NULL   OR BURStell_ID = (SELECT TOP 1 BURStell_ID FROM {typeof(SalBurstelle).GetTableName()} AS b WHERE b.fk_Stelle_Key = JobKey ORDER BY b.Von DESC))";
            // Keeps rows with no BURStell_ID, or whose BURStell_ID is the entry with the latest
            // Von for the row's JobKey.
            if(_abteilungKey.HasValue)
            {
                q += " AND FK_Abteilung = @AbteilungKey";
                sqlParams.Add("@AbteilungKey",_abteilungKey);
            }
            
            if(_plzOrtKey.HasValue)
            {
                q += " AND BurPlzId = @PlzOrtKey";
                sqlParams.Add("@PlzOrtKey",_plzOrtKey);
            }
            if(_lohnstatusNr.HasValue)
            {
                // The column name comes from nameof, so it follows the entity property name.
                q += $" AND {nameof(LohnblattPersonEntity.FK_Lohnstatus)} = @LohnstatusNr";
                sqlParams.Add("@LohnstatusNr", _lohnstatusNr.Value);
            }

            // Keeps only employees whose net or gross total in this run differs from the most
            // recent earlier run with lohnlauftyp 0. Employees with no total in either run stay
            // in, because a comparison with NULL is never true. This branch needs a run key:
            // _lohnLauf.Value throws InvalidOperationException when none is set.
            if (_vormonatBeachten)
            {
                q += $" AND (EmplKey NOT IN (SELECT m.key_mitarbeiter FROM {typeof(SalMitarbeiter).GetTableName()} AS m LEFT JOIN {typeof(SalFirmaLohnlaeufe).GetTableName()} ON sal_firmalohnlaeufe.aktiv = 1 LEFT JOIN (SELECT FK_Pers AS fk_pers, SUM(Betrag) AS betrag FROM {typeof(SalJahr).GetTableName()} WHERE FK_Lohnart = @Nettolohn AND FK_LohnLauf = (SELECT TOP 1 key_Lohnlauf FROM {typeof(SalFirmaLohnlaeufe).GetTableName()} WHERE lohnlauftyp = 0 AND abrechnungsdatum < (SELECT sal_firmaLohnlaeufeaktiv.abrechnungsdatum FROM {typeof(SalFirmaLohnlaeufe).GetTableName()} AS sal_firmaLohnlaeufeaktiv WHERE sal_firmaLohnlaeufeaktiv.key_Lohnlauf = @LohnLauf) ORDER BY abrechnungsdatum DESC) GROUP BY fk_pers) AS sal_vornetto ON m.key_mitarbeiter = sal_vornetto.fk_pers LEFT JOIN (SELECT FK_Pers AS fk_pers,SUM(Betrag) AS betrag FROM {typeof(SalJahr).GetTableName()} WHERE FK_Lohnart = @Bruttolohn AND FK_LohnLauf = (SELECT TOP 1 key_Lohnlauf FROM {typeof(SalFirmaLohnlaeufe).GetTableName()} WHERE lohnlauftyp = 0 AND abrechnungsdatum < (SELECT sal_firmaLohnlaeufeaktiv.abrechnungsdatum FROM {typeof(SalFirmaLohnlaeufe).GetTableName()} AS sal_firmaLohnlaeufeaktiv WHERE sal_firmaLohnlaeufeaktiv.key_Lohnlauf = @LohnLauf) ORDER BY abrechnungsdatum DESC) GROUP BY fk_pers) AS sal_vorbrutto ON m.key_mitarbeiter = sal_vorbrutto.fk_pers LEFT JOIN (SELECT FK_Pers AS fk_pers,SUM(Betrag) AS betrag FROM {typeof(SalJahr).GetTableName()} WHERE FK_Lohnart = @Nettolohn AND FK_LohnLauf = (SELECT key_Lohnlauf FROM {typeof(SalFirmaLohnlaeufe).GetTableName()} WHERE key_Lohnlauf = @LohnLauf) GROUP BY fk_pers) AS sal_aktivnetto ON m.key_mitarbeiter = sal_aktivnetto.fk_pers LEFT JOIN (SELECT FK_Pers AS fk_pers,SUM(Betrag) AS betrag FROM {typeof(SalJahr).GetTableName()} WHERE FK_Lohnart = @Bruttolohn AND FK_LohnLauf = (SELECT key_Lohnlauf FROM {typeof(SalFirmaLohnlaeufe).GetTableName()} WHERE key_Lohnlauf = @LohnLauf) GROUP BY fk_pers) AS sal_aktivbrutto ON m.key_mitarbeiter = sal_aktivbrutto.fk_pers WHERE sal_aktivnetto.betrag = sal_vornetto.betrag AND sal_aktivbrutto.betrag = sal_vorbrutto.betrag)) ";

                // Additionally requires that the employee has a gross row in this run.
                q += $" AND EXISTS (SELECT FK_Lohnart FROM {typeof(SalJahr).GetTableName()} WHERE FK_Lohnart=@Bruttolohn AND FK_LohnLauf = @LohnLauf AND FK_Pers = EmplKey)";
                // An ORDER BY is added only in this branch. Otherwise the row order is left to
                // PostProcessList.
                q += "ORDER BY EmplKey,SalCodeKey";
                sqlParams.Add("@LohnLauf", _lohnLauf.Value);
                sqlParams.Add("@Nettolohn", _nettolohn);
                sqlParams.Add("@Bruttolohn", _bruttolohn);
  
            }

            return (q, new DynamicParameters(sqlParams));
        }

        /// <summary>
        /// Copies the entity field by field and trims the string fields with SecureTrim. It derives
        /// the three formatted statement values and builds a Labels object whose texts follow the
        /// employee's language, not the Language set in AddParameters.
        /// </summary>
        protected override LohnblattPersonModel Map(LohnblattPersonEntity entity, Language language)
        {
            return new LohnblattPersonModel
            {
                
                BurPlzId = entity.BurPlzId,
                FK_Firma = entity.FK_Firma,
                SalaryStatementUnit = entity.SalaryStatementUnit,
                SalaryStatementRate = entity.SalaryStatementRate,
                SalaryStatementAmount = entity.SalaryStatementAmount,
                SalaryStatementInvoiceDate = entity.SalaryStatementInvoiceDate,
                SalCodeKey = entity.SalCodeKey,
                SalCodeNo = entity.SalCodeNo.SecureTrim(),
                SalCodeSalStatUnitEmpty = entity.SalCodeSalStatUnitEmpty,
                SalCodeSalStatUnitFactor = entity.SalCodeSalStatUnitFactor,
                SalCodeSalStatUnitComma = entity.SalCodeSalStatUnitComma,
                SalCodeSalStatRateEmpty = entity.SalCodeSalStatRateEmpty,
                SalCodeSalStatRateFactor = entity.SalCodeSalStatRateFactor,
                SalCodeSalStatRateComma = entity.SalCodeSalStatRateComma,
                SalCodeSalStatAmountEmpty = entity.SalCodeSalStatAmountEmpty,
                SalCodeSalStatAmountFactor = entity.SalCodeSalStatAmountFactor,
                SalCodeSalStatAmountComma = entity.SalCodeSalStatAmountComma,
                ParRunKey = entity.ParRunKey,
                ParRunDate = entity.ParRunDate,
                ParRunChargeDate = entity.ParRunChargeDate,
                EmplKey = entity.EmplKey,
                EmplNo = entity.EmplNo.SecureTrim(),
                EmplName = entity.EmplName.SecureTrim(),
                EmplFirstName = entity.EmplFirstName.SecureTrim(),
                EmplShortName = entity.EmplShortName.SecureTrim(),
                EmplBirthdate = entity.EmplBirthdate,
                EmplNationalID = entity.EmplNationalID.SecureTrim(),
                EmplLanguageKey = entity.EmplLanguageKey,
                EmplAddress = entity.EmplAddress.SecureTrim(),
                EmplAddressLine2 = entity.EmplAddressLine2.SecureTrim(),
                EmplZIP = entity.EmplZIP.SecureTrim(),
                EmplCity = entity.EmplCity.SecureTrim(),
                EmplCountry = entity.EmplCountry.SecureTrim(),
                SalCodeInvisible = entity.SalCodeInvisible,
                EmplEntranceDate = entity.EmplEntranceDate,
                EmplLeaveDate = entity.EmplLeaveDate,
                SalaryStatementMemoJobFix = entity.SalaryStatementMemoJobFix,
                SalaryStatementMemoEmplFix = entity.SalaryStatementMemoEmplFix,
                SalaryStatementMemoClientFix = entity.SalaryStatementMemoClientFix,
                SalaryStatementMemoClient = entity.SalaryStatementMemoClient.SecureTrim(),
                SalaryStatementMemoEmpl = entity.SalaryStatementMemoEmpl.SecureTrim(),
                SalaryStatementMemoJob = entity.SalaryStatementMemoJob.SecureTrim(),
                SalaryStatementKey = entity.SalaryStatementKey,
                Zusatzzeile = entity.Zusatzzeile.SecureTrim(),
                ClientCaption = entity.ClientCaption.SecureTrim(),
                ClientStreet = entity.ClientStreet.SecureTrim(),
                ClientZip = entity.ClientZip.SecureTrim(),
                ClientCity = entity.ClientCity.SecureTrim(),
                WorkingplaceCity = entity.WorkingplaceCity,
                WorkingPlaceZIP = entity.WorkingPlaceZIP,
                EmplEntryDate = entity.EmplEntryDate,
                EmplWorkload = entity.EmplWorkload,
                SalarySheetNote = entity.SalarySheetNote,
                Country = entity.CountryName.SecureTrim(),
                SalCodeCaption =entity.SalCodeCaption.SecureTrim(),
                JobPosition = entity.JobPosition.SecureTrim(),
                JobHeadPosition = entity.JobHeadPosition.SecureTrim(),
                EmplSalutation = entity.EmplSalutation.SecureTrim(),
                EmplTitle = entity.EmplTitle.SecureTrim(),
                SalCodeSalStatAmount = entity.SalCodeSalStatAmount.SecureTrim(),
                SalCodeSalStatUnit = entity.SalCodeSalStatUnit.SecureTrim(),
                SalCodeSalStatRate = entity.SalCodeSalStatRate.SecureTrim(),
                JobDepartment = entity.JobDepartment.SecureTrim(),
                CostCenter = entity.CostCenter.SecureTrim(),
                StatementAmount = GetStatementAmount(entity),
                StatementUnit = GetStatementUnit(entity),
                StatementRate = GetStatementRate(entity),
                ReportLabels= new Labels
                {   
                    
                    ReportTitle = GetLocalizedReportLabel(entity, REPORT_TITLE_KEY)+" "+ entity.ParRunDate.ToString("MMMM yyyy",CultureInfoProvider.CultureInfoByLanguage((Language)entity.EmplLanguageKey)),
                    DepartmentTitle = GetLocalizedReportLabel(entity, DEPARTMENT_TITLE_KEY),
                    SalaryPosNrTitle = GetLocalizedReportLabel(entity, SALARY_POS_NR_TITLE_KEY),
                    SalaryPosTitle = GetLocalizedReportLabel(entity, SALARY_POS_DESCRIPTION_TITLE_KEY),
                    RateTitle = GetLocalizedReportLabel(entity, SALARY_RATE_TITLE_KEY),
                    AmountTitle = GetLocalizedReportLabel(entity, SALARY_POS_AMOUNT_TITLE_KEY),
                    UnityTitle = GetLocalizedReportLabel(entity, SALARY_POS_UNITY_TITLE_KEY),
                    PersNrTitle = GetLocalizedReportLabel(entity, EMPL_NR_TITLE_KEY),
                    ShortnameTitle = GetLocalizedReportLabel(entity, EMPL_SHORTNAME_TITLE_KEY),
                    SocialNrTitle = GetLocalizedReportLabel(entity, EMPL_SOCIAL_NR_TITLE_KEY),
                    CalculationDateTitle = GetLocalizedReportLabel(entity, SALARY_CYCLE_CALC_DATE_KEY),
                    ValueDateTitle = GetLocalizedReportLabel(entity, SALARY_CYCLE_VALUE_DATE_KEY),
                    PaymentText = GetLocalizedReportLabel(entity, PAYMENT_TEXT_KEY),
                    Page = GetLocalizedReportLabel(entity, COMMON_PAGE),
                    NoPaymentText = GetLocalizedReportLabel(entity,PAYMENT_NOPAYMENTS_TEXT_KEY),
                    BankPayment = GetLocalizedReportLabel(entity,PAYMENT_BANK_TYPE_KEY),
                    CashPayment = GetLocalizedReportLabel(entity,PAYMENT_CASH_TYPE_KEY),
                    FormattedSalaryCycleDate = string.Format("{0: dd.MM.yyyy}", entity.ParRunDate),
                    WorkloadTitle = GetLocalizedReportLabel(entity, WORKLOAD_TITLE),
                },
            };
        }

        /// <summary>
        /// Returns empty when the code's empty flag is nonzero. Otherwise it scales the rate and
        /// formats it with the code's number of decimals, using the current culture's group
        /// separator. For example, rate 12.5 with factor 100 and 1 decimal gives 1,250.0 under an
        /// English culture.
        /// </summary>
        private string GetStatementRate(LohnblattPersonEntity entity)
        {
            if (Convert.ToBoolean(entity.SalCodeSalStatRateEmpty))
            {
                return string.Empty;
            }

            double value = entity.SalaryStatementRate * entity.SalCodeSalStatRateFactor;
            
            return string.Format($"{{0:n{(entity.SalCodeSalStatRateEmpty == 0 ? entity.SalCodeSalStatRateComma : 2)}}}", value);
        }

        /// <summary>
        /// Same rule as GetStatementRate, applied to the unit value with the unit's flag, factor
        /// and decimals.
        /// </summary>
        private string GetStatementUnit(LohnblattPersonEntity entity)
        {
            if (Convert.ToBoolean(entity.SalCodeSalStatUnitEmpty))
            {
                return string.Empty;
            }

            double value = entity.SalaryStatementUnit * entity.SalCodeSalStatUnitFactor;
            
            return string.Format($"{{0:n{(entity.SalCodeSalStatUnitEmpty == 0 ? entity.SalCodeSalStatUnitComma : 2)}}}", value);
        }

        /// <summary>
        /// Same rule as GetStatementRate, applied to the amount with the amount's flag, factor and
        /// decimals.
        /// </summary>
        private string GetStatementAmount(LohnblattPersonEntity entity)
        {
            if (Convert.ToBoolean(entity.SalCodeSalStatAmountEmpty))
            {
                return string.Empty;
            }

            double value = entity.SalaryStatementAmount * entity.SalCodeSalStatAmountFactor;

            return string.Format($"{{0:n{(entity.SalCodeSalStatAmountEmpty == 0 ? entity.SalCodeSalStatAmountComma : 2)}}}", value);
        }

        /// <summary>
        /// Chooses one of four label texts by the employee's language key. Any other language value
        /// throws ArgumentOutOfRangeException. A key missing from ReportLabels returns the key
        /// wrapped in ?'…'? so the gap is visible in the output.
        /// </summary>
        private string GetLocalizedReportLabel(LohnblattPersonEntity entity , string key)
        {
            if (ReportLabels.TryGetValue(key, out SalReportLabel label))
            {
                var language = (Language)entity.EmplLanguageKey;
                switch (language)
                {
                    case Language.German:
                        return label.Bezeichnung0.SecureTrim();
                    case Language.French:
                        return label.Bezeichnung1.SecureTrim();
                    case Language.Italian:
                        return label.Bezeichnung2.SecureTrim();
                    case Language.English:
                        return label.Bezeichnung3.SecureTrim();
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            return $"?'{key}'?";

        }

    }
}
