/*
 * Drives the screen that generates, previews, deletes and sends salary sheets for the employees
 * selected in a grid. The form is the view of a SalarySheetController: it hands the controller its
 * selector controls and the options panel's configuration, and it exposes RefreshAction and
 * ProgressNotificationAction so row status and wait-form progress can be pushed back in. The
 * grid's rows come from the controller's LoadEmployeeData. Choices flow top-down: a salary cycle
 * enables the report lookup, a report enables the service combo, and the service picks the options
 * panel. Toolbar buttons follow the row selection, and generating or deleting reloads the grid so
 * the status, error and report-data columns show the stored state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using CommonsUI.Extensions;
using CommonsUI.UserControls;
using Commons;
using Commons.API;
using Commons.API.i18n;
using Commons.API.Model;
using Commons.API.Model.Reports;
using static Commons.Extensions;
using Commons.Model;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraBars.FluentDesignSystem;
using Payroll.EmailService.Models;
using Payroll.LinkedService.API;
using Payroll.Model.API;
using SM2.Properties;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;
using SM2.BIZ.ioc;
using SM2.Forms.Main;
using SM2.UIModel;

namespace SM2.Forms.Publish.SalarySheet
{
    /// <summary>
    /// Implements the MDI page contract, layout restore and the controller's view interface.
    /// </summary>
    internal class SalarySheetPublishForm : XtraForm, IMdiFormItem, ILayoutRestoreable, ISalarySheetPublishControllerView
    {
        /// <summary>
        /// Resolved from the Bootstrapper container when the form is created. Used only to convert
        /// the selected salary cycle before publishing.
        /// </summary>
        private readonly ModelConverter _modelConverter = Bootstrapper.GetInstance<ModelConverter>();
        private readonly OptionsPanelProvider _optionsPanelProvider;
        /// <summary>
        /// Holds the options panel for the current service. It is replaced on each service change
        /// and read by Configuration and by publishing validation. It keeps its last value when the
        /// service is cleared.
        /// </summary>
        private IPublishingDataControl _selectedPanel;
        private readonly GridWithMultiSelectionController<PublishedReportDataModel> _gridWithMultiSelectionController;
        /// <summary>
        /// Used to load a row's PDF on double-click and to delete stored report data.
        /// </summary>
        private readonly PublishingDataDao _publishedReportDataDao = Bootstrapper.GetInstance<PublishingDataDao>();
        private readonly PublishingStatusDao _publishingStatusDao = Bootstrapper.GetInstance<PublishingStatusDao>();
        private readonly SalarySheetController _controller;
        private readonly MouseScrollController _mouseController;

        /// <summary>
        /// Designer container, disposed in Dispose.
        /// </summary>
        private IContainer components;
        private SplitContainerControl splitContainerControl1;
        private LabelControl labelControlLL;
        private LabelControl labelControlReport;
        private XtraUserControlLL xtraUserControlLL1;
        private LabelControl labelControlOptions;
        private ComboBoxEdit comboBoxEditService;
        private LabelControl labelControlService;
        private PanelControl panelControlOptionen;
        private BarManager barManager1;
        private Bar bar1;
        private BarButtonItem barButtonItemGenerateReports;
        private BarButtonItem barButtonItemPublish;
        private StandaloneBarDockControl standaloneBarDockControl1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private SeparatorControl separatorControl1;
        private GridControl gridControlPersVersand;
        private GridView gridViewVersand;
        private RepositoryItemCheckEdit repositoryItemCheckVorschau;
        private GridColumn colPersNr1;
        private GridColumn colName1;
        private GridColumn colVorname1;
        private GridColumn colE_Mail;
        private GridColumn colStateImage;
        private RepositoryItemImageComboBox repositoryItemImageComboBoxStatus;
        private SimpleButton simpleButtonCustomizeColums;
        private SimpleButton simpleButtonRefresh;
        private GridRowCountControl gridRowCountControl1;
        private SearchControl searchControl1;
        private GridColumn colHasReportData;
        private BarButtonItem barButtonItemDelete;
        private GridColumn colStateMessage;
        private GridColumn colUpdateOn;
        private GridColumn colInsertedOn;
        private GridColumn colEmployeeId;
        private GridLookUpEdit gridLookUpEditReports;
        private GridView gridLookUpEdit1View;
        private GridColumn colReportname0;
        private GridColumn colReportname1;
        private GridColumn colReportname2;
        private GridColumn colReportname3;
        private CheckEdit checkEditNurMitAuszahlung;
        private PageTitleControl pageTitleControl1;

        public SalarySheetPublishForm()
        {
            // Must run first, since every control used below is created there.
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // Every action starts disabled. UpdateBarButtonState enables the buttons from the row
            // selection, a cycle choice enables the report lookup, and a report choice enables the
            // service combo.
            barButtonItemGenerateReports.Enabled = false;
            barButtonItemPublish.Enabled = false;
            barButtonItemDelete.Enabled = false;
            gridLookUpEditReports.Enabled = false;
            comboBoxEditService.Enabled = false;

            // Created before the grid controller because DataSourceAction below binds
            // _controller.LoadEmployeeData, which would throw on a null instance.
            _controller = new SalarySheetController(this);
            _optionsPanelProvider = new OptionsPanelProvider();

            // Registered before the grid controller exists, hence the null-conditional Refresh. A
            // negative index clears report and service. Zero refreshes but leaves the report
            // lookup disabled, and any positive cycle enables it.
            xtraUserControlLL1.SelectionChangedAction(i =>
            {
                if (i < 0)
                {
                    gridLookUpEditReports.EditValue = null;
                    comboBoxEditService.EditValue = null;
                    return;
                }

                _gridWithMultiSelectionController?.Refresh();
                gridLookUpEditReports.Enabled = i > 0;
            });

            // The selection drives the toolbar, double-click opens the stored PDF, and the two
            // unbound columns are computed per row. Search, row count, column chooser and refresh
            // button are attached before Initialize.
            _gridWithMultiSelectionController = (GridWithMultiSelectionController<PublishedReportDataModel>)new GridWithMultiSelectionController<PublishedReportDataModel>(gridControlPersVersand, SessionManager.Current)
                .SelectionChangedAction((selection, e) =>
                {
                    UpdateBarButtonState();
                })
                .DoubleClicAction(item =>
                {
                    // Loads the generated PDF by the row's Id. When no data is stored the result
                    // is null and nothing opens. The employee's ReportPwd is passed along to open
                    // the document.
                    var pdfData = _publishedReportDataDao.GetReportData(item.Id);
                    if (pdfData != null)
                    {
                        new PdfViewer()
                            .LoadFile(pdfData, item.Employee.ReportPwd)
                            .Show(FormUtils.MainForm);
                    }
                })
                .CustomUnboundColumnData((item, e) =>
                {
                    // colStateImage and colStateMessage are unbound columns, so their values are
                    // computed here each time the grid reads them.
                    if (e.Column == colStateImage && e.IsGetData)
                    {
                        e.Value = GetSendStatus(item);
                    }

                    if (e.Column == colStateMessage && e.IsGetData)
                    {
                        e.Value = GetErrors(item);
                    }
                })
                .DataSourceAction(_controller.LoadEmployeeData)
                .DisableGrouping()
                .SearchControl(searchControl1)
                .RowCountControl(gridRowCountControl1)
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .RefreshButton(simpleButtonRefresh)
                .Initialize(true);

            // Makes the report lookup popup show localized report names.
            new I18nGridViewDecorator(gridLookUpEdit1View)
                .UseI18nReportname();

            InitStatusImages();
            // Called last, once the grid controller and status images are set up.
            _controller.SelectCurrentLL();
            _controller.PreselectReportFromConfig();
        }

        /// <summary>
        /// Returns the first non-empty error text, checking the row's own errors, then the status,
        /// then the publishing data. For example, empty row errors and status errors "timeout" give
        /// "timeout", and publishing-data errors stay hidden.
        /// </summary>
        private string GetErrors(PublishedReportDataModel model)
        {
            if (model.Errors.IsNotNullOrEmpty())
            {
                return model.Errors;
            }

            if (model.Status.Errors.IsNotNullOrEmpty())
            {
                return model.Status.Errors;
            }

            if (model.Status.PublishingData.Errors.IsNotNullOrEmpty())
            {
                return model.Status.PublishingData.Errors;
            }

            return string.Empty;
        }

        /// <summary>
        /// An error at any of the three levels wins over publication, so a published row with a
        /// status error still shows Error. Otherwise Published gives Ok and everything else gives
        /// None, matching the items added in InitStatusImages.
        /// </summary>
        private SendStatus GetSendStatus(PublishedReportDataModel model)
        {
            if (model.Errors.IsNotNullOrEmpty() || model.Status.Errors.IsNotNullOrEmpty() || model.Status.PublishingData.Errors.IsNotNullOrEmpty())
            {
                return SendStatus.Error;
            }

            if (model.Status.Published)
            {
                return SendStatus.Ok;
            }
            else
            {
                return SendStatus.None;
            }
        }

        /// <summary>
        /// Controls exposed to the controller through the view interface so it can read and fill
        /// the selectors.
        /// </summary>
        public CheckEdit OnlyWithPaymentCheckEdit => checkEditNurMitAuszahlung;
        public XtraUserControlLL SalaryCycleSelector => xtraUserControlLL1;
        public GridLookUpEdit ReportSelector => gridLookUpEditReports;
        public ComboBoxEdit ServiceTypeSelector => comboBoxEditService;
        /// <summary>
        /// Null until a service has been chosen and its options panel created.
        /// </summary>
        public IReportLinkConfiguration Configuration => _selectedPanel?.Configuration;

        /// <summary>
        /// Finds the grid row whose Employee.Id equals the status's FkMitarbeiter, and drops the
        /// update if no such row is loaded. Otherwise it swaps in the new Status, then focuses,
        /// selects and repaints the row so GetSendStatus and GetErrors run again.
        /// </summary>
        public Action<IPublishingStatus> RefreshAction => state =>
        {
            var rowHandler = gridViewVersand.LocateByValue(0, colEmployeeId, state.PublishingData.FkMitarbeiter);
            if (gridViewVersand.IsValidRowHandle(rowHandler) == false)
            {
                return;
            }

            var publishedModel = (PublishedReportDataModel)gridViewVersand.GetRow(rowHandler);
            publishedModel.Status = state;

            gridViewVersand.FocusedRowHandle = rowHandler;
            gridViewVersand.SelectRow(rowHandler);
            gridViewVersand.RefreshRow(rowHandler);
        };

        /// <summary>
        /// Shows the current employee in the wait form caption and moves the progress bar to step i
        /// of max.
        /// </summary>
        public Action<IEmployee, int, int> ProgressNotificationAction => (employee, i, max) =>
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetCaption, string.Format(Resources.LohnblattAusgabeForm_LohnblattAusgabeForm_Bearbeitung_Mitarbeiter___0____1___2_, employee.PersNr, employee.LastName, employee.FirstName));
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetMax, max);
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Step, i);
        };

        /// <summary>
        /// Image index 0 is the completed icon and 1 the error icon. The None item uses -1, so an
        /// unprocessed row shows only its text with no image.
        /// </summary>
        private void InitStatusImages()
        {
            SvgImageCollection images = new SvgImageCollection();
            images.Add(Resources.Completed);
            images.Add(Resources.Error);
            repositoryItemImageComboBoxStatus.SmallImages = images;
            repositoryItemImageComboBoxStatus.Items.Add(new ImageComboBoxItem(Resources.WizardEmail_InitStatusImages_Not_Processed, SendStatus.None, -1));
            repositoryItemImageComboBoxStatus.Items.Add(new ImageComboBoxItem("OK", SendStatus.Ok, 0));
            repositoryItemImageComboBoxStatus.Items.Add(new ImageComboBoxItem("NOK", SendStatus.Error, 1));
            repositoryItemImageComboBoxStatus.GlyphAlignment = HorzAlignment.Center;
        }

        /// <summary>
        /// MDI page members: the form keeps no editable data, so the data commands do nothing,
        /// validation always passes and IsDirty is always false.
        /// </summary>
        public MainFormPageController.MDIPages MDIType => MainFormPageController.MDIPages.SalarySheetPublishForm;
        public IMdiFormItem NotifyDirtAction(Action<bool> action) => this;
        public object CurrentControl { get; }
        public MdiFormItemValidationType MdiFormItemValidationType { get; }
        public string MdiId { get; set; }
        public void NewData() { }
        public void SaveData() { }
        public void LoadData() { }
        public void UndoData() { }
        public void DeleteData() { }
        public bool ValidateData() => true;
        public XtraForm Form => this;
        public bool IsDirty => false;
        public bool ReadOnly { get; set; }
        
        /// <summary>
        /// Runs on every activation: it rebuilds the title bar and reloads the grid so it reflects
        /// the current stored state.
        /// </summary>
        public void OnActivated(IClientCtx ctx)
        {
            pageTitleControl1
                .Title(Text)
                .ContextTitle(Resources.VorerfassungTabelleForm_OnActivated_Verarbeitungen)
                .Image(IconOptions.SvgImage)
                .Decorate();
            _gridWithMultiSelectionController.Refresh();
        }

        public FluentDesignFormControl FluentFormControl => null;
        public void RestoreDefault() => _gridWithMultiSelectionController.RestoreDefaultView();

        /// <summary>
        /// Skipped in the designer so the controller does not run at design time.
        /// </summary>
        private void MonthlyEndProcessForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            _controller.OnLoad();
        }

        /// <summary>
        /// A null service empties the options panel. Otherwise the provider's panel for that
        /// service is fitted into it and gets focus.
        /// </summary>
        private void UpdateOptionsPanel(LinkServiceType? selected)
        {
            if (!selected.HasValue)
            {
                panelControlOptionen.BeginInit();
                panelControlOptionen.Controls.Clear();
                panelControlOptionen.EndInit();
                return;
            }

            _selectedPanel = _optionsPanelProvider.Get(selected.Value);

            // The panel is filled from the Lohnblatt configuration only when a report is selected.
            var selectedReport = _controller.GetSelectedReport();
            if (selectedReport != null)
            {
                _selectedPanel.ToUI(ReportLinkedServiceType.SalarySheet, selected.Value);
            }

            _selectedPanel.Control.Dock = DockStyle.Fill;
            // BeginInit/EndInit bracket the swap so the panel updates once rather than per change.
            panelControlOptionen.BeginInit();
            panelControlOptionen.Controls.Clear();
            panelControlOptionen.Controls.Add(_selectedPanel.Control);
            panelControlOptionen.EndInit();
            _selectedPanel.FocusFirstControl();
        }

        /// <summary>
        /// Example: three selected rows, one with report data, and a service chosen enable all
        /// three buttons. With no service, Publish stays off. With none of the rows having data,
        /// only Generate is on.
        /// </summary>
        private void UpdateBarButtonState()
        {
            var items = _gridWithMultiSelectionController.GetSelectedItems();
            var anySelected = items.Count > 0;
            var anyReportExists = anySelected && items.Any(x => x.HasReportData);

            barButtonItemGenerateReports.Enabled = anySelected;
            barButtonItemPublish.Enabled = comboBoxEditService.Text.IsNotNullOrEmpty() && anyReportExists;
            barButtonItemDelete.Enabled = anyReportExists;
        }

        /// <summary>
        /// The panel is swapped first, then the buttons are recomputed against the new service
        /// text, then the grid reloads.
        /// </summary>
        private void comboBoxEditService_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selected = _controller.GetSelectedLinkServiceType();
            UpdateOptionsPanel(selected);
            UpdateBarButtonState();
            _gridWithMultiSelectionController.Refresh();
        }

        private void gridLookUpEditReports_EditValueChanged(object sender, EventArgs e)
        {
            // A service can only be chosen once a report is chosen.
            comboBoxEditService.Enabled = gridLookUpEditReports.EditValue != null;
            _gridWithMultiSelectionController.Refresh();
        }

        private void gridLookUpEditReports_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value is ReportModel i)
            {
                e.DisplayText = i.GetReportname();
            }
        }

        /// <summary>
        /// Clears old error markers first and checks both fields without stopping early, so both
        /// errors can show at once.
        /// </summary>
        private bool ValidateUIForReportCreation()
        {
            var isValid = true;

            xtraUserControlLL1.ErrorText = null;
            gridLookUpEditReports.ErrorText = null;

            // A value of zero or less means no salary cycle is chosen.
            if (xtraUserControlLL1.GetValue() <= 0)
            {
                xtraUserControlLL1.ErrorText = Resources.Allgemein_BitteAuswählen;
                isValid = false;
            }

            if (gridLookUpEditReports.EditValue == null)
            {
                gridLookUpEditReports.ErrorText = Resources.Allgemein_BitteAuswählen;
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Returns early when no service is chosen, because there is then no options panel to
        /// check.
        /// </summary>
        private bool ValidateUIForReportPublishing()
        {
            var isValid = true;

            comboBoxEditService.ErrorText = null;

            if (comboBoxEditService.EditValue == null)
            {
                comboBoxEditService.ErrorText = Resources.Allgemein_BitteAuswählen;
                return false;
            }

            var validatingControls = _selectedPanel.ValidatingControls;
            // All markers are cleared before checking, and every control is checked, not only up
            // to the first failure.
            validatingControls.ForEach(x => x.ErrorText = null);
            validatingControls.ForEach(x =>
            {
                if (!x.IsValid())
                {
                    isValid = false;
                }
            });

            return isValid;
        }

        private void barButtonItemGenerateReports_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!ValidateUIForReportCreation())
            {
                return;
            }

            // Generation runs behind a progress wait form, and PostProcess then reloads the grid
            // so new report data appears.
            new UIAction(FormUtils.MainForm, Resources.SalarySheetPublishForm_barButtonItemGenerateReports_ItemClick_Lohnblätter_werden_generiert, args =>
                {
                    // Re-reads the report inside the action; with none selected nothing is
                    // generated.
                    var report = gridLookUpEditReports.EditValue as ReportModel;
                    if (report == null)
                    {
                        return;
                    }

                    // The only-with-payment flag comes from the checkbox, while VorMonatBeachten
                    // is always false here. The report is generated for every selected employee,
                    // with or without existing data.
                    var reportOptions = new Payroll.ReportGenerator.Impl.ReportOptions()
                    {
                        Period = new SalarySheetReportPeriod(xtraUserControlLL1.GetValue()),
                        SalarySheetOptions = new Payroll.ReportGenerator.Impl.SalarySheetOptions()
                        {
                            NurMitAuszahlung = checkEditNurMitAuszahlung.Checked,
                            VorMonatBeachten = false,
                        },
                        ReportKey = report.KeyReport
                    };

                    _controller.ReportGenerator.GenerateReports(reportOptions, GetSelectedEmployees());
                })
                .PostProcess(args =>
                {
                    _gridWithMultiSelectionController.Refresh();
                })
                .WaitForm(typeof(WaitFormWithProgBar))
                .Execute();
        }

        /// <summary>
        /// The async void event handler awaits the publish run so validation failures stop it
        /// before any wait form appears.
        /// </summary>
        private async void barButtonItemPublish_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!ValidateUIForReportPublishing())
            {
                return;
            }

            await new UIAsyncAction(FormUtils.MainForm, "Publish reports")
                .BusinessAction(PublishAsync)
                .WaitForm(typeof(WaitFormWithProgBar))
                .ExecuteAsync();
        }

        /// <summary>
        /// Builds the employee-to-report map and the period from the chosen cycle, then starts the
        /// chosen service with them.
        /// </summary>
        private async Task PublishAsync()
        {
            var ll = _modelConverter.Convert(xtraUserControlLL1.GetLL());
            var employeesData = GetSelectedEmployeeData(ll);
            var period = new SalarySheetReportPeriod(xtraUserControlLL1.GetValue());

            var result = await _controller.GetService().Start(period, employeesData);

            if (result.IsError)
            {
                // All error texts are joined one per line after a line break and inserted into the
                // error message.
                var message = string.Format(Resources.LohnblattAusgabeForm_barButtonItemPublish_ItemClick_Mindestens_ein_Fehler_ist_bei_der_Lohnblattausgabe_aufgetreten__0__1_, Environment.NewLine, string.Join(Environment.NewLine, result.Error));
                // Marshalled to the UI thread. The wait form is closed before the message is shown
                // so it does not cover the message.
                this.UIThread(() =>
                {
                    SplashScreenManager.CloseForm(false);
                    NotificationHandler.ShowError(FormUtils.MainForm, message);
                });
            }
            else
            {
                this.UIThread(() =>
                {
                    SplashScreenManager.CloseForm(false);
                    NotificationHandler.ShowInfo(FormUtils.MainForm, Resources.LohnblattAusgabeForm_barButtonItemPublish_ItemClick_Lohnblattausgabe_erfolgreich);
                });
            }
        }

        /// <summary>
        /// Only selected rows that already have report data are sent. ToDictionary throws
        /// ArgumentException if the same Employee object appears twice, and the value is null when
        /// no report is chosen.
        /// </summary>
        private Dictionary<IEmployee, IReport> GetSelectedEmployeeData(ISalaryCycle ll)
        {
            return _gridWithMultiSelectionController.GetSelectedItems()
                .Where(x => x.HasReportData)
                .ToDictionary(x => x.Employee, y =>
                {
                    var report = gridLookUpEditReports.EditValue as ReportModel;
                    if (report != null)
                    {

                        // The period here is built from the cycle's Id, while PublishAsync builds
                        // its period from the selector's value.
                        var reportOptions = new Payroll.ReportGenerator.Impl.ReportOptions()
                        {
                            Period = new SalarySheetReportPeriod(ll.Id),
                            ReportKey = report.KeyReport
                        };

                        return _controller.GetReport(reportOptions, y.Employee);
                    }

                    return null;
                });
        }

        /// <summary>
        /// Takes every selected row, whether or not it already has report data.
        /// </summary>
        private List<IEmployee> GetSelectedEmployees()
        {
            return _gridWithMultiSelectionController.GetSelectedItems().Select(x => x.Employee).ToList();
        }

        /// <summary>
        /// Deletes the Lohnblatt status entries and then the stored report data for the selected
        /// rows' Id values. It then reloads the grid so HasReportData and the status columns
        /// reflect the deletion.
        /// </summary>
        private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            var idEmployees = _gridWithMultiSelectionController.GetSelectedItems().Select(x => x.Id).ToList();
            _publishingStatusDao.DeleteAllStatus(idEmployees, ReportLinkedServiceType.SalarySheet);
            _publishedReportDataDao.DeleteReportData(idEmployees);
            _gridWithMultiSelectionController.Refresh();
        }

        private void checkEditNurMitAuszahlung_CheckedChanged(object sender, EventArgs e)
        {
            // Null-conditional because CheckedChanged can fire before the constructor assigns the
            // grid controller.
            _gridWithMultiSelectionController?.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components, including the bar manager created with them.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Wires the CheckedChanged, EditValueChanged, CustomDisplayText,
        /// SelectedIndexChanged, ItemClick and Load handlers, and sets up the grid for checkbox
        /// multi-selection. It binds colEmployeeId to Employee.Id, which RefreshAction searches by,
        /// and declares colStateImage and colStateMessage as unbound columns.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SalarySheetPublishForm));
            splitContainerControl1 = new SplitContainerControl();
            checkEditNurMitAuszahlung = new CheckEdit();
            gridLookUpEditReports = new GridLookUpEdit();
            barManager1 = new BarManager(components);
            bar1 = new Bar();
            barButtonItemGenerateReports = new BarButtonItem();
            barButtonItemDelete = new BarButtonItem();
            barButtonItemPublish = new BarButtonItem();
            standaloneBarDockControl1 = new StandaloneBarDockControl();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            gridLookUpEdit1View = new GridView();
            colReportname0 = new GridColumn();
            colReportname1 = new GridColumn();
            colReportname2 = new GridColumn();
            colReportname3 = new GridColumn();
            panelControlOptionen = new PanelControl();
            labelControlOptions = new LabelControl();
            comboBoxEditService = new ComboBoxEdit();
            labelControlService = new LabelControl();
            labelControlReport = new LabelControl();
            xtraUserControlLL1 = new XtraUserControlLL();
            labelControlLL = new LabelControl();
            simpleButtonCustomizeColums = new SimpleButton();
            simpleButtonRefresh = new SimpleButton();
            gridRowCountControl1 = new GridRowCountControl();
            searchControl1 = new SearchControl();
            gridControlPersVersand = new GridControl();
            gridViewVersand = new GridView();
            colEmployeeId = new GridColumn();
            colPersNr1 = new GridColumn();
            colName1 = new GridColumn();
            colVorname1 = new GridColumn();
            colE_Mail = new GridColumn();
            colStateImage = new GridColumn();
            repositoryItemImageComboBoxStatus = new RepositoryItemImageComboBox();
            colHasReportData = new GridColumn();
            repositoryItemCheckVorschau = new RepositoryItemCheckEdit();
            colStateMessage = new GridColumn();
            colUpdateOn = new GridColumn();
            colInsertedOn = new GridColumn();
            separatorControl1 = new SeparatorControl();
            pageTitleControl1 = new PageTitleControl();
            ((ISupportInitialize)splitContainerControl1).BeginInit();
            ((ISupportInitialize)splitContainerControl1.Panel1).BeginInit();
            splitContainerControl1.Panel1.SuspendLayout();
            ((ISupportInitialize)splitContainerControl1.Panel2).BeginInit();
            splitContainerControl1.Panel2.SuspendLayout();
            splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)checkEditNurMitAuszahlung.Properties).BeginInit();
            ((ISupportInitialize)gridLookUpEditReports.Properties).BeginInit();
            ((ISupportInitialize)barManager1).BeginInit();
            ((ISupportInitialize)gridLookUpEdit1View).BeginInit();
            ((ISupportInitialize)panelControlOptionen).BeginInit();
            ((ISupportInitialize)comboBoxEditService.Properties).BeginInit();
            ((ISupportInitialize)searchControl1.Properties).BeginInit();
            ((ISupportInitialize)gridControlPersVersand).BeginInit();
            ((ISupportInitialize)gridViewVersand).BeginInit();
            ((ISupportInitialize)repositoryItemImageComboBoxStatus).BeginInit();
            ((ISupportInitialize)repositoryItemCheckVorschau).BeginInit();
            ((ISupportInitialize)separatorControl1).BeginInit();
            SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(splitContainerControl1, "splitContainerControl1");
            splitContainerControl1.CaptionImageOptions.ImageKey = resources.GetString("splitContainerControl1.CaptionImageOptions.ImageKey");
            splitContainerControl1.Name = "splitContainerControl1";
            resources.ApplyResources(splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            splitContainerControl1.Panel1.Controls.Add(checkEditNurMitAuszahlung);
            splitContainerControl1.Panel1.Controls.Add(gridLookUpEditReports);
            splitContainerControl1.Panel1.Controls.Add(panelControlOptionen);
            splitContainerControl1.Panel1.Controls.Add(labelControlOptions);
            splitContainerControl1.Panel1.Controls.Add(comboBoxEditService);
            splitContainerControl1.Panel1.Controls.Add(labelControlService);
            splitContainerControl1.Panel1.Controls.Add(labelControlReport);
            splitContainerControl1.Panel1.Controls.Add(xtraUserControlLL1);
            splitContainerControl1.Panel1.Controls.Add(labelControlLL);
            resources.ApplyResources(splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            splitContainerControl1.Panel2.Controls.Add(simpleButtonCustomizeColums);
            splitContainerControl1.Panel2.Controls.Add(simpleButtonRefresh);
            splitContainerControl1.Panel2.Controls.Add(gridRowCountControl1);
            splitContainerControl1.Panel2.Controls.Add(searchControl1);
            splitContainerControl1.Panel2.Controls.Add(gridControlPersVersand);
            splitContainerControl1.SplitterPosition = 345;
            // 
            // checkEditNurMitAuszahlung
            // 
            resources.ApplyResources(checkEditNurMitAuszahlung, "checkEditNurMitAuszahlung");
            checkEditNurMitAuszahlung.Name = "checkEditNurMitAuszahlung";
            checkEditNurMitAuszahlung.Properties.Appearance.Options.UseTextOptions = true;
            checkEditNurMitAuszahlung.Properties.Appearance.TextOptions.VAlignment = VertAlignment.Top;
            checkEditNurMitAuszahlung.Properties.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            checkEditNurMitAuszahlung.Properties.Caption = resources.GetString("checkEditNurMitAuszahlung.Properties.Caption");
            checkEditNurMitAuszahlung.Properties.DisplayValueChecked = resources.GetString("checkEditNurMitAuszahlung.Properties.DisplayValueChecked");
            checkEditNurMitAuszahlung.Properties.DisplayValueGrayed = resources.GetString("checkEditNurMitAuszahlung.Properties.DisplayValueGrayed");
            checkEditNurMitAuszahlung.Properties.DisplayValueUnchecked = resources.GetString("checkEditNurMitAuszahlung.Properties.DisplayValueUnchecked");
            checkEditNurMitAuszahlung.Properties.GlyphAlignment = (HorzAlignment)resources.GetObject("checkEditNurMitAuszahlung.Properties.GlyphAlignment");
            checkEditNurMitAuszahlung.Properties.GlyphVerticalAlignment = (VertAlignment)resources.GetObject("checkEditNurMitAuszahlung.Properties.GlyphVerticalAlignment");
            checkEditNurMitAuszahlung.CheckedChanged += checkEditNurMitAuszahlung_CheckedChanged;
            // 
            // gridLookUpEditReports
            // 
            resources.ApplyResources(gridLookUpEditReports, "gridLookUpEditReports");
            gridLookUpEditReports.MenuManager = barManager1;
            gridLookUpEditReports.Name = "gridLookUpEditReports";
            gridLookUpEditReports.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("gridLookUpEditReports.Properties.Buttons"))});
            gridLookUpEditReports.Properties.DataSource = typeof(ReportModel);
            gridLookUpEditReports.Properties.NullText = resources.GetString("gridLookUpEditReports.Properties.NullText");
            gridLookUpEditReports.Properties.PopupView = gridLookUpEdit1View;
            gridLookUpEditReports.EditValueChanged += gridLookUpEditReports_EditValueChanged;
            gridLookUpEditReports.CustomDisplayText += gridLookUpEditReports_CustomDisplayText;
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new Bar[] {
                bar1});
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.DockControls.Add(standaloneBarDockControl1);
            barManager1.Form = this;
            barManager1.Items.AddRange(new BarItem[] {
                barButtonItemGenerateReports,
                barButtonItemPublish,
                barButtonItemDelete});
            barManager1.MaxItemId = 5;
            // 
            // bar1
            // 
            resources.ApplyResources(bar1, "bar1");
            bar1.BarName = "Custom 2";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = BarDockStyle.Standalone;
            bar1.FloatLocation = new Point(407, 187);
            bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItemGenerateReports, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItemDelete, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItemPublish, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph)});
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DisableClose = true;
            bar1.OptionsBar.DisableCustomization = true;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.MultiLine = true;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.StandaloneBarDockControl = standaloneBarDockControl1;
            // 
            // barButtonItemGenerateReports
            // 
            resources.ApplyResources(barButtonItemGenerateReports, "barButtonItemGenerateReports");
            barButtonItemGenerateReports.Id = 0;
            barButtonItemGenerateReports.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemGenerateReports.ImageOptions.ImageIndex");
            barButtonItemGenerateReports.ImageOptions.ImageKey = resources.GetString("barButtonItemGenerateReports.ImageOptions.ImageKey");
            barButtonItemGenerateReports.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemGenerateReports.ImageOptions.LargeImageIndex");
            barButtonItemGenerateReports.ImageOptions.LargeImageKey = resources.GetString("barButtonItemGenerateReports.ImageOptions.LargeImageKey");
            barButtonItemGenerateReports.ImageOptions.SvgImage = (SvgImage)resources.GetObject("barButtonItemGenerateReports.ImageOptions.SvgImage");
            barButtonItemGenerateReports.Name = "barButtonItemGenerateReports";
            barButtonItemGenerateReports.ItemClick += barButtonItemGenerateReports_ItemClick;
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(barButtonItemDelete, "barButtonItemDelete");
            barButtonItemDelete.Id = 4;
            barButtonItemDelete.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemDelete.ImageOptions.ImageIndex");
            barButtonItemDelete.ImageOptions.ImageKey = resources.GetString("barButtonItemDelete.ImageOptions.ImageKey");
            barButtonItemDelete.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemDelete.ImageOptions.LargeImageIndex");
            barButtonItemDelete.ImageOptions.LargeImageKey = resources.GetString("barButtonItemDelete.ImageOptions.LargeImageKey");
            barButtonItemDelete.ImageOptions.SvgImage = (SvgImage)resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage");
            barButtonItemDelete.Name = "barButtonItemDelete";
            barButtonItemDelete.ItemClick += barButtonItemDelete_ItemClick;
            // 
            // barButtonItemPublish
            // 
            resources.ApplyResources(barButtonItemPublish, "barButtonItemPublish");
            barButtonItemPublish.Id = 1;
            barButtonItemPublish.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemPublish.ImageOptions.ImageIndex");
            barButtonItemPublish.ImageOptions.ImageKey = resources.GetString("barButtonItemPublish.ImageOptions.ImageKey");
            barButtonItemPublish.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemPublish.ImageOptions.LargeImageIndex");
            barButtonItemPublish.ImageOptions.LargeImageKey = resources.GetString("barButtonItemPublish.ImageOptions.LargeImageKey");
            barButtonItemPublish.ImageOptions.SvgImage = (SvgImage)resources.GetObject("barButtonItemPublish.ImageOptions.SvgImage");
            barButtonItemPublish.Name = "barButtonItemPublish";
            barButtonItemPublish.ItemClick += barButtonItemPublish_ItemClick;
            // 
            // standaloneBarDockControl1
            // 
            resources.ApplyResources(standaloneBarDockControl1, "standaloneBarDockControl1");
            standaloneBarDockControl1.Appearance.BackColor = Color.FromArgb(244, 244, 244);
            standaloneBarDockControl1.Appearance.Options.UseBackColor = true;
            standaloneBarDockControl1.CausesValidation = false;
            standaloneBarDockControl1.Manager = barManager1;
            standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            resources.ApplyResources(barDockControlTop, "barDockControlTop");
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Manager = barManager1;
            // 
            // barDockControlBottom
            // 
            resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Manager = barManager1;
            // 
            // barDockControlLeft
            // 
            resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Manager = barManager1;
            // 
            // barDockControlRight
            // 
            resources.ApplyResources(barDockControlRight, "barDockControlRight");
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Manager = barManager1;
            // 
            // gridLookUpEdit1View
            // 
            resources.ApplyResources(gridLookUpEdit1View, "gridLookUpEdit1View");
            gridLookUpEdit1View.Columns.AddRange(new GridColumn[] {
                colReportname0,
                colReportname1,
                colReportname2,
                colReportname3});
            gridLookUpEdit1View.DetailHeight = 416;
            gridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            gridLookUpEdit1View.OptionsEditForm.PopupEditFormWidth = 914;
            gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            gridLookUpEdit1View.OptionsView.ShowDetailButtons = false;
            gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            gridLookUpEdit1View.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
            gridLookUpEdit1View.OptionsView.ShowIndicator = false;
            gridLookUpEdit1View.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            // 
            // colReportname0
            // 
            resources.ApplyResources(colReportname0, "colReportname0");
            colReportname0.FieldName = "Reportname0";
            colReportname0.ImageOptions.ImageKey = resources.GetString("colReportname0.ImageOptions.ImageKey");
            colReportname0.MinWidth = 23;
            colReportname0.Name = "colReportname0";
            // 
            // colReportname1
            // 
            resources.ApplyResources(colReportname1, "colReportname1");
            colReportname1.FieldName = "Reportname1";
            colReportname1.ImageOptions.ImageKey = resources.GetString("colReportname1.ImageOptions.ImageKey");
            colReportname1.MinWidth = 23;
            colReportname1.Name = "colReportname1";
            // 
            // colReportname2
            // 
            resources.ApplyResources(colReportname2, "colReportname2");
            colReportname2.FieldName = "Reportname2";
            colReportname2.ImageOptions.ImageKey = resources.GetString("colReportname2.ImageOptions.ImageKey");
            colReportname2.MinWidth = 23;
            colReportname2.Name = "colReportname2";
            // 
            // colReportname3
            // 
            resources.ApplyResources(colReportname3, "colReportname3");
            colReportname3.FieldName = "Reportname3";
            colReportname3.ImageOptions.ImageKey = resources.GetString("colReportname3.ImageOptions.ImageKey");
            colReportname3.MinWidth = 23;
            colReportname3.Name = "colReportname3";
            // 
            // panelControlOptionen
            // 
            resources.ApplyResources(panelControlOptionen, "panelControlOptionen");
            panelControlOptionen.BorderStyle = BorderStyles.NoBorder;
            panelControlOptionen.Name = "panelControlOptionen";
            // 
            // labelControlOptions
            // 
            resources.ApplyResources(labelControlOptions, "labelControlOptions");
            labelControlOptions.Appearance.Font = (Font)resources.GetObject("labelControlOptions.Appearance.Font");
            labelControlOptions.Appearance.Options.UseFont = true;
            labelControlOptions.Name = "labelControlOptions";
            // 
            // comboBoxEditService
            // 
            resources.ApplyResources(comboBoxEditService, "comboBoxEditService");
            comboBoxEditService.Name = "comboBoxEditService";
            comboBoxEditService.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("comboBoxEditService.Properties.Buttons"))});
            comboBoxEditService.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            comboBoxEditService.SelectedIndexChanged += comboBoxEditService_SelectedIndexChanged;
            // 
            // labelControlService
            // 
            resources.ApplyResources(labelControlService, "labelControlService");
            labelControlService.Appearance.Font = (Font)resources.GetObject("labelControlService.Appearance.Font");
            labelControlService.Appearance.Options.UseFont = true;
            labelControlService.Name = "labelControlService";
            // 
            // labelControlReport
            // 
            resources.ApplyResources(labelControlReport, "labelControlReport");
            labelControlReport.Name = "labelControlReport";
            // 
            // xtraUserControlLL1
            // 
            resources.ApplyResources(xtraUserControlLL1, "xtraUserControlLL1");
            xtraUserControlLL1.ErrorText = "";
            xtraUserControlLL1.Name = "xtraUserControlLL1";
            xtraUserControlLL1.NotifyEnabled = true;
            // 
            // labelControlLL
            // 
            resources.ApplyResources(labelControlLL, "labelControlLL");
            labelControlLL.Name = "labelControlLL";
            // 
            // simpleButtonCustomizeColums
            // 
            resources.ApplyResources(simpleButtonCustomizeColums, "simpleButtonCustomizeColums");
            simpleButtonCustomizeColums.ImageOptions.ImageKey = resources.GetString("simpleButtonCustomizeColums.ImageOptions.ImageKey");
            simpleButtonCustomizeColums.ImageOptions.Location = ImageLocation.MiddleCenter;
            simpleButtonCustomizeColums.ImageOptions.SvgImage = (SvgImage)resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage");
            simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new Size(16, 16);
            simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(simpleButtonRefresh, "simpleButtonRefresh");
            simpleButtonRefresh.ImageOptions.ImageKey = resources.GetString("simpleButtonRefresh.ImageOptions.ImageKey");
            simpleButtonRefresh.ImageOptions.Location = ImageLocation.MiddleCenter;
            simpleButtonRefresh.ImageOptions.SvgImage = (SvgImage)resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage");
            simpleButtonRefresh.ImageOptions.SvgImageSize = new Size(16, 16);
            simpleButtonRefresh.Name = "simpleButtonRefresh";
            // 
            // gridRowCountControl1
            // 
            resources.ApplyResources(gridRowCountControl1, "gridRowCountControl1");
            gridRowCountControl1.Name = "gridRowCountControl1";
            // 
            // searchControl1
            // 
            resources.ApplyResources(searchControl1, "searchControl1");
            searchControl1.Name = "searchControl1";
            searchControl1.Properties.Buttons.AddRange(new EditorButton[] {
                new ClearButton(),
                new SearchButton()});
            // 
            // gridControlPersVersand
            // 
            resources.ApplyResources(gridControlPersVersand, "gridControlPersVersand");
            gridControlPersVersand.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlPersVersand.EmbeddedNavigator.AccessibleDescription");
            gridControlPersVersand.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlPersVersand.EmbeddedNavigator.AccessibleName");
            gridControlPersVersand.EmbeddedNavigator.AllowHtmlTextInToolTip = (DefaultBoolean)resources.GetObject("gridControlPersVersand.EmbeddedNavigator.AllowHtmlTextInToolTip");
            gridControlPersVersand.EmbeddedNavigator.Anchor = (AnchorStyles)resources.GetObject("gridControlPersVersand.EmbeddedNavigator.Anchor");
            gridControlPersVersand.EmbeddedNavigator.AutoSize = (bool)resources.GetObject("gridControlPersVersand.EmbeddedNavigator.AutoSize");
            gridControlPersVersand.EmbeddedNavigator.BackgroundImage = (Image)resources.GetObject("gridControlPersVersand.EmbeddedNavigator.BackgroundImage");
            gridControlPersVersand.EmbeddedNavigator.BackgroundImageLayout = (ImageLayout)resources.GetObject("gridControlPersVersand.EmbeddedNavigator.BackgroundImageLayout");
            gridControlPersVersand.EmbeddedNavigator.Buttons.Append.Hint = resources.GetString("gridControlPersVersand.EmbeddedNavigator.Buttons.Append.Hint");
            gridControlPersVersand.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridControlPersVersand.EmbeddedNavigator.Buttons.CancelEdit.Hint = resources.GetString("gridControlPersVersand.EmbeddedNavigator.Buttons.CancelEdit.Hint");
            gridControlPersVersand.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridControlPersVersand.EmbeddedNavigator.Buttons.Edit.Hint = resources.GetString("gridControlPersVersand.EmbeddedNavigator.Buttons.Edit.Hint");
            gridControlPersVersand.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridControlPersVersand.EmbeddedNavigator.Buttons.EndEdit.Hint = resources.GetString("gridControlPersVersand.EmbeddedNavigator.Buttons.EndEdit.Hint");
            gridControlPersVersand.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridControlPersVersand.EmbeddedNavigator.Buttons.Remove.Hint = resources.GetString("gridControlPersVersand.EmbeddedNavigator.Buttons.Remove.Hint");
            gridControlPersVersand.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridControlPersVersand.EmbeddedNavigator.ImeMode = (ImeMode)resources.GetObject("gridControlPersVersand.EmbeddedNavigator.ImeMode");
            gridControlPersVersand.EmbeddedNavigator.Margin = (Padding)resources.GetObject("gridControlPersVersand.EmbeddedNavigator.Margin");
            gridControlPersVersand.EmbeddedNavigator.MaximumSize = (Size)resources.GetObject("gridControlPersVersand.EmbeddedNavigator.MaximumSize");
            gridControlPersVersand.EmbeddedNavigator.TextLocation = (NavigatorButtonsTextLocation)resources.GetObject("gridControlPersVersand.EmbeddedNavigator.TextLocation");
            gridControlPersVersand.EmbeddedNavigator.ToolTip = resources.GetString("gridControlPersVersand.EmbeddedNavigator.ToolTip");
            gridControlPersVersand.EmbeddedNavigator.ToolTipIconType = (ToolTipIconType)resources.GetObject("gridControlPersVersand.EmbeddedNavigator.ToolTipIconType");
            gridControlPersVersand.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlPersVersand.EmbeddedNavigator.ToolTipTitle");
            gridControlPersVersand.MainView = gridViewVersand;
            gridControlPersVersand.Name = "gridControlPersVersand";
            gridControlPersVersand.RepositoryItems.AddRange(new RepositoryItem[] {
                repositoryItemCheckVorschau,
                repositoryItemImageComboBoxStatus});
            gridControlPersVersand.ShowOnlyPredefinedDetails = true;
            gridControlPersVersand.ViewCollection.AddRange(new BaseView[] {
                gridViewVersand});
            // 
            // gridViewVersand
            // 
            resources.ApplyResources(gridViewVersand, "gridViewVersand");
            gridViewVersand.ColumnPanelRowHeight = 58;
            gridViewVersand.Columns.AddRange(new GridColumn[] {
                colEmployeeId,
                colPersNr1,
                colName1,
                colVorname1,
                colE_Mail,
                colStateImage,
                colHasReportData,
                colStateMessage,
                colUpdateOn,
                colInsertedOn});
            gridViewVersand.CustomizationFormBounds = new Rectangle(1656, 376, 302, 634);
            gridViewVersand.DetailHeight = 512;
            gridViewVersand.GridControl = gridControlPersVersand;
            gridViewVersand.Name = "gridViewVersand";
            gridViewVersand.OptionsCustomization.AllowGroup = false;
            gridViewVersand.OptionsDetail.EnableMasterViewMode = false;
            gridViewVersand.OptionsEditForm.PopupEditFormWidth = 914;
            gridViewVersand.OptionsMenu.ShowGroupSortSummaryItems = false;
            gridViewVersand.OptionsSelection.MultiSelect = true;
            gridViewVersand.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gridViewVersand.OptionsView.ColumnAutoWidth = false;
            gridViewVersand.OptionsView.ShowDetailButtons = false;
            gridViewVersand.OptionsView.ShowGroupExpandCollapseButtons = false;
            gridViewVersand.OptionsView.ShowGroupPanel = false;
            gridViewVersand.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
            gridViewVersand.OptionsView.ShowIndicator = false;
            gridViewVersand.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            gridViewVersand.RowHeight = 37;
            gridViewVersand.ScrollStyle = ScrollStyleFlags.LiveVertScroll;
            // 
            // colEmployeeId
            // 
            resources.ApplyResources(colEmployeeId, "colEmployeeId");
            colEmployeeId.FieldName = "Employee.Id";
            colEmployeeId.ImageOptions.ImageKey = resources.GetString("colEmployeeId.ImageOptions.ImageKey");
            colEmployeeId.MinWidth = 23;
            colEmployeeId.Name = "colEmployeeId";
            colEmployeeId.OptionsColumn.AllowEdit = false;
            // 
            // colPersNr1
            // 
            resources.ApplyResources(colPersNr1, "colPersNr1");
            colPersNr1.FieldName = "Employee.PersNr";
            colPersNr1.ImageOptions.ImageKey = resources.GetString("colPersNr1.ImageOptions.ImageKey");
            colPersNr1.MinWidth = 26;
            colPersNr1.Name = "colPersNr1";
            colPersNr1.OptionsColumn.AllowEdit = false;
            colPersNr1.OptionsColumn.ReadOnly = true;
            // 
            // colName1
            // 
            resources.ApplyResources(colName1, "colName1");
            colName1.FieldName = "Employee.LastName";
            colName1.ImageOptions.ImageKey = resources.GetString("colName1.ImageOptions.ImageKey");
            colName1.MinWidth = 26;
            colName1.Name = "colName1";
            colName1.OptionsColumn.AllowEdit = false;
            colName1.OptionsColumn.ReadOnly = true;
            // 
            // colVorname1
            // 
            resources.ApplyResources(colVorname1, "colVorname1");
            colVorname1.FieldName = "Employee.FirstName";
            colVorname1.ImageOptions.ImageKey = resources.GetString("colVorname1.ImageOptions.ImageKey");
            colVorname1.MinWidth = 26;
            colVorname1.Name = "colVorname1";
            colVorname1.OptionsColumn.AllowEdit = false;
            colVorname1.OptionsColumn.ReadOnly = true;
            // 
            // colE_Mail
            // 
            resources.ApplyResources(colE_Mail, "colE_Mail");
            colE_Mail.FieldName = "Employee.Email";
            colE_Mail.ImageOptions.ImageKey = resources.GetString("colE_Mail.ImageOptions.ImageKey");
            colE_Mail.MinWidth = 26;
            colE_Mail.Name = "colE_Mail";
            colE_Mail.OptionsColumn.AllowEdit = false;
            colE_Mail.OptionsColumn.ReadOnly = true;
            // 
            // colStateImage
            // 
            resources.ApplyResources(colStateImage, "colStateImage");
            colStateImage.AppearanceCell.Options.UseImage = true;
            colStateImage.ColumnEdit = repositoryItemImageComboBoxStatus;
            colStateImage.FieldName = "colStateImage";
            colStateImage.ImageOptions.ImageKey = resources.GetString("colStateImage.ImageOptions.ImageKey");
            colStateImage.MinWidth = 26;
            colStateImage.Name = "colStateImage";
            colStateImage.OptionsColumn.AllowEdit = false;
            colStateImage.OptionsColumn.ReadOnly = true;
            colStateImage.UnboundDataType = typeof(object);
            // 
            // repositoryItemImageComboBoxStatus
            // 
            resources.ApplyResources(repositoryItemImageComboBoxStatus, "repositoryItemImageComboBoxStatus");
            repositoryItemImageComboBoxStatus.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemImageComboBoxStatus.Buttons"))});
            repositoryItemImageComboBoxStatus.Name = "repositoryItemImageComboBoxStatus";
            // 
            // colHasReportData
            // 
            resources.ApplyResources(colHasReportData, "colHasReportData");
            colHasReportData.ColumnEdit = repositoryItemCheckVorschau;
            colHasReportData.FieldName = "HasReportData";
            colHasReportData.ImageOptions.ImageKey = resources.GetString("colHasReportData.ImageOptions.ImageKey");
            colHasReportData.MinWidth = 23;
            colHasReportData.Name = "colHasReportData";
            colHasReportData.OptionsColumn.AllowEdit = false;
            colHasReportData.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckVorschau
            // 
            resources.ApplyResources(repositoryItemCheckVorschau, "repositoryItemCheckVorschau");
            repositoryItemCheckVorschau.CheckBoxOptions.Style = CheckBoxStyle.Custom;
            repositoryItemCheckVorschau.CheckStyle = CheckStyles.Style14;
            repositoryItemCheckVorschau.ImageOptions.SvgImageChecked = (SvgImage)resources.GetObject("repositoryItemCheckVorschau.ImageOptions.SvgImageChecked");
            repositoryItemCheckVorschau.ImageOptions.SvgImageGrayed = (SvgImage)resources.GetObject("repositoryItemCheckVorschau.ImageOptions.SvgImageGrayed");
            repositoryItemCheckVorschau.ImageOptions.SvgImageSize = new Size(20, 20);
            repositoryItemCheckVorschau.Name = "repositoryItemCheckVorschau";
            // 
            // colStateMessage
            // 
            resources.ApplyResources(colStateMessage, "colStateMessage");
            colStateMessage.FieldName = "colStateMessage";
            colStateMessage.ImageOptions.ImageKey = resources.GetString("colStateMessage.ImageOptions.ImageKey");
            colStateMessage.MinWidth = 23;
            colStateMessage.Name = "colStateMessage";
            colStateMessage.OptionsColumn.AllowEdit = false;
            colStateMessage.OptionsColumn.ReadOnly = true;
            colStateMessage.UnboundDataType = typeof(string);
            // 
            // colUpdateOn
            // 
            resources.ApplyResources(colUpdateOn, "colUpdateOn");
            colUpdateOn.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
            colUpdateOn.DisplayFormat.FormatType = FormatType.DateTime;
            colUpdateOn.FieldName = "UpdatedOn";
            colUpdateOn.ImageOptions.ImageKey = resources.GetString("colUpdateOn.ImageOptions.ImageKey");
            colUpdateOn.MinWidth = 23;
            colUpdateOn.Name = "colUpdateOn";
            colUpdateOn.OptionsColumn.AllowEdit = false;
            colUpdateOn.OptionsColumn.ReadOnly = true;
            // 
            // colInsertedOn
            // 
            resources.ApplyResources(colInsertedOn, "colInsertedOn");
            colInsertedOn.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
            colInsertedOn.DisplayFormat.FormatType = FormatType.DateTime;
            colInsertedOn.FieldName = "CreatedOn";
            colInsertedOn.ImageOptions.ImageKey = resources.GetString("colInsertedOn.ImageOptions.ImageKey");
            colInsertedOn.MinWidth = 23;
            colInsertedOn.Name = "colInsertedOn";
            colInsertedOn.OptionsColumn.AllowEdit = false;
            colInsertedOn.OptionsColumn.ReadOnly = true;
            // 
            // separatorControl1
            // 
            resources.ApplyResources(separatorControl1, "separatorControl1");
            separatorControl1.LineAlignment = Alignment.Near;
            separatorControl1.Name = "separatorControl1";
            // 
            // pageTitleControl1
            // 
            resources.ApplyResources(pageTitleControl1, "pageTitleControl1");
            pageTitleControl1.Appearance.Font = (Font)resources.GetObject("pageTitleControl1.Appearance.Font");
            pageTitleControl1.Appearance.Options.UseFont = true;
            pageTitleControl1.Name = "pageTitleControl1";
            // 
            // SalarySheetPublishForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(pageTitleControl1);
            Controls.Add(separatorControl1);
            Controls.Add(standaloneBarDockControl1);
            Controls.Add(splitContainerControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            IconOptions.SvgImage = (SvgImage)resources.GetObject("SalarySheetPublishForm.IconOptions.SvgImage");
            Name = "SalarySheetPublishForm";
            Load += MonthlyEndProcessForm_Load;
            ((ISupportInitialize)splitContainerControl1.Panel1).EndInit();
            splitContainerControl1.Panel1.ResumeLayout(false);
            splitContainerControl1.Panel1.PerformLayout();
            ((ISupportInitialize)splitContainerControl1.Panel2).EndInit();
            splitContainerControl1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)checkEditNurMitAuszahlung.Properties).EndInit();
            ((ISupportInitialize)gridLookUpEditReports.Properties).EndInit();
            ((ISupportInitialize)barManager1).EndInit();
            ((ISupportInitialize)gridLookUpEdit1View).EndInit();
            ((ISupportInitialize)panelControlOptionen).EndInit();
            ((ISupportInitialize)comboBoxEditService.Properties).EndInit();
            ((ISupportInitialize)searchControl1.Properties).EndInit();
            ((ISupportInitialize)gridControlPersVersand).EndInit();
            ((ISupportInitialize)gridViewVersand).EndInit();
            ((ISupportInitialize)repositoryItemImageComboBoxStatus).EndInit();
            ((ISupportInitialize)repositoryItemCheckVorschau).EndInit();
            ((ISupportInitialize)separatorControl1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
