/*
 * Produces one List & Label report from a stored template, for printing or PDF export. The owning
 * handler first stores the culture and the typed parameters through Language and ReportParameters.
 * Every print or export then calls InitReport, which loads the data providers, company data,
 * salary run data, template bytes and label texts, and registers them on the single shared List &
 * Label instance from ListAndLabelsModule. The data source is chosen by the parameter type T, and
 * for the older parameter types the handler's GetReportParameters supplies the values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using Commons;
using Commons.API;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.Parameters;
using Payroll.DataAccess.DaoV2;
using Payroll.DataAccess.Dao;
using Payroll.DataAccess.Entities;
using Payroll.DataAccess.Reports.DataProviders;
using SinKien.IBAN4Net;
using combit.Reporting;
using combit.Reporting.DataProviders;
using LL = combit.Reporting.ListLabel;
using LlProject = combit.Reporting.LlProject;
using ExportConfiguration = combit.Reporting.ExportConfiguration;
using LlExportTarget = combit.Reporting.LlExportTarget;
using Payroll.DataAccess.Proxies;
using SM2.BIZ.Model;
using DevExpress.XtraReports.UI;
using SM2.Reports.Extensions;
using SM2.Reports.InputParams;
using SM2.Reports.ListAndLabels;
using SM2.BIZ.ioc;
using SM2.BIZ.Reports;
using SM2.BIZ.Reports.Parameters;
using DevExpress.XtraReports.Templates;
using DevExpress.XtraEditors.Filtering;
using DevExpress.Office.Utils;
using SM2.BIZ;
using Payroll.Model;
using Commons.API.Service;
using SM2.BIZ.Reports.Parameters;
using DevExpress.XtraReports.Extensions;

namespace SM2.Reports.Handlers;



internal class ListAndLabelReport<T> : IBasisReport, Commons.API.Model.Reports.IReport where T : IReportParams
{
    private readonly IConnectionProvider? _connectionProvider;
    private readonly ReportDaoV2? _reportDao;
    private readonly FirmaDaoV2? _salFirmaDao;
    private readonly FirmaLohnlaeufeDaoV2? _salFirmaLohnlaeufeDaoV2;
    private readonly ReportsLabelDaoV2? _reportsLabelDao;
    private readonly ListAndLabelsReportsDataProvider? _listAndLabelsReportsDataProvider;
    private readonly ListAndLabelsDataSourceConfigurer? _dataSourceConfigurer;
    /// <summary>
    /// Used by GetDataProviderAsync to turn old-style parameters into a ParameterCollection; the
    /// newer parameter types do not go through it.
    /// </summary>
    private readonly ReportHandlerBase<T>? _reportHandler;

    /// <summary>
    /// Set by Language; InitReport needs it for the salary run proxy and the data provider, so it
    /// must be set before any print or export.
    /// </summary>
    private ISupportedIndexedCulture? _ci;
    /// <summary>
    /// Set by ReportParameters and read by InitReport, which requires it to be set.
    /// </summary>
    private T? _reportParams;

    internal ListAndLabelReport(ReportModel reportModel, ReportHandlerBase<T>? reportHandlerBase)
    {
        ReportModel = reportModel;
        Name = reportModel.FileName;
        _reportHandler = reportHandlerBase;
        _connectionProvider = Bootstrapper.GetInstance<IConnectionProvider>();
        _reportDao = Bootstrapper.GetInstance<ReportDaoV2>();
        _salFirmaDao = Bootstrapper.GetInstance<FirmaDaoV2>();
        _reportsLabelDao = Bootstrapper.GetInstance<ReportsLabelDaoV2>();
        _salFirmaLohnlaeufeDaoV2 = Bootstrapper.GetInstance<FirmaLohnlaeufeDaoV2>();
        _listAndLabelsReportsDataProvider = Bootstrapper.GetInstance<ListAndLabelsReportsDataProvider>();
        _dataSourceConfigurer = new ListAndLabelsDataSourceConfigurer();
        // For each report type, both the enum member and a raw number are accepted; a data source
        // matching neither keeps ReportType at its default value.
        if (ReportModel.ReportDataSource == ReportDataType.KontrollisteLohnausweis || (int)ReportModel.ReportDataSource == 200031)
        {
            ReportType = ReportLinkedServiceType.SalaryCertificate;
        }
        else if (ReportModel.ReportDataSource == ReportDataType.LohnblattPerson || (int)ReportModel.ReportDataSource == 200001)
        {
            ReportType = ReportLinkedServiceType.SalarySheet;
        }
    }

    public void Language(ISupportedIndexedCulture? ci)
    {
        _ci = ci;
    }

    public void ReportParameters(T parameters)
    {
        _reportParams = parameters;
    }

    public ReportModel ReportModel { get; }

    public string? Name { get; set; }

    public void Print(string? drucker, string? pwd)
    {
        var (ll, file) = InitReport();
        // The printer is chosen by name only; the stream receives the printer setup that List &
        // Label then uses for the print job.
        PrinterSettings? printerSettings = new() { PrinterName = drucker };
        MemoryStream? printerStream = new();
        ll.Core.LlSetPrinterInPrinterStream(LlProject.List, printerSettings, printerStream);
        ll.Core.LlPreviewSetTempPath(Path.GetTempPath());
        ll.AutoShowPrintOptions = false;
        // The template stream from InitReport is the project that gets printed, and the option
        // dialog is off so printing runs without user input.
        ll.Print(LlProject.List, file, printerStream);
    }


    public void ExportToPdf(string? fullpath)
    {
        // The target file is created before the report is built, so a failure in InitReport leaves
        // an empty file at that path.
        using var fileStream = File.Create(fullpath);
        using var exportMs = new MemoryStream();
        var (ll, databaseTemplateStream) = InitReport();
        ll.Export(new ExportConfiguration(LlExportTarget.Pdf, exportMs, databaseTemplateStream));

        // The export leaves the memory stream positioned at its end, so without rewinding, CopyTo
        // would copy nothing.
        exportMs.Seek(0, SeekOrigin.Begin);
        exportMs.CopyTo(fileStream);
    }

    public void ExportToPdf(Stream? stream)
    {
        using var exportMs = new MemoryStream();
        var (ll, file) = InitReport();
        ll.Export(new ExportConfiguration(LlExportTarget.Pdf, exportMs, file));
        exportMs.Seek(0, SeekOrigin.Begin);
        exportMs.CopyTo(stream);
    }

    /// <summary>The PDF into the stream (List &amp; Label has no DevExpress export options: they are ignored).</summary>
    public void ExportToPdf(Stream? stream, DevExpress.XtraPrinting.PdfExportOptions? options) => ExportToPdf(stream);

    public ReportLinkedServiceType ReportType { get; set; }

    /// <summary>
    /// Each async call runs on the thread pool and is waited on, so this method blocks the caller
    /// until every read finishes. The connection is disposed when the method returns, after all
    /// reads that use it.
    /// </summary>
    private (LL, MemoryStream) InitReport()
    {
        var ll = ListAndLabelsModule.LLInstance!;
        var dataSource = Task.Run(() => GetDataProviderAsync(_reportParams!)).GetAwaiter().GetResult();
        using var connection = ((IConnectionProviderSqlClient)_connectionProvider!).GetDbConnection(Database.Company);
        var company = Task.Run(() => _salFirmaDao!.GetStandardFirmaDataAsync(connection)).GetAwaiter().GetResult();
        // A Lohnlauf of 0 means the current run: 0 becomes Lohnlauf.AktuellerKey, while 5 is
        // passed on as 5.
        var salaryCycleData = Task.Run(() => _salFirmaLohnlaeufeDaoV2!.GetLohnlaufQueryAsync(connection, _reportParams!.Lohnlauf == 0 ? Lohnlauf.AktuellerKey : _reportParams.Lohnlauf)).GetAwaiter().GetResult();
        var databaseTemplateBytes = Task.Run(() => _reportDao!.GetReportFileAsync(connection, ReportModel.KeyReport)).GetAwaiter().GetResult();

        // Translations are loaded before the data source and variables are registered, because
        // AddTranslations clears the dictionary of the shared instance, which can still hold texts
        // from an earlier report.
        AddTranslations(ll, connection);
        
        _dataSourceConfigurer!.ConfigureDataSource(ll, ReportModel);
        ll.DataSource = dataSource.dataProviders;
        ll.Variables.AddObject("Company", new CompanyProxy(company));
        ll.Variables.AddObject("SalaryCycle", new SalaryCycleProxy(salaryCycleData, _ci!.Language));
        ll.Variables.AddObject("ReportParameters", _reportParams);
        // Besides the three named objects, each entry of the provider's variable dictionary
        // becomes a report variable.
        ll.Variables.AddDictionary(dataSource.variables);

        ll.AutoDestination = LlPrintMode.Server + LlPrintMode.Preview;
        ll.AutoShowSelectFile = false;
        ll.AutoShowPrintOptions = false;

        // The caller receives this stream and hands it to List & Label as the project to print or
        // export.
        var databaseTemplateStream = new MemoryStream(databaseTemplateBytes);
        
        return (ll, databaseTemplateStream);
    }
    

    private async Task<(DataProviderCollection? dataProviders, Dictionary<string, object>? variables)> GetDataProviderAsync(T parameters)
    {
        // T is compared by exact type, so a subclass of a supported parameter type falls through
        // to the NotSupportedException. Old parameter types are turned into a ParameterCollection
        // by the handler, and the newer ones are passed typed, together with the culture.
        if (typeof(T) == typeof(OldBaseReportInput) || typeof(T) == typeof(OldReportInputParams))
        {
            return await _listAndLabelsReportsDataProvider!.GetDataProviderAsync(ReportModel, _reportHandler!.GetReportParameters(parameters, ReportModel));
        }
        if (typeof(T) == typeof(NewReportInputParams))
        {
            // The cast through object is needed because a generic T cannot be cast straight to a
            // concrete class.
            return await _listAndLabelsReportsDataProvider!.GetDataProviderAsync(ReportModel, (NewReportInputParams)(object)parameters, _ci);
        }
        if (typeof(T) == typeof(KurzarbeitReportParams))
        {
            return await _listAndLabelsReportsDataProvider!.GetDataProviderAsync(ReportModel, (KurzarbeitReportParams)(object)parameters, _ci);
        }

        throw new NotSupportedException($"Parameters type '{typeof(T)}' is not supported");
    }

    private void AddTranslations(LL ll, IDbConnection connection)
    {
        // The LCIDs of the neutral cultures de, fr and it tag the language-specific texts.
        var deLcid = new CultureInfo("de").LCID;
        var frLcid = new CultureInfo("fr").LCID;
        var itLcid = new CultureInfo("it").LCID;

        ll.Dictionary.Clear();
        var labels = Task.Run(() => _reportsLabelDao!.GetAllAsync(connection)).GetAwaiter().GetResult();
        foreach (SalReportLabel label in labels)
        {
            // Bezeichnung3 is added without an LCID, and Bezeichnung0, 1 and 2 are tied to German,
            // French and Italian, so each label adds four entries under the same key.
            ll.Dictionary.StaticTexts.Add(label.Key, label.Bezeichnung3);
            ll.Dictionary.StaticTexts.Add(label.Key, label.Bezeichnung0, deLcid);
            ll.Dictionary.StaticTexts.Add(label.Key, label.Bezeichnung1, frLcid);
            ll.Dictionary.StaticTexts.Add(label.Key, label.Bezeichnung2, itLcid);
        }
    }

    #region unused 

    public void CreateReport()
    {
    }

    public void Preview()
    {
    }

    public void PreviewMDI(SplitGroupPanel parent)
    {
    }

    public void Edit()
    {
    }

    #region NotUsed

    public IBasisReport SetInputParams(Parameter[] inputParams)
    {
        return this;
    }

    public IBasisReport ChangeLanguage(ISupportedIndexedCulture? ci)
    {
        return this;
    }

    public ParameterCollection Parameters => null;
    /// <summary>
    /// Reports of this class offer the same cultures as CultureInfoProvider.
    /// </summary>
    public List<ISupportedIndexedCulture> SupportedCultures() => CultureInfoProvider.SupportedCultures;

    public IBasisReport SetSubreportDataSource(Func<bool> condition, string? subreportName, XtraReport datasource)
    {
        return this;
    }

    public IBasisReport ReloadLayout()
    {
        return this;
    }

    public IBasisReport SetDataSource(Func<ParameterCollection, ReportModel, object?> datasourceFunction)
    {
        return this;
    }

    public IBasisReport SetReportData(object? reportData)
    {
        return this;
    }

    #endregion



    #endregion
}
