/*
 * Replaces placeholder tokens in a template string with values taken from one employee, one report
 * period and one report, and also supplies localized labels for those tokens. The static
 * PlaceHolders list pairs each token with a label per culture. The two PlaceholdersByLanguage
 * overloads turn that list into label items for one language, and one of them keeps only the
 * tokens that apply to a payslip or a salary certificate. An instance computes every token value
 * once in its constructor, using the Get helpers for the values that depend on the period, and
 * Parse then substitutes them into any number of templates. Nothing in the instance changes after
 * construction, so one instance can parse repeatedly.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Commons;
using Commons.API.Model;
using Commons.API.Model.Reports;
using NLog;
using Payroll.EmailService.Models;
using Payroll.Model.API;

namespace Payroll.LinkedService
{
    public class LinkedServiceTokens
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Each token ends with a closing brace, so "{$1}" cannot match inside "{$10}" to "{$15}"
        /// during replacement. A new token needs a key distinct from all others, or the
        /// constructor's dictionary initializer throws on the duplicate.
        /// </summary>
        public const string TOKEN_EMPL_PERSNR = "{$1}";
        public const string TOKEN_EMPL_LASTNAME = "{$2}";
        public const string TOKEN_EMPL_FIRSTNAME = "{$3}";
        public const string TOKEN_EMPL_SHORTNAME = "{$4}";
        public const string TOKEN_EMPL_SOCIALNR = "{$5}";
        public const string TOKEN_EMPL_BIRTHDATE = "{$6}";
        public const string TOKEN_DATE = "{$7}";
        public const string TOKEN_REPORT_NAME = "{$8}";
        public const string TOKEN_REPORT_NAME_DE = "{$9}";
        public const string TOKEN_REPORT_NAME_FR = "{$10}";
        public const string TOKEN_REPORT_NAME_IT = "{$11}";
        public const string TOKEN_REPORT_NAME_EN = "{$12}";
        public const string TOKEN_YEAR = "{$13}";
        public const string TOKEN_MONTH = "{$14}";
        public const string TOKEN_DAY = "{$15}";

        /// <summary>
        /// Token-to-value map filled once by the constructor with all 15 tokens. Values can be null
        /// when an employee field or the birthdate is missing.
        /// </summary>
        private readonly Dictionary<string, string> _tokens;

        /// <summary>
        /// Tokens offered for salary sheets: 14 of the 15, leaving out only TOKEN_REPORT_NAME.
        /// </summary>
        private static readonly List<string> _payslipRelevantItems = new List<string>
        {
            TOKEN_EMPL_PERSNR,
            TOKEN_EMPL_LASTNAME,
            TOKEN_EMPL_FIRSTNAME,
            TOKEN_EMPL_SHORTNAME,
            TOKEN_EMPL_SOCIALNR,
            TOKEN_EMPL_BIRTHDATE,
            TOKEN_DATE,
            TOKEN_REPORT_NAME_DE,
            TOKEN_REPORT_NAME_FR,
            TOKEN_REPORT_NAME_IT,
            TOKEN_REPORT_NAME_EN,
            TOKEN_YEAR,
            TOKEN_MONTH,
            TOKEN_DAY,
        };

        /// <summary>
        /// Tokens offered for salary certificates: the payslip set without month and day, since a
        /// certificate period yields empty strings for those, giving 12 tokens.
        /// </summary>
        private static readonly List<string> _salaryCertificateRelevantItems = new List<string>
        {
            TOKEN_EMPL_PERSNR,
            TOKEN_EMPL_LASTNAME,
            TOKEN_EMPL_FIRSTNAME,
            TOKEN_EMPL_SHORTNAME,
            TOKEN_EMPL_SOCIALNR,
            TOKEN_EMPL_BIRTHDATE,
            TOKEN_DATE,
            TOKEN_REPORT_NAME_DE,
            TOKEN_REPORT_NAME_FR,
            TOKEN_REPORT_NAME_IT,
            TOKEN_REPORT_NAME_EN,
            TOKEN_YEAR,
        };
        
        /// <summary>
        /// Master list of all 15 tokens with a label in each of four cultures. Its order sets the
        /// order of the items returned by both PlaceholdersByLanguage overloads. It is a public
        /// mutable list, so entries added to it also appear in those results.
        /// </summary>
        public static readonly List<IPlaceHolder> PlaceHolders = new List<IPlaceHolder>
        {
            new PlaceHolder(TOKEN_EMPL_PERSNR, new Dictionary<CultureInfo, string>{
                { CultureInfoProvider.CultureInfoByLanguage(Language.DE), "Pers.Nr." },
                { CultureInfoProvider.CultureInfoByLanguage(Language.FR), "No. Pers." },
                { CultureInfoProvider.CultureInfoByLanguage(Language.IT), "Nr.Pers." },
                { CultureInfoProvider.CultureInfoByLanguage(Language.EN), "Pers.Nr." }
            }),
            new PlaceHolder(TOKEN_EMPL_LASTNAME, new Dictionary<CultureInfo, string>{
                { CultureInfoProvider.CultureInfoByLanguage(Language.DE), "Name" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.FR), "Nom" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.IT), "Cognome" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.EN), "Last name" }
            }),
            new PlaceHolder(TOKEN_EMPL_FIRSTNAME, new Dictionary<CultureInfo, string>{
                { CultureInfoProvider.CultureInfoByLanguage(Language.DE), "Vorname" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.FR), "Prénom" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.IT), "Nome" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.EN), "First name" }
            }),
            new PlaceHolder(TOKEN_EMPL_SHORTNAME, new Dictionary<CultureInfo, string>{
                { CultureInfoProvider.CultureInfoByLanguage(Language.DE), "Kürzel" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.FR), "Abrégé" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.IT), "Abbreviazione" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.EN), "Short name" }
            }),
            new PlaceHolder(TOKEN_EMPL_SOCIALNR, new Dictionary<CultureInfo, string>{
                { CultureInfoProvider.CultureInfoByLanguage(Language.DE), "Soz. Versicherungsnummer" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.FR), "No. assurance social" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.IT), "No. assicurazione sociale" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.EN), "Insurance social nr." }
            }),
            new PlaceHolder(TOKEN_EMPL_BIRTHDATE, new Dictionary<CultureInfo, string>{
                { CultureInfoProvider.CultureInfoByLanguage(Language.DE), "Geburtsdatum" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.FR), "Date de naissance" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.IT), "Data di nascita" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.EN), "Birthdate" }
            }),
            new PlaceHolder(TOKEN_DATE, new Dictionary<CultureInfo, string>{
                { CultureInfoProvider.CultureInfoByLanguage(Language.DE), "Abrechnungsdatum" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.FR), "Date de décompte" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.IT), "Data del conteggio" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.EN), "Calculation date" }
            }),
            new PlaceHolder(TOKEN_REPORT_NAME, new Dictionary<CultureInfo, string>{
                { CultureInfoProvider.CultureInfoByLanguage(Language.DE), "Name des Berichts (in Mitarbeitersprache)" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.FR), "Nom du rapport (dans la langue du salarié)" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.IT), "Nome del rapporto (nella lingua dell'impiegato)" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.EN), "Report name (in employee language)" }
            }),
            new PlaceHolder(TOKEN_REPORT_NAME_DE, new Dictionary<CultureInfo, string>{
                { CultureInfoProvider.CultureInfoByLanguage(Language.DE), "Name des Berichts (DE)" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.FR), "Nom du rapport (DE)" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.IT), "Nome del rapporto (DE)" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.EN), "Report name (DE)" }
            }),
            new PlaceHolder(TOKEN_REPORT_NAME_FR, new Dictionary<CultureInfo, string>{
                { CultureInfoProvider.CultureInfoByLanguage(Language.DE), "Name des Berichts (FR)" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.FR), "Nom du rapport (FR)" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.IT), "Nome del rapporto (FR)" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.EN), "Report name (FR)" }
            }),
            new PlaceHolder(TOKEN_REPORT_NAME_IT, new Dictionary<CultureInfo, string>{
                { CultureInfoProvider.CultureInfoByLanguage(Language.DE), "Name des Berichts (IT)" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.FR), "Nom du rapport (IT)" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.IT), "Nome del rapporto (IT)" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.EN), "Report name (IT)" }
            }),
            new PlaceHolder(TOKEN_REPORT_NAME_EN, new Dictionary<CultureInfo, string>{
                { CultureInfoProvider.CultureInfoByLanguage(Language.DE), "Name des Berichts (EN)" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.FR), "Nom du rapport (EN)" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.IT), "Nome del rapporto (EN)" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.EN), "Report name (EN)" }
            }),
            new PlaceHolder(TOKEN_YEAR, new Dictionary<CultureInfo, string>{
                { CultureInfoProvider.CultureInfoByLanguage(Language.DE), "Abrechnungsjahr" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.FR), "Année de décompte" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.IT), "Anno del conteggio" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.EN), "Calculation year" }
            }),
            new PlaceHolder(TOKEN_MONTH, new Dictionary<CultureInfo, string>{
                { CultureInfoProvider.CultureInfoByLanguage(Language.DE), "Abrechnungsmonat (nicht anwendbar im Lohnausweis)" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.FR), "Mois de décompte (non applicable sur le certificat de salaire)" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.IT), "Mese del conteggio (non applicabile sul certificato di salario)" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.EN), "Calculation month (not applicable on salary certificate)" }
            }),
            new PlaceHolder(TOKEN_DAY, new Dictionary<CultureInfo, string>{
                { CultureInfoProvider.CultureInfoByLanguage(Language.DE), "Abrechnungstag  (nicht anwendbar im Lohnausweis)" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.FR), "Jour de décompte (non applicable sur le certificat de salaire)" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.IT), "Giorno del conteggio (non applicabile sul certificato di salario)" },
                { CultureInfoProvider.CultureInfoByLanguage(Language.EN), "Calculation day (not applicable on salary certificate)" }
            }),
        };

        /// <summary>
        /// Builds a new list with one item per PlaceHolders entry, pairing the token with its label
        /// from Bezeichnung for the given language. Nothing is filtered here, so TOKEN_REPORT_NAME
        /// is included.
        /// </summary>
        public static List<ILocalizedPlaceHolderItem> PlaceholdersByLanguage(Language language) =>
            PlaceHolders.Select(item => new LocalizedPlaceHolderItem(item.Token, item.Bezeichnung(language))).Cast<ILocalizedPlaceHolderItem>().ToList();

        /// <summary>
        /// Same projection as the one-argument overload, then keeps only the tokens in the list for
        /// the given report type, with order still following PlaceHolders. For example,
        /// SalaryCertificate returns 12 items and drops month, day and the employee-language report
        /// name.
        /// </summary>
        public static List<ILocalizedPlaceHolderItem> PlaceholdersByLanguage(Language language, ReportLinkedServiceType type)
        {
            Func<ILocalizedPlaceHolderItem, bool> filter;
            switch (type)
            {
                case ReportLinkedServiceType.SalarySheet: filter = item => _payslipRelevantItems.Contains(item.Token); break;
                case ReportLinkedServiceType.SalaryCertificate: filter = item => _salaryCertificateRelevantItems.Contains(item.Token); break;
                // Any type other than the two listed throws before any label is built.
                default: throw new ArgumentOutOfRangeException(nameof(type), type, null);
            }

            // Labels are built for every placeholder and filtered afterwards, so Bezeichnung is
            // called for all 15 even when fewer are returned.
            return PlaceHolders.Select(item => 
                new LocalizedPlaceHolderItem(item.Token, item.Bezeichnung(language)))
                    .Where(x => filter(x))
                    .Cast<ILocalizedPlaceHolderItem>().ToList();
        }

        /// <summary>
        /// Resolves every token value eagerly. employee and report must be non-null because their
        /// members are read directly. A null period is allowed and yields empty date, year, month
        /// and day values. For a salary sheet the resolver is called once per date token, four
        /// times in all, with the same salary cycle number.
        /// </summary>
        public LinkedServiceTokens(IEmployee employee, IReportPeriod period, IReport report, Func<int,DateTime> LLDateResolver)
        {
            // The collection initializer calls Add for each pair, so a repeated key would throw
            // ArgumentException here.
            _tokens = new Dictionary<string, string>()
            {
                { TOKEN_EMPL_PERSNR, employee.PersNr },
                { TOKEN_EMPL_LASTNAME, employee.LastName },
                { TOKEN_EMPL_FIRSTNAME, employee.FirstName },
                { TOKEN_EMPL_SOCIALNR, employee.SocialInsuranceNr },
                { TOKEN_EMPL_SHORTNAME, employee.ShortName },
                { TOKEN_EMPL_BIRTHDATE, employee.BirthDate?.ToString("dd.MM.yyyy") },
                { TOKEN_DATE, GetDate(period, LLDateResolver) },
                { TOKEN_YEAR, GetYear(period, LLDateResolver) },
                { TOKEN_REPORT_NAME, GetReportName(employee.Language, report.ReportType) },
                { TOKEN_REPORT_NAME_DE, GetReportName(Language.DE, report.ReportType) },
                { TOKEN_REPORT_NAME_FR, GetReportName(Language.FR, report.ReportType) },
                { TOKEN_REPORT_NAME_IT, GetReportName(Language.IT, report.ReportType) },
                { TOKEN_REPORT_NAME_EN, GetReportName(Language.EN, report.ReportType) },
                { TOKEN_MONTH, GetMonth(period, LLDateResolver) },
                { TOKEN_DAY, GetDay(period, LLDateResolver) },
            };
        }

        /// <summary>
        /// For a salary sheet, returns the date the resolver maps the salary cycle to, formatted as
        /// day.month.year. For a salary certificate only a year exists, so the date token gets the
        /// same text as the year token. A missing cycle or year yields an empty string.
        /// </summary>
        private string GetDate(IReportPeriod period, Func<int,DateTime> LLDateResolver)
        {
            if (period == null)
                return string.Empty;

            switch (period.Type)
            {
                case ReportLinkedServiceType.SalarySheet:
                    if (!period.SalaryCycle.HasValue)
                        return string.Empty;
                    return LLDateResolver(period.SalaryCycle.Value).ToString("dd.MM.yyyy");
                case ReportLinkedServiceType.SalaryCertificate:
                    if (!period.Year.HasValue)
                        return string.Empty;
                    return period.Year.Value.ToString();
                default:
                    // Unknown period types throw, which aborts the constructor.
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Two-digit month of the resolved cycle date, so month 3 becomes "03". Certificates have
        /// no month and always get an empty string.
        /// </summary>
        private string GetMonth(IReportPeriod period, Func<int,DateTime> LLDateResolver)
        {
            if (period == null)
                return string.Empty;

            switch (period.Type)
            {
                case ReportLinkedServiceType.SalarySheet:
                    if (!period.SalaryCycle.HasValue)
                        return string.Empty;
                    return LLDateResolver(period.SalaryCycle.Value).ToString("MM");
                case ReportLinkedServiceType.SalaryCertificate:
                    return string.Empty;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Two-digit day of the resolved cycle date, so day 5 becomes "05". Empty for certificates.
        /// </summary>
        private string GetDay(IReportPeriod period, Func<int,DateTime> LLDateResolver)
        {
            if (period == null)
                return string.Empty;

            switch (period.Type)
            {
                case ReportLinkedServiceType.SalarySheet:
                    if (!period.SalaryCycle.HasValue)
                        return string.Empty;
                    return LLDateResolver(period.SalaryCycle.Value).ToString("dd");
                case ReportLinkedServiceType.SalaryCertificate:
                    return string.Empty;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Four-digit year of the resolved cycle date for salary sheets, or the period's own Year
        /// for certificates. Empty when the needed value is missing.
        /// </summary>
        private string GetYear(IReportPeriod period, Func<int,DateTime> LLDateResolver)
        {
            if (period == null)
                return string.Empty;

            switch (period.Type)
            {
                case ReportLinkedServiceType.SalarySheet:
                    if (!period.SalaryCycle.HasValue)
                        return string.Empty;
                    return LLDateResolver(period.SalaryCycle.Value).ToString("yyyy");
                case ReportLinkedServiceType.SalaryCertificate:
                    if (!period.Year.HasValue)
                        return string.Empty;
                    return period.Year.Value.ToString();
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        
        /// <summary>
        /// Applies every token replacement in turn, each Replace working on the output of the
        /// previous one. Tokens absent from the template leave it unchanged, a token that occurs
        /// several times is replaced everywhere, and a null value deletes the token. A null
        /// template throws, since Replace is called on it.
        /// </summary>
        public string Parse(string template)
        {
            Logger.Debug("Parsing tokens..");
            return _tokens.Aggregate(template, (current, token) => current.Replace(token.Key, token.Value));
        }

        /// <summary>
        /// A null language falls back to German. reportType is boxed to Enum so the
        /// DescriptionInLanguage extension can look up its description in that language.
        /// </summary>
        private string GetReportName(Language? language, ReportLinkedServiceType? reportType)
        {
            return ((Enum) reportType).DescriptionInLanguage(language ?? Language.DE);
        }
    }
}
