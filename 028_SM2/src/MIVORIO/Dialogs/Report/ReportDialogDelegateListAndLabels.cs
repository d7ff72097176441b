/*
 * Connects a report dialog to the List & Label engine so a stored report project can be previewed,
 * exported from the preview, or opened in the designer and saved back. Viewing and editing follow
 * the same path. Both collect the parameters and build data providers plus extra variables. Over
 * one client-database connection they load the company, the salary cycle, the project bytes and
 * the label translations, then hand everything to the shared ListLabel instance. The _isProcessing
 * flag and the disabled buttons keep a second click from starting another run while one is busy.
 * Export actions registered on the preview reuse the engine and project stream captured while
 * viewing.
 */
using Commons;
using Commons.API;
using Commons.API.Service;
using combit.Reporting;
using combit.Reporting.DataProviders;
using CommonsUI;
using CommonsUI.Dialogs;
using CommonsUI.ExportOptionsOptionsStore;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using Payroll.DataAccess.Dao;
using Payroll.DataAccess.DaoV2;
using Payroll.DataAccess.Entities;
using Payroll.DataAccess.Proxies;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Reports;
using SM2.BIZ.Reports.Parameters;
using SM2.BIZ.Reports.Parameters;
using SM2.Forms;
using SM2.Forms.Main;
using SM2.Properties;
using SM2.Reports.Extensions;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using SM2.Reports.ListAndLabels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraReports.Extensions;

namespace SM2.Dialogs.Report;

