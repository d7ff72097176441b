/*
 * Runs the salary certificate publishing form: it fills the report and channel selectors, builds
 * one publishing row per employee for the chosen year, and creates the channel-specific service
 * (file, print, mail or e-post) that does the publishing. Its dependencies are resolved from
 * Bootstrapper when the object is built. The channel selected in the view decides both which
 * employees are listed and which publishing statuses are loaded, so the year, report and channel
 * selectors should be set before LoadEmployeeData or GetService is called. The mail and e-post
 * services get a resolver that builds one message per employee from a language-specific template
 * and attaches the report as a PDF.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Mail;
using Commons;
using Commons.API.Model;
using Commons.API.Model.Reports;
using Commons.API.Service;
using Commons.Model;
using DevExpress.Xpo;
using Payroll.EmailService;
using Payroll.EmailService.API;
using Payroll.EmailService.Enums;
using Payroll.EmailService.Models;
using Payroll.EmailService.Test;
using Payroll.EPostService.API;
using Payroll.LinkedService.Impl;
using Payroll.LinkedService.Impl.EPost;
using Payroll.LinkedService.Impl.File;
using Payroll.LinkedService.Impl.Mail;
using Payroll.LinkedService.Impl.Print;
using Payroll.Model;
using Payroll.Model.API;
using Payroll.Model.Impl;
using Payroll.ReportGenerator.API;
using Payroll.ReportGenerator.Impl;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Mail;
using SM2.BIZ.Model;
using SM2.BIZ.Service;
using SM2.Controllers;
using SM2.Reports;
using SM2.UIModel;
using Payroll.EmailService.API;
using Payroll.EmailService;
using Payroll.LinkedService.API;

namespace SM2.Forms.Publish.SalaryCertificate
{
  /// <summary>
  /// Apart from the cached templates and the lazily fetched e-post config, the controller keeps no
  /// selection state of its own; it reads the year, report and channel from the view on every call.
  /// </summary>
  internal class SalaryCertificateController
  {
    private readonly SM2.BIZ.Mail.ISMTPConfig _smtpConfig;
    /// <summary>
    /// The templates are loaded once in the constructor, so later template edits are not seen by
    /// this instance.
    /// </summary>
    private readonly List<SM2.BIZ.Model.MailTextModel> _mailTemplates;
    private readonly ModelConverter _converter = Bootstrapper.GetInstance<ModelConverter>();
    private readonly SM2.BIZ.Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<SM2.BIZ.Mitarbeiter>();
    private readonly MailReportProvider _mailReportProvider = new MailReportProvider();
    private readonly Payroll.EmailService.MailMessageFactory _mailMessageFactory = Bootstrapper.GetInstance<Payroll.EmailService.MailMessageFactory>();
    private readonly SM2.BIZ.Dao.IConfigDao _configDao = Bootstrapper.GetInstance<SM2.BIZ.Dao.ConfigDao>();
    private readonly SM2.BIZ.Model.ReportModel _bulletinReportModel;
    private readonly Payroll.Model.API.ICompany _company;
    private readonly SM2.BIZ.Dao.MailTexteDao _mailtexteDao = Bootstrapper.GetInstance<SM2.BIZ.Dao.MailTexteDao>();
    private readonly SM2.BIZ.Dao.PublishingDao _publishedReportDao = Bootstrapper.GetInstance<SM2.BIZ.Dao.PublishingDao>();
    private readonly SM2.BIZ.Dao.PublishingDataDao _publishedReportDataDao = Bootstrapper.GetInstance<SM2.BIZ.Dao.PublishingDataDao>();
    private readonly SM2.BIZ.Service.ReportPublishServiceProvider _reportPublishServiceProvider = Bootstrapper.GetInstance<SM2.BIZ.Service.ReportPublishServiceProvider>();
    private readonly SM2.BIZ.Dao.PublishingStatusDao _publishingStatusDao = Bootstrapper.GetInstance<SM2.BIZ.Dao.PublishingStatusDao>();
    private readonly SM2.BIZ.Mail.ISMTPConfig _config = Bootstrapper.GetInstance<SM2.BIZ.Mail.ISMTPConfig>();
    private readonly SM2.BIZ.Dao.ReportDao _reportDao = Bootstrapper.GetInstance<SM2.BIZ.Dao.ReportDao>();
    private readonly IMailService _mailService = Bootstrapper.GetInstance<IMailService>();
    private readonly EmailConnectionTestService _emailConnectionTestService = Bootstrapper.GetInstance<EmailConnectionTestService>();
    private readonly IEmailConfig _emailConfig = Bootstrapper.GetInstance<IEmailConfig>();
    private readonly IFilePwdService _filePwdService = Bootstrapper.GetInstance<IFilePwdService>();
    private readonly IReportStateStoreService _reportStateStoreService = Bootstrapper.GetInstance<IReportStateStoreService>();
    private readonly IEPostService _ePostService = Bootstrapper.GetInstance<IEPostService>();
    private readonly ISalaryCertificatePublishControllerView _view;
    /// <summary>
    /// This field is filled lazily by HasOnlyPhysicalDelivery, and it is replaced with a fresh
    /// instance each time GetService builds an e-post service.
    /// </summary>
    private IEPostConfig _ePostConfig;
    /// <summary>
    /// Only Brirelio_NLA reports are offered in the report selector, and GetSelectedTemplate
    /// matches templates of this same type.
    /// </summary>
    private readonly List<ReportDataType> _allowedReports = new List<ReportDataType>() { ReportDataType.Brirelio_NLA };
    /// <summary>
    /// Maps each LinkServiceType value to its display string. The channel selector holds these
    /// strings, so OnLoad, GetSelectedLinkServiceType and PopulateComboServices all convert through
    /// this map.
    /// </summary>
    private readonly Dictionary<Enum, string> _serviceTypeItems = Utils.GetDisplayValues(typeof(LinkServiceType));

    /// <summary>
    /// The view must be assigned first, because the report generator takes the view's progress
    /// action and both populate methods write into the view's selectors.
    /// </summary>
    public SalaryCertificateController(ISalaryCertificatePublishControllerView view)
    {
      this._view = view;
      this._mailTemplates = this._mailtexteDao.GetModels((DevExpress.Data.Filtering.CriteriaOperator) null);
      this._smtpConfig = (SM2.BIZ.Mail.ISMTPConfig) new SM2.BIZ.Mail.SMTPConfig(this._configDao);
      this._company = (Payroll.Model.API.ICompany) this._converter.Convert(BIZ.Firma.StandardFirmaData());
      // The generator renders each employee's report through ReportResolver and reports its
      // progress to the view.
      this.ReportGenerator = (IReportGenerator) new Payroll.ReportGenerator.Impl.ReportGenerator(this._filePwdService, this._reportStateStoreService, this.ReportResolver()).ProgressNotificationAction(this._view.ProgressNotificationAction);
      this.PopulateComboReports();
      this.PopulateComboServices();
    }

    public void OnLoad()
    {
      try
      {
        int result;
        // The default channel is stored as the integer value of a LinkServiceType in text form.
        string s = this._configDao.GetValue(ConfigKeys.SalaryCertificatePublishingChannelDefault, (Session) null);
        // The channel is preselected only when the stored text parses as an integer and is a
        // defined enum value; otherwise the selector is left as it is.
        if (s.IsNotNullOrEmpty<char>() && int.TryParse(s, out result) && Enum.IsDefined(typeof (LinkServiceType), (object) result))
          this._view.ServiceTypeSelector.EditValue = (object) this._serviceTypeItems.FirstOrDefault<KeyValuePair<Enum, string>>((Func<KeyValuePair<Enum, string>, bool>) (x => x.Key.Equals((object) (LinkServiceType) result))).Value;
      }
      catch (Exception ex)
      {
        // On any failure while reading or applying the default, the selection is cleared so that
        // no channel is preselected.
        this._view.ServiceTypeSelector.EditValue = (object) null;
      }
    }

    /// <summary>
    /// The first report is auto-selected only when the list holds exactly one entry; with zero or
    /// several entries the current selection is kept.
    /// </summary>
    public void SelectReportIfOnlyOne()
    {
      List<SM2.BIZ.Model.ReportModel> dataSource = this._view.ReportSelector.Properties.DataSource as List<SM2.BIZ.Model.ReportModel>;
      if (dataSource.Count != 1)
        return;
      this._view.ReportSelector.EditValue = (object) dataSource.First<SM2.BIZ.Model.ReportModel>();
    }

    public IReportGenerator ReportGenerator { get; set; }

    /// <summary>
    /// Builds one row per listed employee. An employee with stored publishing data gets that data
    /// together with its stored status for the selected channel, or a new blank status. An employee
    /// without stored data gets new, unsaved data.
    /// </summary>
    public List<PublishedReportDataModel> LoadEmployeeData()
    {
      List<PublishedReportDataModel> publishedReportDataModelList = new List<PublishedReportDataModel>();
      // A missing year converts to 0, and this returns an empty list through the check below.
      int year = Convert.ToInt32(this._view.YearSelector.Value?.jahr);
      if (year <= 0 || this.GetSelectedReport() == null)
        return publishedReportDataModelList;
      SM2.BIZ.Dao.PublishingDao publishedReportDao = this._publishedReportDao;
      int? jahr = this._view.YearSelector.GetJahr();
      SM2.BIZ.Dao.PublishingDataDao publishedReportDataDao = this._publishedReportDataDao;
      Payroll.Model.Impl.Publishing publishing = publishedReportDao.Get((IReportPeriod) new SalaryCertificateReportPeriod(jahr.Value));
      // If no publishing exists for the period, a null id is passed to the data lookup.
      int? publishingId = publishing == null ? new int?() : new int?(((ModelBase<int>) publishing).Id);
      List<Payroll.Model.API.IPublishingData> publishingDataList = publishedReportDataDao.Get(publishingId);
      // Statuses are filtered by the selected channel and keyed by publishing data id, so
      // switching the channel changes which statuses appear. Duplicate ids would make ToDictionary
      // throw.
      Dictionary<int, Payroll.Model.API.IPublishingStatus> statusByReportData = this._publishingStatusDao.Get((IEnumerable<Payroll.Model.API.IPublishingData>) publishingDataList, this.GetSelectedLinkServiceType()).ToDictionary<Payroll.Model.API.IPublishingStatus, int>((Func<Payroll.Model.API.IPublishingStatus, int>) (x => x.PublishingData.Id));
      // Requires at most one publishing data row per employee; a second row for the same
      // FkMitarbeiter makes ToDictionary throw ArgumentException.
      Dictionary<int, Payroll.Model.API.IPublishingData> reportDataByEmployee = publishingDataList.ToDictionary<Payroll.Model.API.IPublishingData, int>((Func<Payroll.Model.API.IPublishingData, int>) (x => x.FkMitarbeiter));
      // The employee set depends on the channel (see GetEmployees). Stored data for employees
      // outside that set gets no row.
      foreach (Payroll.Model.API.IEmployee employee in this.GetEmployees())
      {
        Payroll.Model.API.IPublishingData existingData;
        if (reportDataByEmployee.TryGetValue(employee.Id, out existingData))
        {
          Payroll.Model.API.IPublishingStatus existingStatus;
          // When the channel has no stored status for this data, a new status linked to the same
          // data stands in for it.
          publishedReportDataModelList.Add(statusByReportData.TryGetValue(((IModel<int>) existingData).Id, out existingStatus) ? new PublishedReportDataModel(existingData, employee, existingStatus) : new PublishedReportDataModel(existingData, employee, (Payroll.Model.API.IPublishingStatus) new Payroll.Model.Impl.PublishingStatus()
          {
            PublishingData = existingData
          }));
        }
        else
        {
          // An employee without stored data for the period gets a new data object, with a status
          // that points back to it.
          Payroll.Model.Impl.PublishingData newData = new Payroll.Model.Impl.PublishingData();
          publishedReportDataModelList.Add(new PublishedReportDataModel((Payroll.Model.API.IPublishingData) newData, employee, (Payroll.Model.API.IPublishingStatus) new Payroll.Model.Impl.PublishingStatus()
          {
            PublishingData = (Payroll.Model.API.IPublishingData) newData
          }));
        }
      }
      return publishedReportDataModelList;
    }

    /// <summary>
    /// Returns the PDF that was already stored for the employee instead of generating it again.
    /// This expects a publishing record for options.Period and a data row for the employee, because
    /// both are dereferenced without checks.
    /// </summary>
    public IReport GetReport(Payroll.ReportGenerator.Impl.ReportOptions options, Payroll.Model.API.IEmployee employee)
    {
      SM2.BIZ.Model.ReportModel report = this._reportDao.GetReport(options.ReportKey);
      Payroll.Model.Impl.Publishing publishing = this._publishedReportDao.Get(options.Period);
      Payroll.Model.API.IPublishingData publishingData = this._publishedReportDataDao.Get(((ModelBase<int>) publishing).Id, employee.Id);
      byte[] reportData = this._publishedReportDataDao.GetReportData(((IModel<int>) publishingData).Id);
      return (IReport) new PdfBasisReport(report, (Stream) new MemoryStream(reportData));
    }

    /// <summary>
    /// The resolver reloads the employee entity by id, with no session, and hands it to
    /// MailReportProvider to render the report for the given options.
    /// </summary>
    private Func<Payroll.ReportGenerator.Impl.ReportOptions, Payroll.Model.API.IEmployee, IReport> ReportResolver()
    {
      return (Func<Payroll.ReportGenerator.Impl.ReportOptions, Payroll.Model.API.IEmployee, IReport>) ((options, empl) =>
      {
        SM2.BIZ.sal_mitarbeiter mitarbeiter = this._mitarbeiterDao.ByPK(empl.Id, (Session) null);
        return this._mailReportProvider.GetReport(options, mitarbeiter);
      });
    }

    /// <summary>
    /// Maps a year Y to 31 December of Y; it serves as the payroll run date for every channel and
    /// as the mail Date field.
    /// </summary>
    private Func<int, DateTime> LohnlaufDateResolver() => (Func<int, DateTime>) (year => new DateTime(year, 12, 31));

    /// <summary>
    /// The mail's culture comes from the employee's language. Its placeholders are filled from the
    /// employee's name, gender, mobile number and home address, the company name and the sender
    /// from the SMTP config.
    /// </summary>
    private Func<PublishConfiguration, IEmailConfig, MailMessage> MailResolver()
    {
      return (Func<PublishConfiguration, IEmailConfig, MailMessage>) ((publishConf, mailConf) =>
      {
        CultureInfo cultureInfo = CultureInfoProvider.CultureInfoByLanguage(publishConf.Employee.Language.Value);
        // The street placeholder joins the street and the additional text with one space before
        // SecureTrim is applied.
        PayrollMailModel mailModel = new PayrollMailModel()
        {
          CultureInfo = cultureInfo,
          Name = publishConf.Employee.LastName,
          Vorname = publishConf.Employee.FirstName,
          Date = this.LohnlaufDateResolver()(publishConf.ReportPeriod.Year.Value),
          Absender = this._smtpConfig.From,
          Firma = this._company.Name,
          Geschlecht = publishConf.Employee.Gender,
          Mobile = publishConf.Employee.MobilePhoneNumber,
          Ortschaft = publishConf.Employee.HometownAddress?.Locality?.Location,
          Land = publishConf.Employee.HometownAddress?.Locality?.Country.IsoCode?.ToLowerInvariant(),
          Postleitzahl = publishConf.Employee.HometownAddress?.Locality?.Zip,
          Strasse = (publishConf.Employee.HometownAddress?.Street + " " + publishConf.Employee.HometownAddress?.AdditionalText).SecureTrim()
        };
        // The template is chosen by the employee's language, falling back to the default language.
        SM2.BIZ.Model.MailTextModel selectedTemplate = this.GetSelectedTemplate(publishConf.Employee.Language.Value);
        // Wraps the report stream from the publish configuration as a PDF attachment under the
        // configured mail file name.
        Attachment attachment = new Attachment((Stream) publishConf.ReportData, publishConf.MailFileName, "application/pdf");
        // The subject and the body use the same replacement dictionary. When no template is found,
        // null subject and body texts are passed on.
        return this._mailMessageFactory.Start(cultureInfo, TemplateType.MitarbeiterUebermittelung, (IEmailConfig) this._config).To(publishConf.Employee.Email).From(this._smtpConfig.FromAddress).ReplyTo(this._smtpConfig.FromAddress).Subject<Dictionary<string, string>>(selectedTemplate?.Subject, (Dictionary<string, string>) mailModel.Replacements()).Body<Dictionary<string, string>>(selectedTemplate?.Body, (Dictionary<string, string>) mailModel.Replacements()).Attachment(attachment).End();
      });
    }

    /// <summary>
    /// Looks for a Brirelio_NLA template in the given language first, then in the default culture's
    /// language; it returns null if neither exists.
    /// </summary>
    private SM2.BIZ.Model.MailTextModel GetSelectedTemplate(Language sprache)
    {
      return this._mailTemplates.FirstOrDefault<SM2.BIZ.Model.MailTextModel>((Func<SM2.BIZ.Model.MailTextModel, bool>) (x => x.Language == sprache && x.ReportDataType == ReportDataType.Brirelio_NLA)) ?? this._mailTemplates.FirstOrDefault<SM2.BIZ.Model.MailTextModel>((Func<SM2.BIZ.Model.MailTextModel, bool>) (x => x.Language == CultureInfoProvider.GetDefault().Language && x.ReportDataType == ReportDataType.Brirelio_NLA));
    }

    /// <summary>
    /// Reverse lookup from the selected display string to the enum value. The selector's items come
    /// only from _serviceTypeItems, so a matching entry is expected.
    /// </summary>
    public LinkServiceType? GetSelectedLinkServiceType()
    {
      return this._view.ServiceTypeSelector.EditValue == null ? new LinkServiceType?() : new LinkServiceType?((LinkServiceType) (object) this._serviceTypeItems.FirstOrDefault<KeyValuePair<Enum, string>>((Func<KeyValuePair<Enum, string>, bool>) (x => x.Value == (string) this._view.ServiceTypeSelector.EditValue)).Key);
    }

    public SM2.BIZ.Model.ReportModel GetSelectedReport()
    {
      return this._view.ReportSelector.EditValue as SM2.BIZ.Model.ReportModel;
    }

    /// <summary>
    /// Each call builds a new service. The view's Configuration is cast to the channel's
    /// configuration type, so the view must hold the matching configuration or the cast throws
    /// InvalidCastException.
    /// </summary>
    public IReportLinkedService GetService()
    {
      LinkServiceType? selectedLinkServiceType = this.GetSelectedLinkServiceType();
      if (selectedLinkServiceType.HasValue)
      {
        switch (selectedLinkServiceType.GetValueOrDefault())
        {
          case LinkServiceType.File:
            return (IReportLinkedService) new FileReportService(new LinkServiceConfiguration<FileConfiguration>()
            {
              ReportLinkConfiguration = (FileConfiguration) this._view.Configuration,
              ReportStateStoreService = this._reportStateStoreService,
              LLDateResolver = this.LohnlaufDateResolver(),
              LinkServiceType = LinkServiceType.File
            }).ProgressNotificationAction(this._view.ProgressNotificationAction).UIRefreshAction(this._view.RefreshAction);
          case LinkServiceType.Print:
            return (IReportLinkedService) new PrintReportService(new LinkServiceConfiguration<PrintConfiguration>()
            {
              ReportLinkConfiguration = (PrintConfiguration) this._view.Configuration,
              ReportStateStoreService = this._reportStateStoreService,
              LLDateResolver = this.LohnlaufDateResolver(),
              LinkServiceType = LinkServiceType.Print
            }).ProgressNotificationAction(this._view.ProgressNotificationAction).UIRefreshAction(this._view.RefreshAction);
          case LinkServiceType.Mail:
            return (IReportLinkedService) new MailReportService(new LinkServiceConfiguration<MailConfiguration>()
            {
              ReportLinkConfiguration = (MailConfiguration) this._view.Configuration,
              ReportStateStoreService = this._reportStateStoreService,
              LLDateResolver = this.LohnlaufDateResolver(),
              LinkServiceType = LinkServiceType.Mail
            }, this._mailService, this._emailConnectionTestService, this._emailConfig, this.MailResolver()).ProgressNotificationAction(this._view.ProgressNotificationAction).UIRefreshAction(this._view.RefreshAction);
          case LinkServiceType.EPost:
            LinkServiceConfiguration<EPostConfiguration> config = new LinkServiceConfiguration<EPostConfiguration>();
            config.ReportLinkConfiguration = (EPostConfiguration) this._view.Configuration;
            config.ReportStateStoreService = this._reportStateStoreService;
            config.LLDateResolver = this.LohnlaufDateResolver();
            config.LinkServiceType = LinkServiceType.EPost;
            // A fresh e-post config gets the company address and is assigned to the shared
            // _ePostService, replacing any configuration set earlier.
            this._ePostConfig = Bootstrapper.GetInstance<IEPostConfig>();
            this._ePostConfig.CompanyAddress = (Payroll.Model.API.IAddress) this.GetCompanyAddress();
            this._ePostService.Configuration = (IEPostRestConfiguration) this._ePostConfig;
            return (IReportLinkedService) new EPostReportService(config, this._ePostService, this._emailConfig, this.MailResolver()).ProgressNotificationAction(this._view.ProgressNotificationAction).UIRefreshAction(this._view.RefreshAction);
        }
      }
      // Reached when no channel is selected or the selected value has no case above.
      throw new ArgumentOutOfRangeException();
    }

    /// <summary>
    /// Builds the company address from the standard firm data and types it as AdressTyp.Privat; the
    /// locality is converted from the firm's postal code reference.
    /// </summary>
    private IAddress GetCompanyAddress()
    {
      SM2.BIZ.sal_firma firma = BIZ.Firma.StandardFirmaData();
      return (IAddress) new Address()
      {
        Street = firma.strasse,
        AdressType = AdressTyp.Privat,
        AdditionalText = firma.strassezusatz,
        Locality = this._converter.Convert(firma.fk_plzortnr)
      };
    }

    /// <summary>
    /// Chooses the employee source by channel. With no channel selected, the print list is used.
    /// </summary>
    private List<Payroll.Model.API.IEmployee> GetEmployees()
    {
      List<Payroll.Model.API.IEmployee> employees = new List<Payroll.Model.API.IEmployee>();
      LinkServiceType? selectedLinkServiceType = this.GetSelectedLinkServiceType();
      if (selectedLinkServiceType.HasValue)
      {
        switch (selectedLinkServiceType.GetValueOrDefault())
        {
          case LinkServiceType.File:
          case LinkServiceType.Print:
            employees = this.GetEmployeeForPrint();
            break;
          case LinkServiceType.Mail:
            employees = this.GetEmployeeForEmail();
            break;
          case LinkServiceType.EPost:
            // For e-post, physical-only delivery uses the unfiltered print list; otherwise only
            // employees who pass the email filter are listed.
            employees = this.HasOnlyPhysicalDelivery() ? this.GetEmployeeForPrint() : this.GetEmployeeForEmail();
            break;
        }
      }
      else
        employees = this.GetEmployeeForPrint();
      return employees;
    }

    /// <summary>
    /// Lists employees with payouts in the selected year whose persinfo5 is not blank after
    /// SecureTrim. GetJahr().Value requires a year to be selected.
    /// </summary>
    private List<Payroll.Model.API.IEmployee> GetEmployeeForEmail()
    {
      using (Session session = new Session())
        return this._mitarbeiterDao.GetMitarbeiterMitAuszahlungByYear(session, this._view.YearSelector.GetJahr().Value).Where<SM2.BIZ.sal_mitarbeiter>((Func<SM2.BIZ.sal_mitarbeiter, bool>) (m => !string.IsNullOrWhiteSpace(m.persinfo5.SecureTrim()))).ToList<SM2.BIZ.sal_mitarbeiter>().ConvertAll<Payroll.Model.API.IEmployee>((Converter<SM2.BIZ.sal_mitarbeiter, Payroll.Model.API.IEmployee>) (x => (Payroll.Model.API.IEmployee) this._converter.Convert(x)));
    }

    /// <summary>
    /// Lists all employees with payouts in the selected year, without further filtering.
    /// </summary>
    private List<Payroll.Model.API.IEmployee> GetEmployeeForPrint()
    {
      using (Session session = new Session())
      {
        SM2.BIZ.Mitarbeiter mitarbeiterDao = this._mitarbeiterDao;
        Session uow = session;
        int? jahr = this._view.YearSelector.GetJahr();
        return ((IEnumerable<SM2.BIZ.sal_mitarbeiter>) mitarbeiterDao.GetMitarbeiterMitAuszahlungByYear(uow, jahr.Value)).ToList<SM2.BIZ.sal_mitarbeiter>().ConvertAll<Payroll.Model.API.IEmployee>((Converter<SM2.BIZ.sal_mitarbeiter, Payroll.Model.API.IEmployee>) (x => (Payroll.Model.API.IEmployee) this._converter.Convert(x)));
      }
    }

    /// <summary>
    /// Returns true only when the delivery preferences hold exactly one entry and that entry equals
    /// 1. The config it fetches is cached in _ePostConfig.
    /// </summary>
    private bool HasOnlyPhysicalDelivery()
    {
      if (this._ePostConfig == null)
        this._ePostConfig = Bootstrapper.GetInstance<IEPostConfig>();
      return this._ePostConfig.DeliveryChannelPreferences.Count == 1 && this._ePostConfig.DeliveryChannelPreferences.First<int>() == 1;
    }

    /// <summary>
    /// Adds the display string of each channel the provider returns, in the provider's order. The
    /// dictionary indexer throws KeyNotFoundException for a channel without a display value.
    /// </summary>
    private void PopulateComboServices()
    {
      List<LinkServiceType> list = this._reportPublishServiceProvider.Get();
      this._view.ServiceTypeSelector.Properties.Items.Clear();
      foreach (LinkServiceType serviceType in list)
        this._view.ServiceTypeSelector.Properties.Items.Add((object) this._serviceTypeItems[(Enum) serviceType]);
    }

    /// <summary>
    /// BeginUpdate and EndUpdate batch the changes. The data source is set to null before the new
    /// list is assigned, and the selection is cleared afterwards so that no stale report stays
    /// selected.
    /// </summary>
    private void PopulateComboReports()
    {
      this._view.ReportSelector.Properties.BeginUpdate();
      this._view.ReportSelector.Properties.DataSource = (object) null;
      this._view.ReportSelector.Properties.DataSource = (object) this._reportDao.GetV2Reports(this._allowedReports);
      this._view.ReportSelector.Properties.EndUpdate();
      this._view.ReportSelector.EditValue = (object) null;
    }
  }
}
