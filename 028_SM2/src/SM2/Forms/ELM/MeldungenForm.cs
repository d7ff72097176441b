/*
 * Shows stored salary-declaration status records in a read-only DevExpress grid and lets the user
 * query the current status of a transmission that has not finished. The SimpleGridController pulls
 * rows through LoadData, which reads the status records and attaches each record's results, and it
 * drives search, row count, column customization and refresh. LoadData also keeps the returned
 * list in _datasource, which the display-text handler reads by list index, so a load must happen
 * before that handler can produce text. Focusing a row switches the two toolbar buttons on or off.
 * The status button sends the stored request again, saves the answer and reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using Commons;
using CommonsUI;
using CommonsUI.Controllers.Grid;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NLog;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.Transmitter;
using SM2.BIZ;
using SM2.BIZ.Elm;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.UIModel;
using SM2.Properties;
using NotificationType = Payroll.Brirelio.Model.NotificationType;

namespace SM2.Forms.ELM;

internal class MeldungenForm : ModelControlBase<ElmModel>
{
    /// <summary>
    /// List returned by the most recent LoadData call; it is null until the first load and is
    /// replaced by every later one.
    /// </summary>
    private List<ElmStatusModel> _datasource;
    private readonly SimpleGridController<ElmStatusModel> _gridStatusController;
    private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
    /// <summary>
    /// The two data-access objects and the transmitter provider are resolved from the Bootstrapper
    /// container once, when the control is built.
    /// </summary>
    private readonly ELMStatus _elmStatusDao = Bootstrapper.GetInstance<ELMStatus>();
    private readonly ELMResult _elmResultDao = Bootstrapper.GetInstance<ELMResult>();
    private readonly ElmTransmitterProvider _elmTransmitterProvider = Bootstrapper.GetInstance<ElmTransmitterProvider>();
    private IContainer components;
    private CheckEdit CheckeditAbgeholt;
    private GridControl gridControlELMVorselektion;
    private GridView gridViewELMVorselektion;
    private BarManager barManager1;
    private Bar bar2;
    private BarDockControl barDockControlTop;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    private StandaloneBarDockControl standaloneBarDockControl1;
    private BarButtonItem barButtonRefreshStatus;
    private SeparatorControl separatorControl1;
    private SearchControl searchControl;
    private GridRowCountControl gridRowCountControl1;
    private GridColumn colTransmissionDate;
    private GridColumn colName;
    private GridColumn colPeriod;
    private GridColumn colId;
    private GridColumn colStatus;
    private GridColumn colWarnungen;
    private GridView gridViewResults;
    private GridColumn colResName;
    private GridColumn colResURL;
    private SimpleButton simpleButtonCustomizeColums;
    private SimpleButton simpleButtonRefresh;
    private GridColumn colGueltigBis;
    private GridColumn colBVGDate;
    private GridColumn colDeclarationsId;
    private GridColumn colElmVersion;
    private GridColumn colErsatzMeldung;
    private GridColumn colFKLohnLauf;
    private GridColumn colJobFinished;
    private GridColumn colMAKeys;
    private GridColumn colRequestId;
    private GridColumn colResponseId;
    private GridColumn colStatusReqId;
    private GridColumn colStatusResId;
    private GridColumn colTestCase;
    private GridColumn colVersicherungsTyp;
    private BarButtonItem barButtonItemShowResultDetails;

    public MeldungenForm()
    {
        InitializeComponent();
        // Both toolbar buttons stay disabled until the controller's focus callback sees a focused
        // row.
        barButtonRefreshStatus.Enabled = false;
        barButtonItemShowResultDetails.Enabled = false;
        // The controller is given LoadData as its data source and the focus and display-text
        // callbacks; Initialize(true) runs last, after all of them are registered.
        _gridStatusController =
            new SimpleGridController<ElmStatusModel>(gridControlELMVorselektion, SessionManager.Current.LoggedInUser.Loginname)
                .RowCountControl(gridRowCountControl1)
                .SearchControl(searchControl)
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .RefreshButton(simpleButtonRefresh)
                .DataSourceAction(LoadData)
                .FocusedRowChangedAction((i, item) =>
                {
                    // A status query is only offered for a focused record whose job is not marked
                    // finished.
                    barButtonRefreshStatus.Enabled = item != null && item.JobFinished == false;
                    barButtonItemShowResultDetails.Enabled = item != null;
                })
                .CustomColumnDisplayText((item, args) =>
                {
                    // The Typ field holds a combination of flags, which Render turns into a
                    // comma-separated list of descriptions.
                    if (args.Column == colVersicherungsTyp)
                    {
                        args.DisplayText = Render(item.VersicherungsTyp);
                    }
                })
                .Initialize(true);
    }

    /// <summary>
    /// The passed model is not used; the grid reloads through the controller's data source action.
    /// </summary>
    public override void ToUI(ElmModel model)
    {
        _gridStatusController.Refresh();
    }

    /// <summary>
    /// The checkbox state is passed to the status query as its only filter. Results are then
    /// fetched with one call per record, so a load costs one query plus one query for each row.
    /// </summary>
    private List<ElmStatusModel> LoadData()
    {
        _datasource = _elmStatusDao.Data(CheckeditAbgeholt.Checked);
        foreach (var elmStatusModel in _datasource) elmStatusModel.Results = _elmResultDao.GetElmResults(elmStatusModel);
        return _datasource;
    }

    private void JahresmeldungForm_Load(object sender, EventArgs e)
    {
        if (DesignMode) return;
    }

    /// <summary>
    /// LoadData runs first so that _datasource holds the list for the new checkbox state before the
    /// grid refreshes.
    /// </summary>
    private void CheckeditAbgeholt_CheckedChanged(object sender, EventArgs e)
    {
        LoadData();
        _gridStatusController.Refresh();
    }

    private void gridViewELMVorselektion_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        // ListSourceRowIndex is a position in the bound list. An index that cannot be found in
        // _datasource leaves the default text unchanged.
        if (!_datasource.TryGetValue(e.ListSourceRowIndex, out var selectedModel))
        {
            return;
        }

        // The Warnungen column has no field of its own. For a test case that is also a replacement
        // report it shows "Test," followed by the replacement text; a row with neither flag shows
        // an empty string.
        if (e.Column == colWarnungen)
        {
            var result = new List<string>();
            if (selectedModel.TestCase) result.Add("Test");
            if (selectedModel.ErsatzMeldung) result.Add(Resources.Common_Ersatzmeldung);
            e.DisplayText = string.Join(",", result);
        }
    }

    /// <summary>
    /// Returns null when no row is focused or the focused row is not an ElmStatusModel.
    /// </summary>
    private ElmStatusModel GetSelectedModel()
    {
        if (gridViewELMVorselektion.GetRow(gridViewELMVorselektion.FocusedRowHandle) is ElmStatusModel elmStatusModel)
            return elmStatusModel;
        return default;
    }

    /// <summary>
    /// Only the status button is updated here. If the focused handle gives no model, for example an
    /// empty grid, the button keeps its previous state.
    /// </summary>
    private void gridViewELMVorselektion_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
        if (gridViewELMVorselektion.GetRow(e.FocusedRowHandle) is ElmStatusModel elmStatusModel)
            barButtonRefreshStatus.Enabled = elmStatusModel.JobFinished == false;
    }

    /// <summary>
    /// The wait cursor stays on through both the remote call and the grid reload.
    /// </summary>
    private void barButtonRefreshStatus_ItemClick(object sender, ItemClickEventArgs e)
    {
        using (new WaitCursor())
        {
            try
            {
                GetStatus(GetSelectedModel());
                _gridStatusController.Refresh();
            }
            catch (FaultException<SalaryDeclarationFaultType> detail)
            {
                // SOAP faults from the transmission service are passed to the helper with their
                // typed detail. Any other exception, including parse errors in GetStatus, is shown
                // as an error message.
                var transmitterHelper = new Utils20200220();
                transmitterHelper.GetSalaryDeclarationFault(detail);
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(this, string.Format(Resources.XtraFormELMStatus_simpleButtonStatus_Click_Fehler____0_, ex.Message));
            }
        }
    }

    /// <summary>
    /// A null model produces an error message and nothing is sent. A record with a blank
    /// SalaryResponseObj is only logged as a warning. Otherwise the stored SalaryRequestObj XML is
    /// deserialized, given a new RequestContext, sent through the currently active transmitter, and
    /// the response is saved with the record's own flags, XML, employee keys and BVG date.
    /// </summary>
    private void GetStatus(ElmStatusModel statusModel)
    {
        if (statusModel == null)
        {
            NotificationHandler.ShowError(FormUtils.MainForm, Resources.XtraFormELMStatus_simpleButtonStatus_Click_);
        }
        else
        {
            Logger.Debug("Refresh status");
            var transmitter = _elmTransmitterProvider.GetActive();
            var xmlSerializer = new XmlSerializer(typeof(GetStatusFromDeclareSalaryRequest));
            Logger.Debug($"Result:{statusModel}");
            if (string.IsNullOrWhiteSpace(statusModel.SalaryResponseObj))
            {
                Logger.Warn("No SalaryResponse available");
            }
            else
            {
                var reader = new StringReader(statusModel.SalaryRequestObj);
                Logger.Debug("Deserializing SalaryRequestObj");
                var statusRequest = (GetStatusFromDeclareSalaryRequest)xmlSerializer.Deserialize(reader);
                statusRequest.RequestContext = Utils20200220.CreateRequestContext(statusRequest.RequestContext);
                Logger.Debug("Getting status for ReqId:" + statusModel.RequestId);
                var result = transmitter.GetStatusFromDeclareSalary(statusRequest);
                // The combined insurance types of all stored results are passed to Speichern with
                // the new status.
                var uar = GetUartFromResults(statusModel);
                // MAKeys is a comma-separated string of integers, so "3,7,12" becomes [3, 7, 12]
                // and an empty value becomes null. A non-numeric entry makes int.Parse throw, and
                // the caller reports it as an error.
                _elmStatusDao.Speichern(null, result, null, uar, statusModel.TestCase, statusModel.ErsatzMeldung, statusModel.OrgXML, statusModel.MAKeys.IsNullOrEmpty() ? null : statusModel.MAKeys.Split(',').ToList().ConvertAll(int.Parse), statusModel.BVGDate, null);
            }
        }
    }

    private int GetUartFromResults(ElmStatusModel model)
    {
        var results = _elmResultDao.GetElmResults(model);
        // The bitwise OR of every result's VersicherungsTyp, starting from 0. Results with types 1
        // and 4 give 5, and a record without results gives 0.
        return results.Aggregate(0, (current, elmResult) => current | elmResult.VersicherungsTyp);
    }

    /// <summary>
    /// Each flag is tested in the fixed order below, and the description of every set flag is
    /// joined with commas. A value of 0 gives an empty string.
    /// </summary>
    private string Render(int brirelioTypes)
    {
        var values = new List<string>();
        if (Utils.IsOfType(brirelioTypes, BrirelioAuswahl.AHV))
            values.Add(Utils.GetDescription(BrirelioAuswahl.AHV));
        if (Utils.IsOfType(brirelioTypes, BrirelioAuswahl.ALV))
            values.Add(Utils.GetDescription(BrirelioAuswahl.ALV));
        if (Utils.IsOfType(brirelioTypes, BrirelioAuswahl.QST))
            values.Add(Utils.GetDescription(BrirelioAuswahl.QST));
        if (Utils.IsOfType(brirelioTypes, BrirelioAuswahl.UVGANFANG))
            values.Add(Utils.GetDescription(BrirelioAuswahl.UVGANFANG));
        if (Utils.IsOfType(brirelioTypes, BrirelioAuswahl.UVGANZ))
            values.Add(Utils.GetDescription(BrirelioAuswahl.UVGANZ));
        if (Utils.IsOfType(brirelioTypes, BrirelioAuswahl.UVGOTHER))
            values.Add(Utils.GetDescription(BrirelioAuswahl.UVGOTHER));
        if (Utils.IsOfType(brirelioTypes, BrirelioAuswahl.UVGZUWEISUNG))
            values.Add(Utils.GetDescription(BrirelioAuswahl.UVGZUWEISUNG));
        if (Utils.IsOfType(brirelioTypes, BrirelioAuswahl.AHVSUPL))
            values.Add(Utils.GetDescription(BrirelioAuswahl.AHVSUPL));
        if (Utils.IsOfType(brirelioTypes, BrirelioAuswahl.KTGALV))
            values.Add(Utils.GetDescription(BrirelioAuswahl.KTGALV));
        if (Utils.IsOfType(brirelioTypes, BrirelioAuswahl.FAK))
            values.Add(Utils.GetDescription(BrirelioAuswahl.FAK));
        if (Utils.IsOfType(brirelioTypes, BrirelioAuswahl.ABZO))
            values.Add(Utils.GetDescription(BrirelioAuswahl.ABZO));
        return string.Join(",", values);
    }

    /// <summary>
    /// Adds the fault message, the fault code and every error, warning and info notification to one
    /// text. The dialog type follows the most severe part present: error, then warning, then info.
    /// All three dialogs use the same format resource.
    /// </summary>
    private void ShowSalaryDeclarationFault(FaultException<SalaryDeclarationFaultType> sdFault)
    {
        var sdt = sdFault.Detail;
        var sb = new System.Text.StringBuilder();
        sb.AppendLine(sdFault.Message);
        sb.AppendLine(Resources.XtraFormELMStatus_GetNotifications_Code__ + sdt.FaultState.Code);
        var hasError = false;
        var hasWarning = false;
        if (sdt.FaultState.Error != null)
        {
            sb.Append(GetNotifications(sdt.FaultState.Error, Resources.XtraFormELMStatus_ShowSalaryDeclarationFault_Fehler));
            hasError = true;
        }

        if (sdt.FaultState.Warning != null)
        {
            sb.Append(GetNotifications(sdt.FaultState.Warning, Resources.XtraFormELMStatus_ShowSalaryDeclarationFault_Warnung));
            hasWarning = true;
        }

        if (sdt.FaultState.Info != null)
        {
            sb.Append(GetNotifications(sdt.FaultState.Info, Resources.XtraFormELMStatus_ShowSalaryDeclarationFault_Info));
        }

        if (hasError)
            NotificationHandler.ShowError(this, string.Format(Resources.XtraFormELMStatus_simpleButtonStatus_Click_Fehler____0_, sb));
        else if (hasWarning)
            NotificationHandler.ShowWarning(this, string.Format(Resources.XtraFormELMStatus_simpleButtonStatus_Click_Fehler____0_, sb));
        else
            NotificationHandler.ShowInfo(this, string.Format(Resources.XtraFormELMStatus_simpleButtonStatus_Click_Fehler____0_, sb));
    }

    /// <summary>
    /// Each notification adds four lines: type, quality level, description and code. Callers pass
    /// only non-null arrays, so a null array is never iterated.
    /// </summary>
    private static string GetNotifications(NotificationType[] notifications, string type)
    {
        var sb = new System.Text.StringBuilder();
        foreach (var notification in notifications)
        {
            sb.AppendLine(Resources.XtraFormELMStatus_GetNotifications_Typ__ + type);
            sb.AppendLine(Resources.XtraFormELMStatus_GetNotifications_Level__ + notification.QualityLevel);
            sb.AppendLine(Resources.XtraFormELMStatus_GetNotifications_Beschreibung__ + notification.Description);
            sb.AppendLine(Resources.XtraFormELMStatus_GetNotifications_Code__ + notification.DescriptionCode);
        }

        return sb.ToString();
    }

    private void barButtonItemShowResultDetails_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Opens a non-modal details window for the focused record. The button is enabled only
        // while a row is focused.
        new ELMStatusDetailsForm().ElmStatusModel(GetSelectedModel()).Show();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        // Releases the designer-created components before the base class cleans up.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(MeldungenForm));
        gridViewResults = new GridView();
        colResName = new GridColumn();
        colResURL = new GridColumn();
        gridControlELMVorselektion = new GridControl();
        gridViewELMVorselektion = new GridView();
        colTransmissionDate = new GridColumn();
        colName = new GridColumn();
        colPeriod = new GridColumn();
        colId = new GridColumn();
        colStatus = new GridColumn();
        colWarnungen = new GridColumn();
        colGueltigBis = new GridColumn();
        colBVGDate = new GridColumn();
        colDeclarationsId = new GridColumn();
        colElmVersion = new GridColumn();
        colErsatzMeldung = new GridColumn();
        colFKLohnLauf = new GridColumn();
        colJobFinished = new GridColumn();
        colMAKeys = new GridColumn();
        colRequestId = new GridColumn();
        colResponseId = new GridColumn();
        colStatusReqId = new GridColumn();
        colStatusResId = new GridColumn();
        colTestCase = new GridColumn();
        colVersicherungsTyp = new GridColumn();
        barManager1 = new BarManager(components);
        bar2 = new Bar();
        barButtonRefreshStatus = new BarButtonItem();
        barButtonItemShowResultDetails = new BarButtonItem();
        standaloneBarDockControl1 = new StandaloneBarDockControl();
        barDockControlTop = new BarDockControl();
        barDockControlBottom = new BarDockControl();
        barDockControlLeft = new BarDockControl();
        barDockControlRight = new BarDockControl();
        CheckeditAbgeholt = new CheckEdit();
        separatorControl1 = new SeparatorControl();
        searchControl = new SearchControl();
        gridRowCountControl1 = new GridRowCountControl();
        simpleButtonCustomizeColums = new SimpleButton();
        simpleButtonRefresh = new SimpleButton();
        ((ISupportInitialize)gridViewResults).BeginInit();
        ((ISupportInitialize)gridControlELMVorselektion).BeginInit();
        ((ISupportInitialize)gridViewELMVorselektion).BeginInit();
        ((ISupportInitialize)barManager1).BeginInit();
        ((ISupportInitialize)CheckeditAbgeholt.Properties).BeginInit();
        ((ISupportInitialize)separatorControl1).BeginInit();
        ((ISupportInitialize)searchControl.Properties).BeginInit();
        SuspendLayout();
        // 
        // gridViewResults
        // 
        gridViewResults.Columns.AddRange(new GridColumn[] { colResName, colResURL });
        gridViewResults.GridControl = gridControlELMVorselektion;
        gridViewResults.Name = "gridViewResults";
        // 
        // colResName
        // 
        resources.ApplyResources(colResName, "colResName");
        colResName.Name = "colResName";
        // 
        // colResURL
        // 
        resources.ApplyResources(colResURL, "colResURL");
        colResURL.FieldName = "URL";
        colResURL.Name = "colResURL";
        // 
        // gridControlELMVorselektion
        // 
        resources.ApplyResources(gridControlELMVorselektion, "gridControlELMVorselektion");
        gridControlELMVorselektion.DataSource = typeof(ElmStatusModel);
        gridControlELMVorselektion.EmbeddedNavigator.Buttons.Append.Visible = false;
        gridControlELMVorselektion.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
        gridControlELMVorselektion.EmbeddedNavigator.Buttons.Edit.Visible = false;
        gridControlELMVorselektion.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
        gridControlELMVorselektion.EmbeddedNavigator.Buttons.NextPage.Visible = false;
        gridControlELMVorselektion.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
        gridControlELMVorselektion.EmbeddedNavigator.Buttons.Remove.Visible = false;
        gridControlELMVorselektion.EmbeddedNavigator.CustomButtons.AddRange(new NavigatorCustomButton[] { new NavigatorCustomButton((int)resources.GetObject("gridControlELMVorselektion.EmbeddedNavigator.CustomButtons"), (int)resources.GetObject("gridControlELMVorselektion.EmbeddedNavigator.CustomButtons1"), resources.GetString("gridControlELMVorselektion.EmbeddedNavigator.CustomButtons2")) });
        gridControlELMVorselektion.MainView = gridViewELMVorselektion;
        gridControlELMVorselektion.Name = "gridControlELMVorselektion";
        gridControlELMVorselektion.ViewCollection.AddRange(new BaseView[] { gridViewELMVorselektion, gridViewResults });
        // 
        // gridViewELMVorselektion
        // 
        gridViewELMVorselektion.Appearance.ViewCaption.Options.UseTextOptions = true;
        gridViewELMVorselektion.Appearance.ViewCaption.TextOptions.HAlignment = HorzAlignment.Near;
        gridViewELMVorselektion.ColumnPanelRowHeight = 40;
        gridViewELMVorselektion.Columns.AddRange(new GridColumn[] { colTransmissionDate, colName, colPeriod, colId, colStatus, colWarnungen, colGueltigBis, colBVGDate, colDeclarationsId, colElmVersion, colErsatzMeldung, colFKLohnLauf, colJobFinished, colMAKeys, colRequestId, colResponseId, colStatusReqId, colStatusResId, colTestCase, colVersicherungsTyp });
        gridViewELMVorselektion.GridControl = gridControlELMVorselektion;
        gridViewELMVorselektion.Name = "gridViewELMVorselektion";
        gridViewELMVorselektion.OptionsBehavior.Editable = false;
        gridViewELMVorselektion.OptionsBehavior.ReadOnly = true;
        gridViewELMVorselektion.OptionsCustomization.AllowGroup = false;
        gridViewELMVorselektion.OptionsSelection.EnableAppearanceFocusedCell = false;
        gridViewELMVorselektion.OptionsView.ColumnAutoWidth = false;
        gridViewELMVorselektion.OptionsView.ShowGroupPanel = false;
        gridViewELMVorselektion.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
        gridViewELMVorselektion.OptionsView.ShowIndicator = false;
        gridViewELMVorselektion.RowHeight = 25;
        gridViewELMVorselektion.ScrollStyle = ScrollStyleFlags.LiveVertScroll;
        gridViewELMVorselektion.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(colTransmissionDate, DevExpress.Data.ColumnSortOrder.Descending) });
        gridViewELMVorselektion.ViewCaptionHeight = 35;
        gridViewELMVorselektion.FocusedRowChanged += gridViewELMVorselektion_FocusedRowChanged;
        gridViewELMVorselektion.CustomColumnDisplayText += gridViewELMVorselektion_CustomColumnDisplayText;
        // 
        // colTransmissionDate
        // 
        resources.ApplyResources(colTransmissionDate, "colTransmissionDate");
        colTransmissionDate.DisplayFormat.FormatString = "g";
        colTransmissionDate.DisplayFormat.FormatType = FormatType.DateTime;
        colTransmissionDate.FieldName = "TransmissionDate";
        colTransmissionDate.Name = "colTransmissionDate";
        // 
        // colName
        // 
        resources.ApplyResources(colName, "colName");
        colName.FieldName = "Name";
        colName.Name = "colName";
        // 
        // colPeriod
        // 
        resources.ApplyResources(colPeriod, "colPeriod");
        colPeriod.FieldName = "Period";
        colPeriod.Name = "colPeriod";
        // 
        // colId
        // 
        resources.ApplyResources(colId, "colId");
        colId.FieldName = "Id";
        colId.Name = "colId";
        // 
        // colStatus
        // 
        resources.ApplyResources(colStatus, "colStatus");
        colStatus.FieldName = "Status";
        colStatus.Name = "colStatus";
        // 
        // colWarnungen
        // 
        resources.ApplyResources(colWarnungen, "colWarnungen");
        colWarnungen.Name = "colWarnungen";
        // 
        // colGueltigBis
        // 
        resources.ApplyResources(colGueltigBis, "colGueltigBis");
        colGueltigBis.FieldName = "GueltigBis";
        colGueltigBis.Name = "colGueltigBis";
        // 
        // colBVGDate
        // 
        resources.ApplyResources(colBVGDate, "colBVGDate");
        colBVGDate.FieldName = "BVGDate";
        colBVGDate.Name = "colBVGDate";
        // 
        // colDeclarationsId
        // 
        resources.ApplyResources(colDeclarationsId, "colDeclarationsId");
        colDeclarationsId.FieldName = "DeclarationsId";
        colDeclarationsId.Name = "colDeclarationsId";
        // 
        // colElmVersion
        // 
        resources.ApplyResources(colElmVersion, "colElmVersion");
        colElmVersion.FieldName = "ElmVersion";
        colElmVersion.Name = "colElmVersion";
        colElmVersion.OptionsColumn.ShowInCustomizationForm = false;
        // 
        // colErsatzMeldung
        // 
        resources.ApplyResources(colErsatzMeldung, "colErsatzMeldung");
        colErsatzMeldung.FieldName = "ErsatzMeldung";
        colErsatzMeldung.Name = "colErsatzMeldung";
        // 
        // colFKLohnLauf
        // 
        resources.ApplyResources(colFKLohnLauf, "colFKLohnLauf");
        colFKLohnLauf.FieldName = "FKLohnLauf";
        colFKLohnLauf.Name = "colFKLohnLauf";
        colFKLohnLauf.OptionsColumn.ShowInCustomizationForm = false;
        // 
        // colJobFinished
        // 
        resources.ApplyResources(colJobFinished, "colJobFinished");
        colJobFinished.FieldName = "JobFinished";
        colJobFinished.Name = "colJobFinished";
        // 
        // colMAKeys
        // 
        resources.ApplyResources(colMAKeys, "colMAKeys");
        colMAKeys.FieldName = "MAKeys";
        colMAKeys.Name = "colMAKeys";
        colMAKeys.OptionsColumn.ShowInCustomizationForm = false;
        // 
        // colRequestId
        // 
        resources.ApplyResources(colRequestId, "colRequestId");
        colRequestId.FieldName = "RequestId";
        colRequestId.Name = "colRequestId";
        colRequestId.OptionsColumn.ShowInCustomizationForm = false;
        // 
        // colResponseId
        // 
        resources.ApplyResources(colResponseId, "colResponseId");
        colResponseId.FieldName = "ResponseId";
        colResponseId.Name = "colResponseId";
        colResponseId.OptionsColumn.ShowInCustomizationForm = false;
        // 
        // colStatusReqId
        // 
        resources.ApplyResources(colStatusReqId, "colStatusReqId");
        colStatusReqId.FieldName = "StatusReqId";
        colStatusReqId.Name = "colStatusReqId";
        colStatusReqId.OptionsColumn.ShowInCustomizationForm = false;
        // 
        // colStatusResId
        // 
        resources.ApplyResources(colStatusResId, "colStatusResId");
        colStatusResId.FieldName = "StatusResId";
        colStatusResId.Name = "colStatusResId";
        colStatusResId.OptionsColumn.ShowInCustomizationForm = false;
        // 
        // colTestCase
        // 
        resources.ApplyResources(colTestCase, "colTestCase");
        colTestCase.FieldName = "TestCase";
        colTestCase.Name = "colTestCase";
        // 
        // colVersicherungsTyp
        // 
        colVersicherungsTyp.AppearanceCell.Options.UseTextOptions = true;
        colVersicherungsTyp.AppearanceCell.TextOptions.WordWrap = WordWrap.Wrap;
        resources.ApplyResources(colVersicherungsTyp, "colVersicherungsTyp");
        colVersicherungsTyp.FieldName = "Typ";
        colVersicherungsTyp.Name = "colVersicherungsTyp";
        // 
        // barManager1
        // 
        barManager1.Bars.AddRange(new Bar[] { bar2 });
        barManager1.DockControls.Add(barDockControlTop);
        barManager1.DockControls.Add(barDockControlBottom);
        barManager1.DockControls.Add(barDockControlLeft);
        barManager1.DockControls.Add(barDockControlRight);
        barManager1.DockControls.Add(standaloneBarDockControl1);
        barManager1.Form = this;
        barManager1.Items.AddRange(new BarItem[] { barButtonRefreshStatus, barButtonItemShowResultDetails });
        barManager1.MaxItemId = 3;
        // 
        // bar2
        // 
        bar2.BarName = "Main menu";
        bar2.DockCol = 0;
        bar2.DockRow = 0;
        bar2.DockStyle = BarDockStyle.Standalone;
        bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonRefreshStatus, BarItemPaintStyle.CaptionGlyph), new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItemShowResultDetails, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph) });
        bar2.OptionsBar.AllowQuickCustomization = false;
        bar2.OptionsBar.DisableClose = true;
        bar2.OptionsBar.DisableCustomization = true;
        bar2.OptionsBar.DrawBorder = false;
        bar2.OptionsBar.DrawDragBorder = false;
        bar2.OptionsBar.MultiLine = true;
        bar2.OptionsBar.UseWholeRow = true;
        bar2.StandaloneBarDockControl = standaloneBarDockControl1;
        resources.ApplyResources(bar2, "bar2");
        // 
        // barButtonRefreshStatus
        // 
        resources.ApplyResources(barButtonRefreshStatus, "barButtonRefreshStatus");
        barButtonRefreshStatus.Id = 1;
        barButtonRefreshStatus.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonRefreshStatus.ImageOptions.SvgImage");
        barButtonRefreshStatus.Name = "barButtonRefreshStatus";
        barButtonRefreshStatus.ItemClick += barButtonRefreshStatus_ItemClick;
        // 
        // barButtonItemShowResultDetails
        // 
        resources.ApplyResources(barButtonItemShowResultDetails, "barButtonItemShowResultDetails");
        barButtonItemShowResultDetails.Id = 2;
        barButtonItemShowResultDetails.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemShowResultDetails.ImageOptions.SvgImage");
        barButtonItemShowResultDetails.Name = "barButtonItemShowResultDetails";
        barButtonItemShowResultDetails.ItemClick += barButtonItemShowResultDetails_ItemClick;
        // 
        // standaloneBarDockControl1
        // 
        standaloneBarDockControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
        standaloneBarDockControl1.Appearance.Options.UseBackColor = true;
        standaloneBarDockControl1.CausesValidation = false;
        resources.ApplyResources(standaloneBarDockControl1, "standaloneBarDockControl1");
        standaloneBarDockControl1.Manager = barManager1;
        standaloneBarDockControl1.Name = "standaloneBarDockControl1";
        // 
        // barDockControlTop
        // 
        barDockControlTop.CausesValidation = false;
        resources.ApplyResources(barDockControlTop, "barDockControlTop");
        barDockControlTop.Manager = barManager1;
        // 
        // barDockControlBottom
        // 
        barDockControlBottom.CausesValidation = false;
        resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
        barDockControlBottom.Manager = barManager1;
        // 
        // barDockControlLeft
        // 
        barDockControlLeft.CausesValidation = false;
        resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
        barDockControlLeft.Manager = barManager1;
        // 
        // barDockControlRight
        // 
        barDockControlRight.CausesValidation = false;
        resources.ApplyResources(barDockControlRight, "barDockControlRight");
        barDockControlRight.Manager = barManager1;
        // 
        // CheckeditAbgeholt
        // 
        resources.ApplyResources(CheckeditAbgeholt, "CheckeditAbgeholt");
        CheckeditAbgeholt.Name = "CheckeditAbgeholt";
        CheckeditAbgeholt.Properties.AutoWidth = true;
        CheckeditAbgeholt.Properties.Caption = resources.GetString("CheckeditAbgeholt.Properties.Caption");
        CheckeditAbgeholt.CheckedChanged += CheckeditAbgeholt_CheckedChanged;
        // 
        // separatorControl1
        // 
        resources.ApplyResources(separatorControl1, "separatorControl1");
        separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
        separatorControl1.Name = "separatorControl1";
        // 
        // searchControl
        // 
        resources.ApplyResources(searchControl, "searchControl");
        searchControl.Name = "searchControl";
        searchControl.Properties.Buttons.AddRange(new EditorButton[] { new DevExpress.XtraEditors.Repository.ClearButton(), new DevExpress.XtraEditors.Repository.SearchButton() });
        // 
        // gridRowCountControl1
        // 
        resources.ApplyResources(gridRowCountControl1, "gridRowCountControl1");
        gridRowCountControl1.Name = "gridRowCountControl1";
        // 
        // simpleButtonCustomizeColums
        // 
        resources.ApplyResources(simpleButtonCustomizeColums, "simpleButtonCustomizeColums");
        simpleButtonCustomizeColums.ImageOptions.Location = ImageLocation.TopLeft;
        simpleButtonCustomizeColums.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage");
        simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
        // 
        // simpleButtonRefresh
        // 
        resources.ApplyResources(simpleButtonRefresh, "simpleButtonRefresh");
        simpleButtonRefresh.ImageOptions.Location = ImageLocation.TopLeft;
        simpleButtonRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage");
        simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        simpleButtonRefresh.Name = "simpleButtonRefresh";
        // 
        // $this
        // 
        resources.ApplyResources(this, "$this");
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(simpleButtonCustomizeColums);
        Controls.Add(simpleButtonRefresh);
        Controls.Add(gridRowCountControl1);
        Controls.Add(searchControl);
        Controls.Add(separatorControl1);
        Controls.Add(standaloneBarDockControl1);
        Controls.Add(CheckeditAbgeholt);
        Controls.Add(gridControlELMVorselektion);
        Controls.Add(barDockControlLeft);
        Controls.Add(barDockControlRight);
        Controls.Add(barDockControlBottom);
        Controls.Add(barDockControlTop);
        Name = "MeldungenForm";
        Load += JahresmeldungForm_Load;
        ((ISupportInitialize)gridViewResults).EndInit();
        ((ISupportInitialize)gridControlELMVorselektion).EndInit();
        ((ISupportInitialize)gridViewELMVorselektion).EndInit();
        ((ISupportInitialize)barManager1).EndInit();
        ((ISupportInitialize)CheckeditAbgeholt.Properties).EndInit();
        ((ISupportInitialize)separatorControl1).EndInit();
        ((ISupportInitialize)searchControl.Properties).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