/// <summary>
/// T selects the data-provider path in GetDataProviderAsync; only four concrete parameter types are
/// handled there, and any other T throws NotSupportedException when a report is viewed or edited.
/// </summary>
internal class ReportDialogDelegateListAndLabels<T>(
  ReportHandlerBase<T> reportHandler,
  ReportModel model,
  Func<MainForm, T> getParams,
  Func<bool> validate)
  : ReportDialogDelegate<T>(reportHandler, model, getParams, validate)
  where T : IReportParams
{
  /// <summary>
  /// Services are resolved from the Bootstrapper container once per delegate instance, at
  /// construction.
  /// </summary>
  private readonly IConnectionProvider _connectionProvider = Bootstrapper.GetInstance<IConnectionProvider>();
  private readonly ReportDaoV2 _reportDao = Bootstrapper.GetInstance<ReportDaoV2>();
  private readonly FirmaDaoV2 _salFirmaDao = Bootstrapper.GetInstance<FirmaDaoV2>();
  private readonly ReportsLabelDaoV2 _reportsLabelDao = Bootstrapper.GetInstance<ReportsLabelDaoV2>();
  private readonly FirmaLohnlaeufeDaoV2 _salFirmaLohnlaeufeDaoV2 = Bootstrapper.GetInstance<FirmaLohnlaeufeDaoV2>();
  private readonly ListAndLabelsReportsDataProvider _listAndLabelsReportsDataProvider = Bootstrapper.GetInstance<ListAndLabelsReportsDataProvider>();
  private readonly ListAndLabelsDataSourceConfigurer _dataSourceConfigurer = new ListAndLabelsDataSourceConfigurer();
  /// <summary>
  /// Set while a view or edit run is in progress; both handlers check it first and clear it after
  /// ExecuteAsync returns.
  /// </summary>
  private bool _isProcessing;
  /// <summary>
  /// The storage key includes the current client name, so each client keeps its own last-used CSV
  /// export settings.
  /// </summary>
  private readonly CommonsUI.ExportOptionsOptionsStore.ExportOptionsStoreController<CsvOptions> _csvStoreController = new ExportOptionsStoreController<CsvOptions>($"{SessionManager.Current.Credentials.Client.Name}_ListAndLabels_CSVOptions");
  /// <summary>
  /// These cultures supply the LCIDs used for the designer languages and for the per-language
  /// static texts in AddTranslationsAsync.
  /// </summary>
  private readonly CultureInfo _de = new CultureInfo("de");
  private readonly CultureInfo _it = new CultureInfo("it");
  private readonly CultureInfo _fr = new CultureInfo("fr");
  private readonly CultureInfo _en = new CultureInfo("en");

  /// <summary>
  /// This is an async void event handler, so a click that arrives while a run is active simply
  /// returns.
  /// </summary>
  protected override async void DoViewReport(object sender, EventArgs e)
  {
    if (this._isProcessing)
      return;
    this._isProcessing = true;
    this._simpleButtonDrucken.Enabled = false;
    this._simpleButtonEdit.Enabled = false;
    // UIAsyncAction runs the business lambda with a progress text, runs _validate through
    // Validate, and calls the optional post-process hook through PostProcess.
    await new UIAsyncAction(MainForm, Resources.ReportDialogDelegateListAndLabels_DoViewReport_Auswertung_wird_generiert).BusinessAction((Func<UIAsyncActionArgs, Task<bool>>) (async args =>
    {
      try
      {
        MemoryStream ms;
        T parameters = this.GetParams();
        (DataProviderCollection, Dictionary<string, object>) datasource = await this.GetDataProviderAsync(parameters);
        ListLabel ll = ListAndLabelsModule.LLInstance;
        ll.Language = this.GetLanguage((IReportParams) parameters);
        SalFirma notCacheFirmaEntity;
        SalFirmaLohnlaeufe salaryCycle;
        byte[] reportFile;
        // A single connection serves every database read. ms is kept outside the using block
        // because the preview's export actions read the project from it later.
        using (IDbConnection connection = ((IConnectionProviderSqlClient) this._connectionProvider).GetDbConnection(Database.ClientDB))
        {
          notCacheFirmaEntity = await this._salFirmaDao.GetStandardFirmaDataAsync(connection);
          // A Lohnlauf of 0 or less means none was chosen, so the current salary cycle key is used
          // instead.
          salaryCycle = await this._salFirmaLohnlaeufeDaoV2.GetLohnlaufQueryAsync(connection, parameters.Lohnlauf > 0 ? parameters.Lohnlauf : Lohnlauf.AktuellerKey);
          // If the project comes back null, the MemoryStream constructor throws, and the exception
          // reaches the generic catch below.
          reportFile = await this._reportDao.GetReportFileAsync(connection, this._model.KeyReport);
          ms = new MemoryStream(reportFile);
          await this.AddTranslationsAsync(ll, connection);
        }
        // The engine is configured for this model before the data source and the variables are
        // attached.
        this._dataSourceConfigurer.ConfigureDataSource(ll, this._model);
        ll.DataSource = (object) datasource.Item1;
        // Report projects address these objects by the names "Company", "SalaryCycle" and
        // "ReportParameters".
        ll.Variables.AddObject<CompanyProxy>("Company", new CompanyProxy(notCacheFirmaEntity));
        ll.Variables.AddObject<SalaryCycleProxy>("SalaryCycle", new SalaryCycleProxy(salaryCycle, parameters.Language));
        ll.Variables.AddObject<T>("ReportParameters", parameters);
        ll.Variables.AddDictionary(datasource.Item2);
        // OverwriteProjectSettings forces the preview destination over whatever the project
        // stores. The two Auto flags below suppress file and print dialogs, because the project
        // comes from a stream.
        ll.AutoDestination = LlPrintMode.PreviewEx | LlPrintMode.OverwriteProjectSettings;
        ll.AutoShowSelectFile = false;
        ll.AutoShowPrintOptions = false;
        using (MemoryStream memoryStream = new MemoryStream())
        {
          // The preview is rendered into memoryStream, while the project itself is read from ms.
          ll.Export(new ExportConfiguration(LlExportTarget.Preview, (Stream) memoryStream, (Stream) ms));
          // The action runs when the user picks an export format in the preview control. CSV goes
          // to ExportCsv and every other format goes to Export, both reusing the captured ll and
          // ms.
          this._llPreviewControl.AddAction((Action<LlExportTarget, MemoryStream>) ((type, stream) =>
          {
            if (type == LlExportTarget.Csv)
              this.ExportCsv(ll, stream, (Stream) ms);
            else
              this.Export(ll, type, stream, (Stream) ms);
          })).AddData(memoryStream);
        }
        return true;
      }
      catch (LL_User_Aborted_Exception)
      {
        return false;
      }
      catch (LLSTG_NoStorage_Exception)
      {
        throw;
      }
      catch (LL_CfgNotFound_Exception)
      {
        throw;
      }
      catch (Exception)
      {
        // Any other failure restarts the shared engine module before the exception propagates.
        ListAndLabelsModule.Restart();
        throw;
      }
    })).Validate((Func<UIAsyncActionArgs, bool>) (args => this._validate())).PostProcess((Action<UIAsyncActionArgs>) (args => this._postProcessEditViewAction?.Invoke())).ExecuteAsync();
    this._simpleButtonDrucken.Enabled = true;
    this._simpleButtonEdit.Enabled = true;
    this._isProcessing = false;
  }

  /// <summary>
  /// Loads the stored CSV options and shows the options dialog. On OK it saves the choice, maps it
  /// to TXT export parameters, exports into stream and writes the bytes to the chosen file.
  /// </summary>
  private void ExportCsv(ListLabel ll, MemoryStream stream, Stream ms)
  {
    ExportOptionsStoreController<CsvOptions> csvStoreController = this._csvStoreController;
    CsvOptions storedOptions = csvStoreController.Load();
    // These defaults apply when no options have been stored yet for this client.
    if (storedOptions == null)
    {
      storedOptions = new CsvOptions();
      storedOptions.OhneHeader = false;
      storedOptions.TextExportMode = TextExportMode.Value;
      storedOptions.Separator = ",";
      storedOptions.QuoteStringsWithSeparators = false;
      storedOptions.EncodingCodePage = Encoding.UTF8.CodePage;
    }
    CsvOptions csvOptions = storedOptions;
    // Only ASCII, UTF-8 and UTF-16 are offered, matching the three charset branches below.
    List<Encoding> supportedEncodings = new List<Encoding>();
    supportedEncodings.Add(Encoding.ASCII);
    supportedEncodings.Add(Encoding.UTF8);
    supportedEncodings.Add(Encoding.Unicode);
    CsvExportOptionsDialog exportOptionsDialog = new CsvExportOptionsDialog()
    {
      CsvOptions = csvOptions
    }.SetSupportedEncodings(supportedEncodings).HideTextExportMode();
    if (((Form) exportOptionsDialog).ShowDialog() == DialogResult.OK)
    {
      try
      {
        // The options are saved before the export runs, so they persist even if the export then
        // fails.
        csvStoreController.Save(exportOptionsDialog.CsvOptions);
        CsvOptions selectedOptions = exportOptionsDialog.CsvOptions;
        ll.Core.LlXSetParameter(LlExtensionType.Export, "TXT", "TXT.IgnoreHeaderFooterLines", selectedOptions.OhneHeader ? "1" : "2");
        // Comma and semicolon pass through unchanged. An empty string or a space maps to BLANK,
        // and the two-character string "/t" maps to TAB. Any other value, for example "|", falls
        // back to a comma.
        switch (selectedOptions.Separator)
        {
          case ",":
          case ";":
            ll.Core.LlXSetParameter(LlExtensionType.Export, "TXT", "TXT.SeparatorChar", selectedOptions.Separator);
            break;
          case "":
          case " ":
            ll.Core.LlXSetParameter(LlExtensionType.Export, "TXT", "TXT.SeparatorChar", "BLANK");
            break;
          case "/t":
            ll.Core.LlXSetParameter(LlExtensionType.Export, "TXT", "TXT.SeparatorChar", "TAB");
            break;
          default:
            ll.Core.LlXSetParameter(LlExtensionType.Export, "TXT", "TXT.SeparatorChar", ",");
            break;
        }
        ll.Core.LlXSetParameter(LlExtensionType.Export, "TXT", "TXT.FrameChar", selectedOptions.QuoteStringsWithSeparators ? "\"" : "NONE");
        // The TXT charset and the engine's LanguageCodePage are set together. A code page outside
        // the three offered falls back to UTF-8.
        if (selectedOptions.EncodingCodePage == Encoding.UTF8.CodePage)
        {
          ll.Core.LlXSetParameter(LlExtensionType.Export, "TXT", "TXT.Charset", "UTF8");
          ll.Core.LlSetOption(LlOption.LanguageCodePage, Encoding.UTF8.CodePage);
        }
        else if (selectedOptions.EncodingCodePage == Encoding.ASCII.CodePage)
        {
          ll.Core.LlXSetParameter(LlExtensionType.Export, "TXT", "TXT.Charset", "ASCII");
          ll.Core.LlSetOption(LlOption.LanguageCodePage, Encoding.ASCII.CodePage);
        }
        else if (selectedOptions.EncodingCodePage == Encoding.Unicode.CodePage)
        {
          ll.Core.LlXSetParameter(LlExtensionType.Export, "TXT", "TXT.Charset", "UNICODE");
          ll.Core.LlSetOption(LlOption.LanguageCodePage, Encoding.Unicode.CodePage);
        }
        else
        {
          ll.Core.LlXSetParameter(LlExtensionType.Export, "TXT", "TXT.Charset", "UTF8");
          ll.Core.LlSetOption(LlOption.LanguageCodePage, Encoding.UTF8.CodePage);
        }
        ll.Core.LlXSetParameter(LlExtensionType.Export, "TXT", "TXT.IgnoreLinewrapForDataOnlyExport", "1");
        ll.Export(new ExportConfiguration(LlExportTarget.Csv, (Stream) stream, ms));
        // The whole content of stream is written to the file; an existing file at that path is
        // replaced.
        System.IO.File.WriteAllBytes(exportOptionsDialog.CsvOptions.CsvFile, stream.ToArray());
      }
      catch (Exception ex)
      {
        // The method returns here, so a failed export never tries to open the file.
        NotificationHandler.ShowError((Control) FormUtils.MainForm, string.Format(Resources.ExportForm_barButtonItemJsonExport_ItemClick_Fehler_beim_Export__0_, (object) ex.Message));
        return;
      }
      // The file is opened through Process.Start only when the dialog's OpenFile option was set.
      if (exportOptionsDialog.CsvOptions.OpenFile)
        Process.Start(exportOptionsDialog.CsvOptions.CsvFile);
    }
  }

  /// <summary>
  /// Asks for a target path first and exports only after the user confirms, then copies the
  /// exported bytes into the chosen file and offers to open it.
  /// </summary>
  private void Export(ListLabel ll, LlExportTarget type, MemoryStream stream, Stream ms)
  {
    XtraSaveFileDialog xtraSaveFileDialog = new XtraSaveFileDialog();
    // The filter text comes from GetExtension, so CSV exports passing through here would get the
    // txt filter.
    xtraSaveFileDialog.Filter = this.GetExtension(type);
    xtraSaveFileDialog.CheckPathExists = true;
    XtraSaveFileDialog dialog = xtraSaveFileDialog;
    if (((CommonDialog) dialog).ShowDialog() != DialogResult.OK)
      return;
    // If the save dialog is cancelled, the method has already returned and no export takes place.
    ll.Export(new ExportConfiguration(type, (Stream) stream, ms));
    Stream content;
    // If OpenFile yields null, nothing is written and no open prompt appears.
    if ((content = dialog.OpenFile()) == null)
      return;
    // The stream is rewound so CopyTo starts at the first byte, whatever position the export left
    // it at.
    stream.Seek(0L, SeekOrigin.Begin);
    stream.CopyTo(content);
    content.Close();
    if (XtraMessageBox.Show(string.Format(Resources.ReportDialogDelegateListAndLabels_DoViewReport_Möchten_Sie_die_Datei___0___öffnen_, (object) ((FileDialogBase) dialog).FileName), Resources.ReportDialogDelegateListAndLabels_DoViewReport_Datei_öffnen, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
      return;
    Process.Start(((FileDialogBase) dialog).FileName);
  }

  /// <summary>
  /// The buttons are disabled before the busy check. When a second click is ignored, the run
  /// already in progress re-enables them as it finishes.
  /// </summary>
  protected override async void DoEditReport(object sender, EventArgs e)
  {
    this._simpleButtonEdit.Enabled = false;
    this._simpleButtonDrucken.Enabled = false;
    if (this._isProcessing)
      return;
    this._isProcessing = true;
    // Unlike viewing, there is no Validate step here; any exception restarts the engine through
    // ExceptionProcess.
    await new UIAsyncAction(MainForm, Resources.ReportDialogDelegateListAndLabels_DoEditReport_Auswertungseditor_wird_geöffnet).BusinessAction((Func<UIAsyncActionArgs, Task<bool>>) (async args =>
    {
      using (IDbConnection connection = ((IConnectionProviderSqlClient) this._connectionProvider).GetDbConnection(Database.ClientDB))
      {
        T _params = this.GetParams();
        SalFirma firma = await this._salFirmaDao.GetStandardFirmaDataAsync(connection);
        // This uses the same fallback as viewing: a Lohnlauf of 0 or less selects the current
        // salary cycle.
        SalFirmaLohnlaeufe salaryCycle = await this._salFirmaLohnlaeufeDaoV2.GetLohnlaufQueryAsync(connection, _params.Lohnlauf > 0 ? _params.Lohnlauf : Lohnlauf.AktuellerKey);
        (DataProviderCollection, Dictionary<string, object>) dictionary = await this.GetDataProviderAsync(_params);
        using (MemoryStream memoryStream = new MemoryStream())
        {
          byte[] byteList = await this._reportDao.GetReportFileAsync(connection, this._model.KeyReport);
          // When no project is stored, the designer receives an empty stream instead of failing.
          if (byteList != null)
            memoryStream.Write(byteList, 0, byteList.Length);
          ListLabel ll = ListAndLabelsModule.LLInstance;
          this._dataSourceConfigurer.ConfigureDataSource(ll, this._model);
          ll.Language = this.GetLanguage((IReportParams) _params);
          ll.DataSource = (object) dictionary.Item1;
          ll.Variables.AddObject<CompanyProxy>("Company", new CompanyProxy(firma));
          ll.Variables.AddObject<SalaryCycleProxy>("SalaryCycle", new SalaryCycleProxy(salaryCycle, _params.Language));
          ll.Variables.AddObject<T>("ReportParameters", _params);
          ll.Variables.AddDictionary(dictionary.Item2);
          // These four designer languages match the LCIDs that AddTranslationsAsync fills with
          // static texts.
          ll.DesignerWorkspace.DesignerLanguages.Add(this._de.LCID);
          ll.DesignerWorkspace.DesignerLanguages.Add(this._it.LCID);
          ll.DesignerWorkspace.DesignerLanguages.Add(this._fr.LCID);
          ll.DesignerWorkspace.DesignerLanguages.Add(this._en.LCID);
          await this.AddTranslationsAsync(ll, connection);
          ll.AutoShowSelectFile = false;
          // Design works on memoryStream, and its contents are saved back under the model's report
          // key afterwards, so every designer session rewrites the stored project.
          ll.Design(LlProject.List, (Stream) memoryStream);
          await this._reportDao.SaveReportFileAsync(connection, this._model.KeyReport, memoryStream.ToArray());
          return true;
        }
      }
    })).PostProcess((Action<UIAsyncActionArgs>) (args => this._postProcessEditViewAction?.Invoke())).ExceptionProcess((Action<UIAsyncActionArgs, Exception>) ((args, ex) => ListAndLabelsModule.Restart())).ExecuteAsync();
    this._simpleButtonEdit.Enabled = true;
    this._simpleButtonDrucken.Enabled = true;
    this._isProcessing = false;
  }

  /// <summary>
  /// Maps an export target to a save-dialog filter from the resources. CSV uses the txt filter, and
  /// any target not listed gets the all-files filter.
  /// </summary>
  private string GetExtension(LlExportTarget target)
  {
    switch (target)
    {
      case LlExportTarget.Pdf:
        return Resources.ReportDialogDelegateListAndLabels_GetExtension_Pdf_Dateien____pdf____pdf;
      case LlExportTarget.Rtf:
        return Resources.ReportDialogDelegateListAndLabels_GetExtension_Rtf_Dateien____rtf____rtf;
      case LlExportTarget.Bmp:
        return Resources.ReportDialogDelegateListAndLabels_GetExtension_Bmp_Dateien____bmp____bmp;
      case LlExportTarget.Jpg:
        return Resources.ReportDialogDelegateListAndLabels_GetExtension_Jpg_Dateien____jpg____jpg;
      case LlExportTarget.Png:
        return Resources.ReportDialogDelegateListAndLabels_GetExtension_Png_Dateien____png____png;
      case LlExportTarget.Xls:
        return Resources.ReportDialogDelegateListAndLabels_GetExtension_Xls_Dateien____xls____xls;
      case LlExportTarget.Xlsx:
        return Resources.ReportDialogDelegateListAndLabels_GetExtension_Xlsx_Dateien____xlsx____xlsx;
      case LlExportTarget.Docx:
        return Resources.ReportDialogDelegateListAndLabels_GetExtension_Docx_Dateien____docx____docx;
      case LlExportTarget.Svg:
        return Resources.ReportDialogDelegateListAndLabels_GetExtension_Svg_Dateien____svg____svg;
      case LlExportTarget.Csv:
        return Resources.ReportDialogDelegateListAndLabels_GetExtension_Txt_Dateien____txt____txt;
      case LlExportTarget.Project:
        return Resources.ReportDialogDelegateListAndLabels_GetExtension_Preview_Dateien____ll____ll;
      case LlExportTarget.Json:
        return Resources.ReportDialogDelegateListAndLabels_GetExtension_Json_Dateien____json____json;
      default:
        return Resources.ReportDialogDelegateListAndLabels_GetExtension_Alle_Dateien__________;
    }
  }

  /// <summary>
  /// Only English, Italian and French are mapped explicitly; German and every other value fall back
  /// to German.
  /// </summary>
  private LlLanguage GetLanguage(IReportParams parameters)
  {
    switch (parameters.Language)
    {
      case Language.Englisch:
        return LlLanguage.English;
      case Language.Italienisch:
        return LlLanguage.Italian;
      case Language.Franzoesisch:
        return LlLanguage.French;
      default:
        return LlLanguage.German;
    }
  }

  /// <summary>
  /// Dispatches on the runtime type of T. The two old input types pass through the report handler's
  /// GetReportParameters first. NewReportInputParams and KurzarbeitReportParams go straight to the
  /// provider together with Ci.
  /// </summary>
  private async Task<(DataProviderCollection, Dictionary<string, object>)> GetDataProviderAsync(
    T parameters)
  {
    if (typeof (T) == typeof (OldBaseReportInput) || typeof (T) == typeof (OldReportInputParams))
      return await this._listAndLabelsReportsDataProvider.GetDataProviderAsync(this._model, this._reportHandler.GetReportParameters(parameters, this._model));
    if (typeof (T) == typeof (NewReportInputParams))
      return await this._listAndLabelsReportsDataProvider.GetDataProviderAsync(this._model, (NewReportInputParams) (object) parameters, this.Ci);
    if (typeof (T) == typeof (KurzarbeitReportParams))
      return await this._listAndLabelsReportsDataProvider.GetDataProviderAsync(this._model, (KurzarbeitReportParams) (object) parameters, this.Ci);
    throw new NotSupportedException(string.Format("Parameters type '{0}' is not supported", (object) typeof (T)));
  }

  /// <summary>
  /// The dictionary is cleared first because the engine instance is shared, so repeated calls
  /// replace the translations rather than adding to them. Each label key gets Bezeichnung3 as its
  /// default text, plus Bezeichnung0 for German, Bezeichnung1 for French and Bezeichnung2 for
  /// Italian.
  /// </summary>
  private async Task AddTranslationsAsync(ListLabel ll, IDbConnection connection)
  {
    ll.Dictionary.Clear();
    foreach (SalReportLabel label in await this._reportsLabelDao.GetAllAsync(connection))
    {
      ((ITranslationList) ll.Dictionary.StaticTexts).Add(label.Key, label.Bezeichnung3);
      ((ITranslationList) ll.Dictionary.StaticTexts).Add(label.Key, label.Bezeichnung0, this._de.LCID);
      ((ITranslationList) ll.Dictionary.StaticTexts).Add(label.Key, label.Bezeichnung1, this._fr.LCID);
      ((ITranslationList) ll.Dictionary.StaticTexts).Add(label.Key, label.Bezeichnung2, this._it.LCID);
    }
  }
}
