/*
 * Reads the report parameters of a dialog, picks the data provider for the report kind and returns
 * its rows together with the provider's formatted filter. GetRowsAndFilter turns each parameter
 * into a typed value through Get, with open defaults. It maps a List & Label kind back to its base
 * kind and runs the chosen Dapper provider on a pool thread through Run. GetRows and GetReportData
 * reduce that pair to the rows alone. Providers, and any objects their constructors ask for, are
 * built by reflection in Create, which ReportDataProvider also calls, all sharing one connection
 * provider. The processing log and an employee's children are read directly with Dapper, and each
 * query and each Firma lookup opens its own connection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Commons;
using Commons.API.Service;
using Dapper;
using DevExpress.XtraReports.Parameters;
using Payroll.DataAccess.Dao;
using Payroll.DataAccess.Reports.DataProviders.AdressListe;
using Payroll.DataAccess.Reports.DataProviders.AusbezahlteKiZu;
using Payroll.DataAccess.Reports.DataProviders.Auszahlungsliste;
using Payroll.DataAccess.Reports.DataProviders.BVGAbrechnung;
using Payroll.DataAccess.Reports.DataProviders.Differenzen;
using Payroll.DataAccess.Reports.DataProviders.FibuDetail;
using Payroll.DataAccess.Reports.DataProviders.FibuDetailmitKST_S3S4;
using Payroll.DataAccess.Reports.DataProviders.FibuDetailohneKST;
using Payroll.DataAccess.Reports.DataProviders.FibuKst;
using Payroll.DataAccess.Reports.DataProviders.FibuLoaFibuKst;
using Payroll.DataAccess.Reports.DataProviders.PKAbrechnung;
using Payroll.DataAccess.Reports.DataProviders.QSTAbrechnungRekap;
using Payroll.DataAccess.Reports.DataProviders.QstABestätigung;
using Payroll.DataAccess.Reports.DataProviders.FibuSaldo;
using Payroll.DataAccess.Reports.DataProviders.Geburtstag;
using Payroll.DataAccess.Reports.DataProviders.Jubilaeum;
using Payroll.DataAccess.Reports.DataProviders.Lohnarten;
using Payroll.DataAccess.Reports.DataProviders.LohnblattPerson;
using Payroll.DataAccess.Reports.DataProviders.LohnlaufJournal;
using Payroll.DataAccess.Reports.DataProviders.LohnlaufJournalRekap;
using Payroll.DataAccess.Reports.DataProviders.LSE;
using Payroll.DataAccess.Reports.DataProviders.Vorerfassung;
using Payroll.DataAccess.Reports.Entities;
using Payroll.DataAccess.Reports.DataProviders.VorerfassungLohnart;

namespace SM2.BIZ
{
    /// <summary>
    /// The data of the reports whose dialogs hand their inputs over as report parameters (MitarbeiterList, LohnLauf,
    /// Jahr, VonMonat, VonLoa, ...): the rows of the report's data provider (020) for the kind of report. The List &amp;
    /// Label version of a report (kind + 200000) reads the same data.
    /// </summary>
    public class ReportDaten
    {
        /// <summary>
        /// Kinds from this offset up to offset + 1999 are List &amp; Label copies of a base kind
        /// and are mapped back by subtracting the offset; kinds outside that window are matched as
        /// they are.
        /// </summary>
        private const int ListAndLabelOffset = 200000;
        /// <summary>
        /// Handed to every provider built through Create and used by each direct query; each use
        /// opens and disposes its own connection.
        /// </summary>
        private readonly IConnectionProvider _connectionProvider;

        public ReportDaten(IConnectionProvider connectionProvider)
        {
            _connectionProvider = connectionProvider;
        }

        /// <summary>The report's rows (null when the kind of report has no rows of its own).</summary>
        public ArrayList GetReportData(ParameterCollection parameters, ReportDataType reportDataType)
        {
            // A null from GetRows, which the default case produces, passes through as null; any
            // other sequence is enumerated here once and copied into a new ArrayList.
            var rows = GetRows(parameters, reportDataType);
            return rows == null ? null : new ArrayList(rows.Cast<object>().ToList());
        }

        /// <summary>The rows of the report's data provider for the given parameters, and its formatted filter.</summary>
        public IEnumerable GetRows(ParameterCollection p, ReportDataType reportDataType)
        {
            // The provider's filter dictionary is dropped here; only the rows are passed on.
            return GetRowsAndFilter(p, reportDataType).Rows;
        }

        /// <summary>
        /// Rows and filter come from a single provider call, so the filter texts always belong to
        /// the returned rows.
        /// </summary>
        public (IEnumerable Rows, Dictionary<string, object> Filter) GetRowsAndFilter(ParameterCollection p, ReportDataType reportDataType)
        {
            // Each parameter is read through Get, so a missing or null parameter falls back to the
            // given default; the language defaults to the current culture's language.
            var language = Get(p, "Language", CultureInfoProvider.GetCurrent().Language);
            var mitarbeiter = Get<List<int>>(p, "MitarbeiterList", null) ?? new List<int>();
            // A run or salary-type number of 0 or less counts as not given and becomes null, e.g.
            // LohnLauf = 0 gives null while LohnLauf = 7 gives 7.
            int? lohnlauf = Get(p, "LohnLauf", 0) is var ll && ll > 0 ? ll : (int?)null;
            int? vonLoa = Get(p, "VonLoa", 0) is var vl && vl > 0 ? vl : (int?)null;
            int? bisLoa = Get(p, "BisLoa", 0) is var bl && bl > 0 ? bl : (int?)null;
            // Amount bounds become null only when exactly 0, so a negative bound such as VonBetrag
            // = -50 is kept, and a range starting at 0 is the same as no lower bound.
            double? vonBetrag = Get(p, "VonBetrag", 0d) is var vb && vb != 0 ? vb : (double?)null;
            double? bisBetrag = Get(p, "BisBetrag", 0d) is var bb && bb != 0 ? bb : (double?)null;
            // Without Jahr, VonMonat and BisMonat the period is the whole current year, months 1
            // to 12.
            var jahr = Get(p, "Jahr", DateTime.Today.Year);
            var vonMonat = Get(p, "VonMonat", 1);
            var bisMonat = Get(p, "BisMonat", 12);
            // The fallbacks MinValue (year 1) and MaxValue (year 9999) lie outside NullIfOpen's
            // window and so become null, as does any supplied date at either extreme.
            DateTime? vonDatum = NullIfOpen(Get(p, "VonDatum", DateTime.MinValue));
            DateTime? bisDatum = NullIfOpen(Get(p, "BisDatum", DateTime.MaxValue));
            var abteilung = Get<int?>(p, "AbteilungKey", null);
            // Account and cost-centre lists stay null when absent and are passed on as null to the
            // FIBU providers.
            var konten = Get<IEnumerable<string>>(p, "FibuKontoList", null);
            var kst = Get<IEnumerable<string>>(p, "FibuKstList", null);

            var kind = (int)reportDataType;
            // Example: a kind of 200000 + 42 is switched on as 42 and reads the same provider as
            // kind 42, while a kind of 202000 or more is switched on unchanged.
            switch (kind >= ListAndLabelOffset && kind < ListAndLabelOffset + 2000 ? kind - ListAndLabelOffset : kind)
            {
                case (int)ReportDataType.AdressListe:
                    // Each case builds its provider through Create, feeds it the parsed values and
                    // waits for GetDataAsync in Run; Firma() is evaluated inside the lambda, so
                    // the company lookup also runs on the worker thread.
                    return Run(() => Create<AdressListeDapperDataProvider>().AddParameters(mitarbeiter, language).GetDataAsync());
                case (int)ReportDataType.GeburtstagsListe:
                    return Run(() => Create<GeburtstagDapperDataProvider>().AddParameters(mitarbeiter, Firma(), language, vonMonat, bisMonat, jahr).GetDataAsync());
                case (int)ReportDataType.JubilaeumsListe:
                    return Run(() => Create<JubilaeumDapperDataProvider>().AddParameters(mitarbeiter, Firma(), vonMonat, bisMonat, language, abteilung).GetDataAsync());
                case (int)ReportDataType.LohnblattPerson:
                    // This case reads its own extra parameters directly; LohnLaufDate, PeriodFrom
                    // and PeriodTo stay null when absent, and the literals false, 0 and 0 are the
                    // same on every call.
                    return Run(() => Create<LohnBlattPersDapperDataProvider>().AddParameters(Get<DateTime?>(p, "LohnLaufDate", null), lohnlauf, abteilung,
                        Get<int?>(p, "PlzOrtKey", null), Get<int?>(p, "LohnstatusNr", null), false, 0, 0, Get<DateTime?>(p, "PeriodFrom", null),
                        Get<DateTime?>(p, "PeriodTo", null), language, Get(p, "NurMitAuszahlung", false), mitarbeiter).GetDataAsync());
                case (int)ReportDataType.Auszahlungsliste:
                    return Run(() => Create<AuszahlungslisteDapperDataProvider>().AddParameters(lohnlauf, mitarbeiter, Get(p, "ZahlungsArt", 0) is var za && za > 0 ? za : (int?)null,
                        Get<string>(p, "Firmakonto", null), Firma(), null, language, Get<DateTime?>(p, "PeriodFrom", null), Get<DateTime?>(p, "PeriodTo", null)).GetDataAsync());
                case (int)ReportDataType.LohnlaufJournal:
                    return Run(() => Create<LohnlaufJournalDapperDataProvider>().AddParameters(lohnlauf, vonLoa, bisLoa, vonBetrag, bisBetrag, abteilung,
                        Get<int?>(p, "PlzOrtKey", null), Get<int?>(p, "LohnstatusNr", null), language).PrepareMitarbeiterList(mitarbeiter).GetDataAsync());
                case (int)ReportDataType.LohnlaufJournalRekap:
                    return Run(() => Create<LohnlaufJournalRekapDapperDataProvider>().AddParameters(lohnlauf, vonLoa, bisLoa, vonBetrag, bisBetrag, language)
                        .PrepareMitarbeiterList(Get(p, "NurMitAuszahlung", false), mitarbeiter).GetDataAsync());
                case (int)ReportDataType.DifferenzenListe:
                    // LohnLauf2 is the second run of the comparison and, like LohnLauf, becomes
                    // null at 0 or less; the salary-type range is closed with plain ints, so no
                    // VonLoa means from 0 and no BisLoa means up to int.MaxValue.
                    var lohnlauf2 = Get(p, "LohnLauf2", 0);
                    return Run(() => Create<DifferenzenDapperDataProvider>().AddParameters(mitarbeiter, Firma(), vonLoa ?? 0, bisLoa ?? int.MaxValue, lohnlauf,
                        lohnlauf2 > 0 ? lohnlauf2 : (int?)null, vonBetrag, bisBetrag, language).GetDataAsync());
                case (int)ReportDataType.Vorerfassung:
                    return Run(() => Create<VorerfassungDapperDataProvider>().AddParameters(lohnlauf, vonLoa, bisLoa, mitarbeiter, Firma(), language).GetDataAsync());
                case (int)ReportDataType.VorerfassungLohnarten:
                    return Run(() => Create<VorerfassungLohnartDapperDataProvider>().AddParameters(lohnlauf, vonLoa, bisLoa, mitarbeiter, Firma(), language).GetDataAsync());
                case (int)ReportDataType.LohnartenListe:
                    return Run(() => Create<LohnartenDapperDataProvider>().AddParameters(vonLoa, bisLoa, Firma(), language).GetDataAsync());
                case (int)ReportDataType.LohnartenRekap:
                // The salary-type recap and FIBULoaFibuKst share one provider and therefore read
                // the same rows.
                case (int)ReportDataType.FIBULoaFibuKst:
                    return Run(() => Create<FibuLoaFibuKstDapperDataProvider>().AddParameters(lohnlauf, vonLoa, bisLoa, Get(p, "NichtKontierteLoaAusblenden", false), Firma(), language).GetDataAsync());
                case (int)ReportDataType.BVGAbrechnung:
                    return Run(() => Create<BVGAbrechnungDapperDataProvider>().AddParameters(vonMonat, bisMonat, jahr, Firma(), mitarbeiter, language).GetDataAsync());
                case (int)ReportDataType.PKAbrechnung:
                    return Run(() => Create<PKAbrechnungDapperDataProvider>().AddParameters(vonMonat, bisMonat, jahr, Firma(), mitarbeiter, language).GetDataAsync());
                case (int)ReportDataType.QSTAbrechnungRekap:
                    // The canton goes through Kanton(p), so only a two-letter value filters;
                    // AusbezahlteKiZu below receives the raw Kanton text.
                    return Run(() => Create<QSTAbrechnungRekapDapperDataProvider>().AddParameters(vonMonat, bisMonat, jahr, Kanton(p), mitarbeiter, Firma(), language).GetDataAsync());
                case (int)ReportDataType.QSTBestätigung:
                    return Run(() => Create<QstBestätigungDapperDataProvider>().AddParameters(vonMonat, bisMonat, jahr, mitarbeiter, Firma(), language).GetDataAsync());
                case (int)ReportDataType.VerarbeitungsProtokoll:
                    // The processing log is queried directly and synchronously and comes with an
                    // empty filter.
                    return (Verarbeitungsprotokoll(lohnlauf, mitarbeiter), new Dictionary<string, object>());
                case (int)ReportDataType.AusbezahlteKiZu:
                    return Run(() => Create<AusbezahlteKiZuDapperDataProvider>().AddParameters(vonMonat, bisMonat, jahr, Get<string>(p, "Kanton", null), mitarbeiter, Firma(), language).GetDataAsync());
                case (int)ReportDataType.LSE:
                    return Run(() => Create<LSEDapperDataProvider>().AddParameters(mitarbeiter, language, jahr).GetDataAsync());
                case (int)ReportDataType.FIBUDetail:
                // V2 kinds are labelled as their value minus the offset, so they match only when
                // the requested V2 kind lies in the List & Label window and has been reduced by
                // the mapping above.
                case (int)ReportDataTypeV2.FIBUBebuDetailV2 - ListAndLabelOffset:
                    return Run(() => Create<FibuDetailDapperDataProvider>().AddParameters(mitarbeiter, lohnlauf, vonDatum, bisDatum, vonLoa, bisLoa, vonBetrag, bisBetrag, konten, kst, Firma(), language).GetDataAsync());
                case (int)ReportDataType.FIBUDetailohneKST:
                    return Run(() => Create<FibuDetailohneKSTDapperDataProvider>().AddParameters(mitarbeiter, lohnlauf, vonDatum, bisDatum, vonLoa, bisLoa, vonBetrag, bisBetrag, konten, kst, Firma(), language).GetDataAsync());
                case (int)ReportDataType.FIBUDetailmitKST_S3S4:
                case (int)ReportDataTypeV2.FIBUDetailmitKST_KSTR_V2 - ListAndLabelOffset:
                    return Run(() => Create<FibuDetailmitKST_S3S4_DapperDataProvider>().AddParameters(mitarbeiter, lohnlauf, vonDatum, bisDatum, vonLoa, bisLoa, vonBetrag, bisBetrag, konten, kst, Firma(), language).GetDataAsync());
                case (int)ReportDataType.FIBUSaldo:
                    return Run(() => Create<FibuSaldoDapperDataProvider>().AddParameters(mitarbeiter, lohnlauf, konten, vonBetrag, bisBetrag, Firma(), language).GetDataAsync());
                case (int)ReportDataType.FIBUKstLoa:
                case (int)ReportDataTypeV2.FIBUKostenProKstLoaV2 - ListAndLabelOffset:
                case (int)ReportDataTypeV2.FIBUKostenProKstKstV2 - ListAndLabelOffset:
                    return Run(() => Create<FibuKstDapperDataProvider>().AddParameters(mitarbeiter, lohnlauf, vonDatum, bisDatum, vonLoa, bisLoa, vonBetrag, bisBetrag, konten, kst, Firma(), language).GetDataAsync());
                // Any other kind has no rows of its own here: null rows and an empty filter.
                default:
                    return (null, new Dictionary<string, object>());
            }
        }

        /// <summary>
        /// The processing log of a salary run: the calculation's errors (of the selected employees, all when none is
        /// selected), each with the error's text in the four languages.
        /// </summary>
        public List<VerarbeitungsProtokollEntity> Verarbeitungsprotokoll(int? lohnlauf, List<int> mitarbeiter)
        {
            // One connection serves the query, and ToList reads every row before the connection is
            // disposed.
            using (var connection = _connectionProvider.GetDbConnection(Database.Payroll))
            {
                // Starting from WHERE 1 = 1 lets each optional filter be appended as its own AND
                // clause.
                var sql = "SELECT * FROM sal_vReportVerarbeitungsProtokoll WHERE 1 = 1";
                if (lohnlauf.HasValue)
                {
                    sql += " AND ParRunKey = @LohnLauf";
                }

                // A null or empty selection adds no employee filter, so every employee row of the
                // view (within the run, if one is given) is listed.
                if (mitarbeiter != null && mitarbeiter.Count > 0)
                {
                    sql += " AND EmplKey IN @Mitarbeiter";
                }

                // Both values are always supplied, with 0 and an empty list as placeholders;
                // Dapper expands Mitarbeiter into the IN list only where that clause was appended.
                var rows = connection.Query<VerarbeitungsProtokollEntity>(sql + " ORDER BY EmplName, EmplFirstName, ParRunErrorKey",
                    new { LohnLauf = lohnlauf ?? 0, Mitarbeiter = mitarbeiter ?? new List<int>() }).ToList();
                // The view supplies only the error type; the four texts are filled here for each
                // row, L1 to L4 in the order DE, FR, IT, EN.
                foreach (var row in rows)
                {
                    row.ParRunErrorDescriptionL1 = ErrorText(row.ParRunErrorType, Language.DE);
                    row.ParRunErrorDescriptionL2 = ErrorText(row.ParRunErrorType, Language.FR);
                    row.ParRunErrorDescriptionL3 = ErrorText(row.ParRunErrorType, Language.IT);
                    row.ParRunErrorDescriptionL4 = ErrorText(row.ParRunErrorType, Language.EN);
                }

                return rows;
            }
        }

        /// <summary>
        /// A type with no BerechnungErrors member is shown as its number, e.g. type 12345 gives
        /// "12345" in all four languages.
        /// </summary>
        private static string ErrorText(int errorType, Language language) =>
            Enum.IsDefined(typeof(BerechnungErrors), errorType) ? ((BerechnungErrors)errorType).DescriptionInLanguage(language) : errorType.ToString();

        /// <summary>The children of an employee (for the personnel master sheet).</summary>
        public List<RecordvrPER01300> Kinder(int mitarbeiterKey)
        {
            using (var connection = _connectionProvider.GetDbConnection(Database.Payroll))
            {
                // The name is first name, a space and last name, with NULL parts treated as empty
                // and the result trimmed, so a child with only a last name gets no leading space;
                // rows come oldest child first.
                return connection.Query<RecordvrPER01300>(
                    "SELECT LTRIM(RTRIM(ISNULL(vorname, '') + ' ' + ISNULL(name, ''))) AS ChildName, gebdatum AS ChildBirthDay, kz_bis AS KinderZulageBis, " +
                    "az_von AS AusbZulageVon, az_bis AS AusbZulageBis, qst_bis AS QSTBis FROM sal_mitarbeiterkinder WHERE fk_mitarbeiter = @Mitarbeiter ORDER BY gebdatum",
                    new { Mitarbeiter = mitarbeiterKey }).ToList();
            }
        }

        /// <summary>A child of an employee as the personnel master sheet prints it.</summary>
        public class RecordvrPER01300
        {
            public string ChildName { get; set; }
            public DateTime ChildBirthDay { get; set; }
            public DateTime? KinderZulageBis { get; set; }
            public DateTime? AusbZulageVon { get; set; }
            public DateTime? AusbZulageBis { get; set; }
            public DateTime? QSTBis { get; set; }
        }

        /// <summary>Makes a data provider of 020 with this connection provider (its other parts are plain DAOs, made the same way).</summary>
        private T Create<T>() => (T)Create(typeof(T), _connectionProvider);

        /// <summary>A part of 020 (data provider, model builder or DAO) with the given connection provider.</summary>
        internal static object Create(Type type, IConnectionProvider connectionProvider)
        {
            // The recursion stops here: a parameter of type IConnectionProvider, or of a type
            // implementing it, receives the given provider itself rather than a new object.
            if (typeof(IConnectionProvider).IsAssignableFrom(type))
            {
                return connectionProvider;
            }

            // The constructor with the most parameters is chosen, and each of its parameters is
            // built by this same method, so a provider that asks for DAOs gets new DAOs that in
            // turn receive the provider; a type with no public constructor, such as another
            // interface or an int, makes First throw InvalidOperationException.
            var constructor = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
            return constructor.Invoke(constructor.GetParameters().Select(x => Create(x.ParameterType, connectionProvider)).ToArray());
        }

        private int Firma()
        {
            using (var connection = _connectionProvider.GetDbConnection(Database.Payroll))
            {
                // The standard company's key is read anew on each call, through a connection of
                // its own.
                return new FirmaDaoV2().GetStandardFirmaData(connection).key_firma;
            }
        }

        /// <summary>Runs the provider off the calling (UI) thread and waits for its rows.</summary>
        private static (IEnumerable Rows, Dictionary<string, object> Filter) Run<TModel>(Func<Task<(IEnumerable<TModel> List, Dictionary<string, object> Filter)>> query)
        {
            // Task.Run moves the provider onto a pool thread, so blocking here does not wait on
            // the caller's synchronization context; GetAwaiter().GetResult() rethrows the
            // provider's own exception rather than an AggregateException.
            var (list, filter) = Task.Run(query).GetAwaiter().GetResult();
            return (list, filter);
        }

        /// <summary>The canton of the "Kanton" parameter: a canton's short name, null for all cantons (the dialogs' first entry).</summary>
        private static string Kanton(ParameterCollection p)
        {
            // The text is trimmed and upper-cased only when exactly two characters remain, so " zh
            // " gives "ZH", while an empty or longer text gives null.
            var kanton = Get<string>(p, "Kanton", null)?.Trim();
            return kanton != null && kanton.Length == 2 ? kanton.ToUpperInvariant() : null;
        }

        /// <summary>
        /// A year of 1753 or earlier, or of 9999 or later, counts as an open end and gives null;
        /// any date with a year from 1754 to 9998 is kept.
        /// </summary>
        private static DateTime? NullIfOpen(DateTime value) => value.Year <= 1753 || value.Year >= 9999 ? (DateTime?)null : value;

        private static T Get<T>(ParameterCollection parameters, string name, T fallback)
        {
            // A null collection, a null parameter or a null value all yield the fallback.
            var value = parameters?[name]?.Value;
            if (value == null)
            {
                return fallback;
            }

            // A value already of type T is returned unchanged; for a nullable T this includes a
            // boxed value of its underlying type.
            if (value is T typed)
            {
                return typed;
            }

            // Otherwise the value is converted to T's underlying type: an int 2 for an enum T
            // becomes that enum member through Enum.ToObject, and a string "5" for int? becomes 5
            // through Convert.ChangeType; a value that cannot be converted throws.
            var target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return target.IsEnum ? (T)Enum.ToObject(target, value) : (T)Convert.ChangeType(value, target);
        }
    }
}
