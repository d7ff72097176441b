/*
 * Drives the salary-sheet publishing view. The constructor fills the report and channel selectors
 * and builds a report generator. LoadEmployeeData merges the employees of the selected cycle with
 * any stored publishing data and status for the chosen channel. GetService builds a file, print,
 * mail or EPost service for the selected channel. Each service gets the view's configuration, the
 * shared state store and callbacks that resolve cycle dates and mail messages. All selection state
 * lives in the view, so PopulateComboReports must run before PreselectReportFromConfig can find a
 * report.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;
using Commons;
using Commons.API.Service;
using Commons.Model;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors.Repository;
using Payroll.EmailService;
using Payroll.EmailService.API;
using Payroll.EmailService.Enums;
using Payroll.EmailService.Models;
using Payroll.EmailService.Test;
using Payroll.EPostService.API;
using Payroll.LinkedService.API;
using Payroll.Model.API;
using Payroll.ReportGenerator.API;
using Payroll.ReportGenerator.Impl;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Mail;
using SM2.BIZ.Model;
using SM2.BIZ.Service;
using SM2.Controllers;
using SM2.UIModel;
using Payroll.LinkedService.Impl;
using AddressImpl = Payroll.Model.Impl.Address;
using EPostConfiguration = Payroll.LinkedService.Impl.EPost.EPostConfiguration;
using EPostReportService = Payroll.LinkedService.Impl.EPost.EPostReportService;
using FileConfiguration = Payroll.LinkedService.Impl.File.FileConfiguration;
using FileReportService = Payroll.LinkedService.Impl.File.FileReportService;
using IReport = Commons.API.Model.Reports.IReport;
using MailConfiguration = Payroll.LinkedService.Impl.Mail.MailConfiguration;
using MailReportService = Payroll.LinkedService.Impl.Mail.MailReportService;
using PdfBasisReport = SM2.Reports.PdfBasisReport;
using PrintConfiguration = Payroll.LinkedService.Impl.Print.PrintConfiguration;
using PrintReportService = Payroll.LinkedService.Impl.Print.PrintReportService;
using PublishConfiguration = Payroll.LinkedService.Impl.PublishConfiguration;

namespace SM2.Forms.Publish.SalarySheet
{
    /// <summary>
    /// Reads every user choice straight from the view on each call, so results always reflect the
    /// current selector and checkbox values.
    /// </summary>
    internal class SalarySheetController
    {
        private readonly ModelConverter _converter = Bootstrapper.GetInstance<ModelConverter>();
        private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();
        private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
        private readonly MailReportProvider _mailReportProvider = new MailReportProvider();
        private readonly Payroll.EmailService.MailMessageFactory _mailMessageFactory = Bootstrapper.GetInstance<Payroll.EmailService.MailMessageFactory>();
        private readonly IConfigDao _configDao = Bootstrapper.GetInstance<ConfigDao>();
        private readonly MailTexteDao _mailtexteDao = Bootstrapper.GetInstance<MailTexteDao>();
        private readonly PublishingDao _publishedReportDao = Bootstrapper.GetInstance<PublishingDao>();
        private readonly PublishingDataDao _publishedReportDataDao = Bootstrapper.GetInstance<PublishingDataDao>();
        private readonly PublishingStatusDao _publishingStatusDao = Bootstrapper.GetInstance<PublishingStatusDao>();
        private readonly ISMTPConfig _config = Bootstrapper.GetInstance<ISMTPConfig>();
        private readonly ReportPublishServiceProvider _reportPublishServiceProvider = Bootstrapper.GetInstance<ReportPublishServiceProvider>();
        private readonly ReportDao _reportDao = Bootstrapper.GetInstance<ReportDao>();
        private readonly IMailService _mailService = Bootstrapper.GetInstance<IMailService>();
        private readonly EmailConnectionTestService _emailConnectionTestService = Bootstrapper.GetInstance<EmailConnectionTestService>();
        private readonly IEmailConfig _emailConfig = Bootstrapper.GetInstance<IEmailConfig>();
        private readonly IFilePwdService _filePwdService = Bootstrapper.GetInstance<IFilePwdService>();
        private readonly IReportStateStoreService _reportStateStoreService = Bootstrapper.GetInstance<IReportStateStoreService>();
        private readonly IEPostService _ePostService = Bootstrapper.GetInstance<IEPostService>();
        /// <summary>
        /// Limits the report selector to these two report types; PopulateComboReports passes the
        /// list to GetV2Reports.
        /// </summary>
        private readonly List<ReportDataType> _allowedReports = new List<ReportDataType> { ReportDataType.LohnblattPerson, ReportDataType.LohnblattPersonV2 };

        /// <summary>
        /// Maps each LinkServiceType to its display string. The service selector stores the string,
        /// so GetSelectedLinkServiceType reverses the mapping by string equality.
        /// </summary>
        private readonly Dictionary<Enum, string> _serviceTypeItems = Utils.GetDisplayValues(typeof(LinkServiceType));

        /// <summary>
        /// Fetched lazily by HasOnlyPhysicalDelivery when null. The EPost branch of GetService
        /// replaces it with a fresh instance on every call, and later delivery checks read that
        /// instance.
        /// </summary>
        private IEPostConfig _ePostConfig;
        /// <summary>
        /// Starts empty and is replaced by PopulateComboReports. PreselectReportFromConfig searches
        /// only this list, so nothing can be preselected before it is filled.
        /// </summary>
        private List<ReportModel> _reportList = new List<ReportModel>();

        private readonly ISMTPConfig _smtpConfig;
        private readonly List<MailTextModel> _mailTemplates;
        private readonly ICompany _company;
        private readonly ISalarySheetPublishControllerView _view;

        /// <summary>
        /// The view is stored first because the report generator and both selectors depend on it.
        /// Mail templates are loaded once and cached for the controller's lifetime, so later
        /// template edits need a new controller.
        /// </summary>
        public SalarySheetController(ISalarySheetPublishControllerView view)
        {
            _view = view;
            _mailTemplates = _mailtexteDao.GetModels(null);
            _smtpConfig = new SMTPConfig(_configDao);
            _company = _converter.Convert(BIZ.Firma.StandardFirmaData());

            // The generator obtains each employee's report through ReportResolver and reports
            // progress to the view.
            ReportGenerator = new ReportGenerator(_filePwdService, _reportStateStoreService, ReportResolver())
                .ProgressNotificationAction(_view.ProgressNotificationAction);

            // Both populate methods end by clearing EditValue, so nothing is selected until
            // OnLoad, SelectCurrentLL or PreselectReportFromConfig runs.
            PopulateComboReports();
            PopulateComboServices();
        }

        /// <summary>
        /// Preselects the default channel stored in configuration, if it is valid.
        /// </summary>
        public void OnLoad()
        {
            try
            {
                string val = _configDao.GetValue(ConfigKeys.SalarySheetPublishingChannelDefault);
                // The checks run in order: empty values are skipped, TryParse rejects non-numbers,
                // and IsDefined guards the enum cast. For example, "abc" fails TryParse and leaves
                // the selection as the constructor left it (null). A defined value selects its
                // display string.
                if (val.IsNotNullOrEmpty() && int.TryParse(val, out int intChannelDefault) && Enum.IsDefined(typeof(LinkServiceType), intChannelDefault))
                    _view.ServiceTypeSelector.EditValue = _serviceTypeItems.FirstOrDefault(x => x.Key.Equals((LinkServiceType)intChannelDefault)).Value;
            }
            catch (Exception)
            {
                // Any exception while reading or applying the default leaves no channel selected
                // rather than failing the load.
                _view.ServiceTypeSelector.EditValue = null;
            }
        }

        public void SelectCurrentLL()
        {
            // Selects the cycle identified by Lohnlauf.AktuellerKey.
            _view.SalaryCycleSelector.SetValue(Lohnlauf.AktuellerKey);
        }

        public void PreselectReportFromConfig()
        {
            // The key must be the numeric KeyReport of a loaded report.
            string key = _configDao.GetValue(ConfigKeys.PublishingSalarySheetReportKey);
            if (key.IsNotNullOrEmpty())
            {
                // int.Parse throws on non-numeric text, and the empty catch turns that into "no
                // preselection".
                try
                {
                    int reportId = int.Parse(key);
                    // If no loaded report has this id, FirstOrDefault yields null and the selector
                    // ends up empty.
                    _view.ReportSelector.EditValue = _reportList.FirstOrDefault(x => x.KeyReport == reportId);
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Assigned in the constructor; the public setter lets callers replace the generator.
        /// </summary>
        public IReportGenerator ReportGenerator { get; set; }

        /// <summary>
        /// Builds one row per employee of the selected cycle, pairing it with stored publishing
        /// data and the status for the selected channel, or with new unsaved objects.
        /// </summary>
        public List<PublishedReportDataModel> LoadEmployeeData()
        {
            List<PublishedReportDataModel> publishingList = new List<PublishedReportDataModel>();

            int kla = _view.SalaryCycleSelector.GetValue();
            ReportModel selectedReport = GetSelectedReport();
            // With no cycle (0 or less) or no report chosen, the list is returned empty and no
            // data access happens.
            if (kla <= 0 || selectedReport == null)
            {
                return publishingList;
            }
            // publishedReport may be null when the period was never published; its null id is then
            // passed on to the data lookup.
            Payroll.Model.Impl.Publishing publishedReport = _publishedReportDao.Get(new SalarySheetReportPeriod(_view.SalaryCycleSelector.GetValue()));
            List<IPublishingData> publishingData = _publishedReportDataDao.Get(publishedReport?.Id);

            // Statuses are filtered by the selected channel, which may be null, and keyed by
            // publishing-data id. ToDictionary throws on duplicate keys, so each publishing-data
            // row may have at most one status for the channel.
            Dictionary<int, IPublishingStatus> status = _publishingStatusDao.Get(publishingData, GetSelectedLinkServiceType()).ToDictionary(x => x.PublishingData.Id);
            // Keyed by FkMitarbeiter, so an employee may appear at most once per publishing
            // record, or ToDictionary throws.
            Dictionary<int, IPublishingData> reportDataByEmployee = publishingData.ToDictionary(x => x.FkMitarbeiter);

            // Which employees appear depends on the selected channel; see GetEmployees.
            var employees = GetEmployees();
            publishingList.AddRange(employees.Select(employee =>
            {
                // There are three cases. Stored data with a status uses both. Stored data without
                // a status gets a fresh status linked to it. No stored data gets fresh data and a
                // fresh status.
                if (reportDataByEmployee.TryGetValue(employee.Id, out IPublishingData reportData))
                {
                    if (status.TryGetValue(reportData.Id, out IPublishingStatus reportState))
                        return new PublishedReportDataModel(reportData, employee, reportState);

                    return new PublishedReportDataModel(reportData, employee, new Payroll.Model.Impl.PublishingStatus() { PublishingData = reportData });
                }

                IPublishingData newReportData = new Payroll.Model.Impl.PublishingData();
                return new PublishedReportDataModel(newReportData, employee, new Payroll.Model.Impl.PublishingStatus { PublishingData = newReportData });
            }));

            return publishingList;
        }

        public IReport GetReport(ReportOptions options, IEmployee employee)
        {
            // Returns the stored PDF bytes for one employee, not a newly rendered report. A
            // publishing record must exist for the period, and publishing data must exist for that
            // employee.
            ReportModel report = _reportDao.GetReport(options.ReportKey);

            var pub = _publishedReportDao.Get(options.Period);
            var pubData = _publishedReportDataDao.Get(pub.Id, employee.Id);
            var data = _publishedReportDataDao.GetReportData(pubData.Id);

            // The bytes are wrapped in a MemoryStream and passed with the report definition to
            // PdfBasisReport.
            return new PdfBasisReport(report, new MemoryStream(data));
        }

        /// <summary>
        /// Used by the report generator. It reloads the employee entity by id and lets
        /// _mailReportProvider produce the report from the options.
        /// </summary>
        private Func<ReportOptions, IEmployee, IReport> ReportResolver()
        {
            return (options, empl) =>
            {
                sal_mitarbeiter employee = _mitarbeiterDao.ByPK(empl.Id, null);
                return _mailReportProvider.GetReport(options, employee);
            };
        }

        /// <summary>
        /// Turns a cycle key into its AccountingDate. It fills the mail Date placeholder and is the
        /// LLDateResolver of every service.
        /// </summary>
        private Func<int, DateTime> LohnlaufDateResolver() => i => _converter.Convert(_lohnlaufDao.ByPk(i)).AccountingDate;

        /// <summary>
        /// Returns the callback the mail and EPost services use to build one message per employee.
        /// </summary>
        private Func<PublishConfiguration, IEmailConfig, MailMessage> MailResolver()
        {
            return (publishConf, mailConf) =>
            {
                // The employee's language picks the culture for the message and its placeholders.
                System.Globalization.CultureInfo cultureInfo = CultureInfoProvider.CultureInfoByLanguage(publishConf.Employee.Language.Value);
                // Placeholder values for subject and body. Strasse joins the street and additional
                // text with a space and passes the result through SecureTrim.
                PayrollMailModel payrollMailModel = new PayrollMailModel()
                {
                    CultureInfo = cultureInfo,
                    Name = publishConf.Employee.LastName,
                    Vorname = publishConf.Employee.FirstName,
                    Date = LohnlaufDateResolver().Invoke(publishConf.ReportPeriod.SalaryCycle.Value),
                    Absender = _smtpConfig.From ,
                    Firma = _company.Name,
                    Geschlecht = publishConf.Employee.Gender,
                    Mobile = publishConf.Employee.MobilePhoneNumber,
                    Ortschaft = publishConf.Employee.HometownAddress?.Locality?.Location,
                    Land = publishConf.Employee.HometownAddress?.Locality?.Country.IsoCode?.ToLowerInvariant(),
                    Postleitzahl = publishConf.Employee.HometownAddress?.Locality?.Zip,
                    Strasse = (publishConf.Employee.HometownAddress?.Street + " " + publishConf.Employee.HometownAddress?.AdditionalText).SecureTrim()
                };

                // Subject and body come from the template, which may be null when neither the
                // employee's language nor the default language has one.
                MailTextModel mailTextModel = GetSelectedTemplate(publishConf.Employee.Language.Value);

                // The PDF stream is attached under MailFileName with the application/pdf type.
                Attachment attachment = new Attachment(publishConf.ReportData, publishConf.MailFileName, "application/pdf");

                // From and ReplyTo both use FromAddress, while the Absender placeholder uses
                // _smtpConfig.From.
                var mailMessage = _mailMessageFactory
                    .Start(cultureInfo, TemplateType.NEW, _config)
                    .To(publishConf.Employee.Email)
                    .From(_smtpConfig.FromAddress)
                    .ReplyTo(_smtpConfig.FromAddress)
                    .Subject(mailTextModel?.Subject, payrollMailModel.Replacements())
                    .Body(mailTextModel?.Body, payrollMailModel.Replacements())
                    .Attachment(attachment)
                    .End();

                return mailMessage;
            };
        }

        /// <summary>
        /// Looks first for a template in the given language, then in the default culture's
        /// language. Only LohnblattPerson templates are matched, whichever allowed report type is
        /// selected.
        /// </summary>
        private MailTextModel GetSelectedTemplate(Language sprache)
        {
            MailTextModel m = _mailTemplates.FirstOrDefault(x => x.Language == sprache && (ReportDataType)x.ReportDataType == ReportDataType.LohnblattPerson);
            if (m is null)
                m = _mailTemplates.FirstOrDefault(x => x.Language == CultureInfoProvider.GetDefault().Language && (ReportDataType)x.ReportDataType == ReportDataType.LohnblattPerson);
            return m;
        }

        /// <summary>
        /// Returns null when no channel is selected.
        /// </summary>
        public LinkServiceType? GetSelectedLinkServiceType()
        {
            if (_view.ServiceTypeSelector.EditValue is null)
            {
                return null;
            }

            // The stored display string is matched back to its enum key in _serviceTypeItems.
            return (LinkServiceType)_serviceTypeItems
                .FirstOrDefault(x => x.Value == (string)_view.ServiceTypeSelector.EditValue).Key;
        }

        public ReportModel GetSelectedReport()
        {
            return _view.ReportSelector.EditValue as ReportModel;
        }

        /// <summary>
        /// Builds a fresh service for the selected channel each call. Each channel casts
        /// _view.Configuration to its own configuration type, so the view must hold the matching
        /// type or the cast throws. Every service shares the state store and date resolver and
        /// reports progress and refreshes to the view.
        /// </summary>
        public IReportLinkedService GetService()
        {
            LinkServiceType? serviceType = GetSelectedLinkServiceType();
            if (serviceType != null)
            {
                switch (serviceType.Value)
                {
                    case LinkServiceType.File:
                        return new FileReportService(new LinkServiceConfiguration<FileConfiguration>()
                        {
                            ReportLinkConfiguration = (FileConfiguration)_view.Configuration,
                            ReportStateStoreService =  _reportStateStoreService,
                            LLDateResolver = LohnlaufDateResolver(),
                            LinkServiceType = serviceType.Value
                        }).ProgressNotificationAction(_view.ProgressNotificationAction).UIRefreshAction(_view.RefreshAction);
                    case LinkServiceType.Print:
                        return new PrintReportService(new LinkServiceConfiguration<PrintConfiguration>()
                        {
                            ReportLinkConfiguration = (PrintConfiguration)_view.Configuration,
                            ReportStateStoreService = _reportStateStoreService,
                            LLDateResolver = LohnlaufDateResolver(),
                            LinkServiceType = serviceType.Value
                        }).ProgressNotificationAction(_view.ProgressNotificationAction).UIRefreshAction(_view.RefreshAction);
                    // Mail and EPost also receive MailResolver so they can build per-employee
                    // messages.
                    case LinkServiceType.Mail:
                        return new MailReportService(new LinkServiceConfiguration<MailConfiguration>()
                        {
                            ReportLinkConfiguration = (MailConfiguration)_view.Configuration,
                            ReportStateStoreService = _reportStateStoreService,
                            LLDateResolver = LohnlaufDateResolver(),
                            LinkServiceType = serviceType.Value
                        }, _mailService, _emailConnectionTestService, _emailConfig, MailResolver()).ProgressNotificationAction(_view.ProgressNotificationAction).UIRefreshAction(_view.RefreshAction);

                    // Besides building the service, this branch reloads _ePostConfig and sets the
                    // company address on it. It then assigns that config to the shared
                    // _ePostService.
                    case LinkServiceType.EPost:
                        LinkServiceConfiguration<EPostConfiguration> linkServiceConfiguration = new LinkServiceConfiguration<EPostConfiguration>()
                        {
                            ReportLinkConfiguration = (EPostConfiguration)_view.Configuration,
                            ReportStateStoreService = _reportStateStoreService,
                            LLDateResolver = LohnlaufDateResolver(),
                            LinkServiceType = serviceType.Value
                        };
                        _ePostConfig = Bootstrapper.GetInstance<IEPostConfig>();
                        _ePostConfig.CompanyAddress = GetCompanyAddress();
                        _ePostService.Configuration = _ePostConfig;
                        return new EPostReportService(linkServiceConfiguration, _ePostService, _emailConfig, MailResolver()).ProgressNotificationAction(_view.ProgressNotificationAction).UIRefreshAction(_view.RefreshAction);
                }
            }

            // Reached when no channel is selected; GetService therefore needs a channel first.
            throw new ArgumentOutOfRangeException();
        }

        /// <summary>
        /// Builds the sender address from the standard Firma record, typed as FIRMA_RECHNUNG.
        /// </summary>
        private Payroll.Model.API.IAddress GetCompanyAddress()
        {
            sal_firma firma = BIZ.Firma.StandardFirmaData();
            return new AddressImpl()
            {
                Street = firma.strasse,
                AdressType = AdressTyp.FIRMA_RECHNUNG,
                AdditionalText = firma.strassezusatz,
                Locality = _converter.Convert(firma.fk_plzortnr),
            };
        }

        /// <summary>
        /// No channel, File and Print use the plain list. Mail uses the filtered list. EPost uses
        /// the plain list only when physical delivery is the sole preference. Any other value
        /// returns an empty list.
        /// </summary>
        private List<IEmployee> GetEmployees()
        {
            List<IEmployee> list = new List<IEmployee>();

            LinkServiceType? serviceType = GetSelectedLinkServiceType();
            switch (serviceType)
            {
                case null:
                case LinkServiceType.File:
                case LinkServiceType.Print:
                    list = GetEmployeeForPrint();
                    break;
                case LinkServiceType.Mail:
                    list = GetEmployeeForEmail();
                    break;
                case LinkServiceType.EPost:
                    list = HasOnlyPhysicalDelivery() ? GetEmployeeForPrint() : GetEmployeeForEmail();
                    break;
            }

            return list;
        }

        private List<IEmployee> GetEmployeeForPrint()
        {
            // ToList and ConvertAll run inside the using block, so all entities are read and
            // converted before the session is disposed.
            using (Session session = new Session())
            {
                // The checkbox switches between GetMitarbeiterMitAuszahlungByLL and
                // GetMitarbeiterAtLL for the selected cycle.
                if (_view.OnlyWithPaymentCheckEdit.Checked)
                {
                    return _mitarbeiterDao.GetMitarbeiterMitAuszahlungByLL(session, _view.SalaryCycleSelector.GetValue()).ToList().ConvertAll(x => _converter.Convert(x));
                }
                else
                {
                    return _mitarbeiterDao.GetMitarbeiterAtLL(session, _view.SalaryCycleSelector.GetValue()).ToList().ConvertAll(x => _converter.Convert(x));
                }
            }
        }

        /// <summary>
        /// Same selection as GetEmployeeForPrint, but it keeps only employees whose persinfo5 is
        /// not blank after SecureTrim. For example, a value of "  " is excluded.
        /// </summary>
        private List<IEmployee> GetEmployeeForEmail()
        {
            using (Session session = new Session())
            {
                if (_view.OnlyWithPaymentCheckEdit.Checked)
                {
                    return _mitarbeiterDao.GetMitarbeiterMitAuszahlungByLL(session, _view.SalaryCycleSelector.GetValue()).Where(m => !string.IsNullOrWhiteSpace(m.persinfo5.SecureTrim())).ToList().ConvertAll(x => _converter.Convert(x));
                }
                else
                {
                    return _mitarbeiterDao.GetMitarbeiterAtLL(session, _view.SalaryCycleSelector.GetValue()).Where(m => !string.IsNullOrWhiteSpace(m.persinfo5.SecureTrim())).ToList().ConvertAll(x => _converter.Convert(x));
                }
            }
        }

        /// <summary>
        /// True only when exactly one delivery preference is set and it is 1. For example, [1]
        /// gives true, while [1, 2] or an empty list gives false.
        /// </summary>
        private bool HasOnlyPhysicalDelivery()
        {
            if (_ePostConfig == null)
                _ePostConfig = Bootstrapper.GetInstance<IEPostConfig>();

            return _ePostConfig.DeliveryChannelPreferences.Count == 1 && _ePostConfig.DeliveryChannelPreferences.First() == 1;  //1 -> Physical delivery
        }

        /// <summary>
        /// Lists the channels from _reportPublishServiceProvider in its order. The dictionary
        /// indexer throws if a returned type has no display string.
        /// </summary>
        private void PopulateComboServices()
        {
            List<LinkServiceType> list = _reportPublishServiceProvider.Get();
            _view.ServiceTypeSelector.Properties.Items.Clear();
            foreach (LinkServiceType item in list)
            {
                _view.ServiceTypeSelector.Properties.Items.Add(_serviceTypeItems[item]);
            }

            _view.ServiceTypeSelector.EditValue = null;
        }

        /// <summary>
        /// Resetting DataSource to null before assigning the new list, inside
        /// BeginUpdate/EndUpdate, rebinds the selector in one batch; the selection is then cleared.
        /// </summary>
        private void PopulateComboReports()
        {
            _reportList = _reportDao.GetV2Reports(_allowedReports);
            _view.ReportSelector.Properties.BeginUpdate();
            _view.ReportSelector.Properties.DataSource = null;
            _view.ReportSelector.Properties.DataSource = _reportList;
            _view.ReportSelector.Properties.EndUpdate();

            _view.ReportSelector.EditValue = null;
        }
    }
}
