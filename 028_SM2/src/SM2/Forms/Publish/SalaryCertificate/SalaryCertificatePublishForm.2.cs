/*
 * Lets the user pick a year and a report, generate report data for the employees checked in a
 * multi-select grid, and then publish or delete that data through a chosen linked service. The
 * constructor builds a GridWithMultiSelectionController whose rows come from the
 * SalaryCertificateController's LoadEmployeeData, and whose selection changes drive the toolbar
 * button state. Selectors unlock in a chain: a positive year enables the report lookup, a chosen
 * report enables the service combo, and the chosen service loads an options panel from
 * OptionsPanelProvider that supplies Configuration. Generation runs synchronously under a UIAction
 * and publishing runs asynchronously under a UIAsyncAction, both with a progress wait form. Status
 * and progress flow back through RefreshAction and ProgressNotificationAction, which the view
 * interface exposes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Commons;
using Commons.API.i18n;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using CommonsUI.Extensions;
using CommonsUI.UserControls;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Payroll.EmailService.Models;
using Payroll.LinkedService.API;
using Payroll.Model.API;
using Payroll.ReportGenerator.Impl;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Forms.Main;
using SM2.Properties;
using SM2.UIModel;
using ReportOptions = Payroll.ReportGenerator.Impl.ReportOptions;

namespace SM2.Forms.Publish.SalaryCertificate
{
    /// <summary>
    /// The form passes itself to SalaryCertificateController as its view. Most IMdiFormItem data
    /// members are empty, because the page has no record of its own to save, undo or delete.
    /// </summary>
    internal class SalaryCertificatePublishForm : XtraForm, IMdiFormItem, ILayoutRestoreable, ISalaryCertificatePublishControllerView
    {
        /// <summary>
        /// These data access objects are resolved from the Bootstrapper container as field
        /// initializers, so they exist before the constructor body runs.
        /// </summary>
        private readonly PublishingDataDao _publishedReportDataDao = Bootstrapper.GetInstance<PublishingDataDao>();
        private readonly PublishingStatusDao _publishingStatusDao = Bootstrapper.GetInstance<PublishingStatusDao>();
        private readonly Optionen _optionenDao = Bootstrapper.GetInstance<Optionen>();
        private readonly OptionsPanelProvider _optionsPanelProvider;
        /// <summary>
        /// The options panel currently hosted in panelControlOptionen; it stays null until a
        /// service is chosen, and Configuration and ValidateUIForReportPublishing read it.
        /// </summary>
        private IPublishingDataControl _selectedPanel;
        /// <summary>
        /// Owns loading, search, row count, column customization and selection for the employee
        /// grid; it is constructed with the logged-in user's login name.
        /// </summary>
        private readonly GridWithMultiSelectionController<PublishedReportDataModel> _gridWithMultiSelectionController;

        private readonly SalaryCertificateController _controller;

        private readonly MouseScrollController _mouseController;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.LabelControl labelControlReport;
        private DevExpress.XtraEditors.LabelControl labelControlOptions;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditService;
        private DevExpress.XtraEditors.LabelControl labelControlService;
        private DevExpress.XtraEditors.PanelControl panelControlOptionen;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGenerateReports;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPublish;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraGrid.GridControl gridControlPersVersand;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVersand;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckVorschau;
        private DevExpress.XtraGrid.Columns.GridColumn colPersNr1;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname1;
        private DevExpress.XtraGrid.Columns.GridColumn colE_Mail;
        private DevExpress.XtraGrid.Columns.GridColumn colStateImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxStatus;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControl1;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colHasReportData;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colStateMessage;
        private CommonsUI.UserControls.XtraUserControlJahrSelektion2 xtraUserControlJahrSelektion1;
        private DevExpress.XtraEditors.LabelControl labelControlJahr;
        private DevExpress.XtraGrid.Columns.GridColumn colInsertedOn;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdatedOn;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeeId;
        private DevExpress.XtraEditors.CheckEdit checkEditKeinPensum;
        private DevExpress.XtraEditors.CheckEdit checkEditKeineQuittung;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditReports;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colReportname0;
        private DevExpress.XtraGrid.Columns.GridColumn colReportname1;
        private DevExpress.XtraGrid.Columns.GridColumn colReportname2;
        private DevExpress.XtraGrid.Columns.GridColumn colReportname3;
        private DevExpress.XtraEditors.CheckEdit checkEditAdressLeft;
        private CommonsUI.UserControls.PageTitleControl pageTitleControl1;

        public SalaryCertificatePublishForm()
        {
            InitializeComponent();
            // Created right after InitializeComponent, once the child controls exist.
            _mouseController = new MouseScrollController(this);

            // Every action and selector starts disabled. UpdateBarButtonState enables the bar
            // buttons, the year handler enables the report lookup, and the report handler enables
            // the service combo.
            barButtonItemGenerateReports.Enabled = false;
            barButtonItemPublish.Enabled = false;
            barButtonItemDelete.Enabled = false;
            gridLookUpEditReports.Enabled = false;
            comboBoxEditService.Enabled = false;

            _optionsPanelProvider = new OptionsPanelProvider();
            // Must be assigned before the grid controller is built, because DataSourceAction binds
            // the controller's LoadEmployeeData method at that point.
            _controller = new SalaryCertificateController(this);

            // Clearing the year clears the report and service selections and returns without a
            // grid refresh. The ?. lets the handler run before the grid controller below has been
            // assigned. A year of 0 or less keeps the report lookup disabled.
            xtraUserControlJahrSelektion1.SelectionChangedAction(year =>
            {
                if (!year.HasValue)
                {
                    gridLookUpEditReports.EditValue = null;
                    comboBoxEditService.EditValue = null;
                    return;
                }

                _gridWithMultiSelectionController?.Refresh();
                gridLookUpEditReports.Enabled = year > 0;
                _controller.SelectReportIfOnlyOne();
            });

            _gridWithMultiSelectionController =
                new GridWithMultiSelectionController<PublishedReportDataModel>(gridControlPersVersand, SessionManager.Current.LoggedInUser.Loginname)
                    .SelectionChangedAction((selection, e) => { UpdateBarButtonState(); })
                    .DoubleClicAction(item =>
                    {
                        // Loads the stored report data for the row's Id and shows it in a
                        // PdfViewer, opened with the employee's ReportPwd; a row with no stored
                        // data does nothing.
                        var reportData = _publishedReportDataDao.GetReportData(item.Id);
                        if (reportData != null)
                        {
                            new PdfViewer()
                                .LoadFile(reportData, item.Employee.ReportPwd)
                                .Show(FormUtils.MainForm);
                        }
                    })
                    .CustomUnboundColumnData((item, e) =>
                    {
                        // colStateImage and colStateMessage are unbound columns, so their cell
                        // values are computed here per row, and only when the grid reads
                        // (IsGetData).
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

            // Makes the report lookup popup show report names through the i18n decorator.
            new I18nGridViewDecorator(gridLookUpEdit1View).UseI18nReportname();

            // Must follow InitializeComponent, because it fills the status repository item created
            // there.
            InitStatusImages();
        }


        /// <summary>
        /// Returns the first non-empty error in this order: the row's own Errors, then
        /// Status.Errors, then Status.PublishingData.Errors. It returns an empty string if all
        /// three are empty, so the message column stays blank.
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
        /// Checks the same three sources as GetErrors, so the icon and the message column agree.
        /// Any error yields Error even if Published is true. Otherwise a published row yields
        /// Sended and an unpublished row yields None.
        /// </summary>
        private SendStatus GetSendStatus(PublishedReportDataModel model)
        {
            if (model.Errors.IsNotNullOrEmpty()
                || model.Status.Errors.IsNotNullOrEmpty()
                || model.Status.PublishingData.Errors.IsNotNullOrEmpty())
            {
                return SendStatus.Error;
            }

            return model.Status.Published ? SendStatus.Sended : SendStatus.None;
        }

        public XtraUserControlJahrSelektion2 YearSelector => xtraUserControlJahrSelektion1;
        public GridLookUpEdit ReportSelector => gridLookUpEditReports;
        public ComboBoxEdit ServiceTypeSelector => comboBoxEditService;
        /// <summary>
        /// Null while no service panel is selected.
        /// </summary>
        public IReportLinkConfiguration Configuration => _selectedPanel?.Configuration;

        public Action<IPublishingStatus> RefreshAction
        {
            get { return state =>
                {
                    // Searches colEmployeeId from row handle 0 for the status's FkMitarbeiter. If
                    // no row matches, the handle is invalid and the update is dropped.
                    var index = gridViewVersand.LocateByValue(0, colEmployeeId, state.PublishingData.FkMitarbeiter);
                    if (!gridViewVersand.IsValidRowHandle(index))
                    {
                        return;
                    }

                    var row = (PublishedReportDataModel)gridViewVersand.GetRow(index);
                    // Replaces the row's status object; RefreshRow then makes the grid recompute
                    // the unbound status icon and message from it.
                    row.Status = state;
                    gridViewVersand.FocusedRowHandle = index;
                    gridViewVersand.SelectRow(index);
                    gridViewVersand.RefreshRow(index);
                }; }
        }

        public Action<IEmployee, int, int> ProgressNotificationAction
        {
            get
            {
                // Drives the WaitFormWithProgBar that generation and publishing open. It sets the
                // employee text, then the maximum, then the current value; for example, i = 3 and
                // max = 10 shows 3 of 10 steps.
                return (employee, i, max) =>
                {
                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetText,
                         string.Format(Resources.LohnblattAusgabeForm_LohnblattAusgabeForm_Bearbeitung_Mitarbeiter___0____1___2_,
                             employee.PersNr, employee.LastName, employee.FirstName));

                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetMaximum, max);

                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetCurrentValue, i);
                };
            }
        }

        private void InitStatusImages()
        {
            // Image index 0 is Completed and 1 is Error; the None item below uses -1, so
            // unprocessed rows show text without an image.
            var imageList = new SvgImageCollection
            {
                Resources.Completed,
                Resources.Error
            };

            repositoryItemImageComboBoxStatus.SmallImages = imageList;
            // The item values are the SendStatus values that GetSendStatus returns for
            // colStateImage, which maps each row status to its caption and image.
            repositoryItemImageComboBoxStatus.Items.Add(new ImageComboBoxItem(Resources.WizardEmail_InitStatusImages_Not_Processed, SendStatus.None, -1));
            repositoryItemImageComboBoxStatus.Items.Add(new ImageComboBoxItem("OK", SendStatus.Sended, 0));
            repositoryItemImageComboBoxStatus.Items.Add(new ImageComboBoxItem("NOK", SendStatus.Error, 1));
            repositoryItemImageComboBoxStatus.GlyphAlignment = HorzAlignment.Center;
        }


        #region Implementation of IMdiFormItem
        public MainFormPageController.MDIPages MDIType => MainFormPageController.MDIPages.SalarySheetPublishForm;
        /// <summary>
        /// Ignores the callback, since IsDirty is always false on this page.
        /// </summary>
        public IMdiFormItem NotifyDirtAction(Action<bool> action)
        {
            return this;
        }

        public object CurrentControl => null;
        public MdiFormItemValidationType MdiFormItemValidationType { get; }

        public string MdiId { get; set; }

        public void NewData() { }

        public void SaveData() { }

        public void LoadData() { }

        public void UndoData() { }

        public void DeleteData() { }

        public bool ValidateData() { return true; }

        public XtraForm Form => this;

        public bool IsDirty => false;

        public bool ReadOnly { get; set; }

        /// <summary>
        /// Sets the page title and reloads the grid on each activation, so data changed on other
        /// pages shows when the user returns.
        /// </summary>
        public void OnActivated(ClientAppCtx ctx)
        {
            pageTitleControl1.Title(this.Text).ContextTitle(Resources.VorerfassungTabelleForm_OnActivated_Verarbeitungen).Image(this.IconOptions.SvgImage).Decorate();
            _gridWithMultiSelectionController.Refresh();
        }

        public DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl FluentFormControl => null;

        public void RestoreDefault()
        {
            // Resets the employee grid layout to its default view.
            _gridWithMultiSelectionController.RestoreDefaultView();
        }

        #endregion

        /// <summary>
        /// Skipped in the designer, where the option DAO and controller are not usable. The address
        /// checkbox takes its initial state from the stored LALinks option before the controller's
        /// OnLoad runs.
        /// </summary>
        private void MonthlyEndProcessForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            checkEditAdressLeft.Checked = _optionenDao.DataStru().LALinks;
            _controller.OnLoad();
        }

        /// <summary>
        /// A null service only empties the options panel, and _selectedPanel keeps its previous
        /// value.
        /// </summary>
        private void UpdateOptionsPanel(LinkServiceType? selected)
        {
            if (selected == null)
            {
                panelControlOptionen.BeginInit();
                panelControlOptionen.Controls.Clear();
                panelControlOptionen.EndInit();
                return;
            }

            // The panel is only filled from stored settings through ToUI when a report is
            // selected; otherwise it is shown with its own defaults.
            _selectedPanel = _optionsPanelProvider.Get(selected.Value);

            if (_controller.GetSelectedReport() != null)
            {
                _selectedPanel.ToUI(ReportLinkedServiceType.SalarySheet, selected.Value);
            }
            _selectedPanel.Control.Dock = DockStyle.Fill;

            // BeginInit and EndInit bracket the swap, so clearing the panel and adding the new
            // control happen as one update.
            panelControlOptionen.BeginInit();
            panelControlOptionen.Controls.Clear();
            panelControlOptionen.Controls.Add(_selectedPanel.Control);
            panelControlOptionen.EndInit();

            _selectedPanel.FocusFirstControl();
        }

        /// <summary>
        /// Generate needs at least one selected row. Delete needs at least one selected row with
        /// report data. Publish also needs non-empty service text. For example, three selected rows
        /// with no report data enable only Generate.
        /// </summary>
        private void UpdateBarButtonState()
        {
            var items = _gridWithMultiSelectionController.GetSelectedItems();
            bool oneOrMoreSelected = items.Count > 0;
            bool canSend = oneOrMoreSelected && items.Any(x => x.HasReportData);

            barButtonItemGenerateReports.Enabled = oneOrMoreSelected;
            barButtonItemPublish.Enabled = comboBoxEditService.Text.IsNotNullOrEmpty() && canSend;
            barButtonItemDelete.Enabled = canSend;
        }

        /// <summary>
        /// The options panel is swapped first, and the button state is updated next, since it reads
        /// the service text; the grid refresh comes last.
        /// </summary>
        private void comboBoxEditService_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selectedLinkServiceType = _controller.GetSelectedLinkServiceType();

            UpdateOptionsPanel(selectedLinkServiceType);
            UpdateBarButtonState();
            _gridWithMultiSelectionController.Refresh();
        }

        private void gridLookUpEditReports_EditValueChanged(object sender, EventArgs e)
        {
            // Service choice is only possible once a report is selected.
            comboBoxEditService.Enabled = gridLookUpEditReports.EditValue != null;
            _gridWithMultiSelectionController.Refresh();
        }

        private void gridLookUpEditReports_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Shows the localized report name in the lookup edit box instead of the object's
            // default text.
            if (e.Value is ReportModel reportModel)
            {
                e.DisplayText = reportModel.GetReportname();
            }
        }


        /// <summary>
        /// Clears old error markers, then checks the year and the report without returning early,
        /// so both errors can appear at once. A null year or a year of 0 or less fails.
        /// </summary>
        private bool ValidateUIForReportCreation()
        {
            bool isValid = true;
            xtraUserControlJahrSelektion1.ErrorText = null;
            gridLookUpEditReports.ErrorText = null;

            if (!xtraUserControlJahrSelektion1.GetJahr().HasValue || xtraUserControlJahrSelektion1.GetJahr().Value <= 0)
            {
                xtraUserControlJahrSelektion1.ErrorText = Resources.Allgemein_BitteAuswählen;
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
        /// With no service chosen it marks the combo and returns at once, so the panel controls are
        /// not checked.
        /// </summary>
        private bool ValidateUIForReportPublishing()
        {
            bool isValid = true;
            comboBoxEditService.ErrorText = null;

            if (comboBoxEditService.EditValue == null)
            {
                comboBoxEditService.ErrorText = Resources.Allgemein_BitteAuswählen;
                return false;
            }

            var controlItem = _selectedPanel.ValidatingControls;
            // Clears all error markers first, then validates every control instead of stopping at
            // the first failure, so each invalid control shows its own error.
            controlItem.ForEach(x => x.ErrorText = null);

            controlItem.ForEach(x =>
            {
                if (!x.IsValid())
                {
                    isValid = false;
                }
            });

            return isValid;
        }

        /// <summary>
        /// Validation runs before the UIAction is built, so an invalid form opens no wait form.
        /// </summary>
        private void barButtonItemGenerateReports_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!ValidateUIForReportCreation())
            {
                return;
            }


            var uiAction = new UIAction(FormUtils.MainForm,
                Resources.SalaryCertificatePublishForm_barButtonItemGenerateReports_ItemClick_Lohnausweise_werden_generiert,
                args =>
                {
                    // Checks the report again inside the action and silently does nothing if the
                    // lookup holds no ReportModel.
                    if (!(gridLookUpEditReports.EditValue is ReportModel reportModel))
                    {
                        return;
                    }

                    // The period is built from the validated year, and the three checkboxes become
                    // the certificate options for this run.
                    var options = new ReportOptions
                    {
                        Period = new Commons.Model.SalaryCertificateReportPeriod(xtraUserControlJahrSelektion1.GetJahr().Value),
                        SalaryCertificateOptions = new SalaryCertificateOptions
                        {
                            KeineQuellensteuerQuittung = checkEditKeineQuittung.Checked, 
                            StellenpensumUnterdrücken = checkEditKeinPensum.Checked,
                            AdressLeft = checkEditAdressLeft.Checked
                        },
                        ReportKey = reportModel.KeyReport
                    };
                    // Passes every selected employee, whether or not report data already exists
                    // for that employee.
                    _controller.ReportGenerator.GenerateReports(options, GetSelectedEmployees());
                });

            // Reloads the grid after generation, so HasReportData and the status columns reflect
            // the new data.
            uiAction.PostProcess(args =>
                {
                    _gridWithMultiSelectionController.Refresh();
                })
                .WaitForm(typeof(WaitFormWithProgBar))
                .Execute();
        }

        /// <summary>
        /// Uses async void because it is an event handler; the await keeps the wait form open until
        /// PublishAsync finishes.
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

        private async Task PublishAsync()
        {
            var year = xtraUserControlJahrSelektion1.GetJahr().Value;
            // Only selected rows that already have report data are published.
            var employeeData = GetSelectedEmployeeData(year);
            var reportPeriod = new Commons.Model.SalaryCertificateReportPeriod(year);

            var result = await _controller.GetService().Start(reportPeriod, employeeData);
            // On failure, all error texts are joined one per line into a single message. Both
            // notifications go through UIThread, so they are shown on the form's thread after the
            // await.
            if (result.IsError)
            {
                var message = string.Format(Resources.LohnblattAusgabeForm_barButtonItemPublish_ItemClick_Mindestens_ein_Fehler_ist_bei_der_Lohnblattausgabe_aufgetreten__0__1_,
                    Environment.NewLine, string.Join(Environment.NewLine, result.Error));
                this.UIThread(() =>
                {
                    NotificationHandler.ShowError(FormUtils.MainForm, message);
                });
            }
            else
            {
                this.UIThread(() =>
                {
                    NotificationHandler.ShowInfo(FormUtils.MainForm, Resources.LohnblattAusgabeForm_barButtonItemPublish_ItemClick_Lohnblattausgabe_erfolgreich);
                });
            }

        }

        /// <summary>
        /// Builds a map from each selected employee with report data to the report fetched by the
        /// controller for the chosen report key and year. If no report is selected, each value is
        /// null. Two selected rows with equal Employee keys would make ToDictionary throw.
        /// </summary>
        private Dictionary<IEmployee, Commons.API.Model.Reports.IReport> GetSelectedEmployeeData(int year)
        {
            return _gridWithMultiSelectionController.GetSelectedItems()
                .Where(x => x.HasReportData)
                .ToDictionary(x => x.Employee,
                y => 
                    {
                        if (gridLookUpEditReports.EditValue is ReportModel reportModel)
                        {
                            var options = new ReportOptions
                            {
                                ReportKey = reportModel.KeyReport,
                                Period = new Commons.Model.SalaryCertificateReportPeriod(year)
                            };

                            return _controller.GetReport(options, y.Employee);
                        }

                        return null;
                    }
                    );
        }

        private List<IEmployee> GetSelectedEmployees()
        {
            // Returns the employees of all selected rows, in selection order and without filtering
            // on HasReportData.
            return _gridWithMultiSelectionController.GetSelectedItems().Select(x => x.Employee).ToList();
        }

        private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Takes the ids of every selected row, including rows without report data. It removes
            // their SalaryCertificate publishing statuses first, then the report data, then
            // reloads the grid.
            var ids = _gridWithMultiSelectionController.GetSelectedItems().Select(x => x.Id).ToList();
            _publishingStatusDao.DeleteAllStatus(ids, ReportLinkedServiceType.SalaryCertificate);
            _publishedReportDataDao.DeleteReportData(ids);
            _gridWithMultiSelectionController.Refresh();
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the bar manager, before the base
        /// form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. The employee view uses checkbox multi-select, which
        /// GetSelectedItems reads, and colEmployeeId binds Employee.Id for the RefreshAction
        /// lookup. The two status columns are unbound. The report lookup uses gridLookUpEdit1View
        /// as its popup. The form's Load, button and editor events are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalaryCertificatePublishForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.checkEditAdressLeft = new DevExpress.XtraEditors.CheckEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemGenerateReports = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPublish = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.gridLookUpEditReports = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReportname0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportname1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportname2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportname3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEditKeinPensum = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditKeineQuittung = new DevExpress.XtraEditors.CheckEdit();
            this.xtraUserControlJahrSelektion1 = new CommonsUI.UserControls.XtraUserControlJahrSelektion2();
            this.labelControlJahr = new DevExpress.XtraEditors.LabelControl();
            this.panelControlOptionen = new DevExpress.XtraEditors.PanelControl();
            this.labelControlOptions = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditService = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlService = new DevExpress.XtraEditors.LabelControl();
            this.labelControlReport = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.gridControlPersVersand = new DevExpress.XtraGrid.GridControl();
            this.gridViewVersand = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPersNr1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorname1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colE_Mail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStateImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colHasReportData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckVorschau = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colStateMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInsertedOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdatedOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.pageTitleControl1 = new CommonsUI.UserControls.PageTitleControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAdressLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditReports.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditKeinPensum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditKeineQuittung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOptionen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditService.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPersVersand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVersand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckVorschau)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.checkEditAdressLeft);
            this.splitContainerControl1.Panel1.Controls.Add(this.gridLookUpEditReports);
            this.splitContainerControl1.Panel1.Controls.Add(this.checkEditKeinPensum);
            this.splitContainerControl1.Panel1.Controls.Add(this.checkEditKeineQuittung);
            this.splitContainerControl1.Panel1.Controls.Add(this.xtraUserControlJahrSelektion1);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControlJahr);
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControlOptionen);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControlOptions);
            this.splitContainerControl1.Panel1.Controls.Add(this.comboBoxEditService);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControlService);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControlReport);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButtonCustomizeColums);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButtonRefresh);
            this.splitContainerControl1.Panel2.Controls.Add(this.gridRowCountControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.searchControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControlPersVersand);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 343;
            // 
            // checkEditAdressLeft
            // 
            resources.ApplyResources(this.checkEditAdressLeft, "checkEditAdressLeft");
            this.checkEditAdressLeft.MenuManager = this.barManager1;
            this.checkEditAdressLeft.Name = "checkEditAdressLeft";
            this.checkEditAdressLeft.Properties.Caption = resources.GetString("checkEditAdressLeft.Properties.Caption");
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemGenerateReports,
            this.barButtonItemPublish,
            this.barButtonItemDelete});
            this.barManager1.MaxItemId = 5;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatLocation = new System.Drawing.Point(407, 187);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGenerateReports, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDelete, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemPublish, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barButtonItemGenerateReports
            // 
            resources.ApplyResources(this.barButtonItemGenerateReports, "barButtonItemGenerateReports");
            this.barButtonItemGenerateReports.Id = 0;
            this.barButtonItemGenerateReports.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemGenerateReports.ImageOptions.SvgImage")));
            this.barButtonItemGenerateReports.Name = "barButtonItemGenerateReports";
            this.barButtonItemGenerateReports.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGenerateReports_ItemClick);
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(this.barButtonItemDelete, "barButtonItemDelete");
            this.barButtonItemDelete.Id = 4;
            this.barButtonItemDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage")));
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
            // 
            // barButtonItemPublish
            // 
            resources.ApplyResources(this.barButtonItemPublish, "barButtonItemPublish");
            this.barButtonItemPublish.Id = 1;
            this.barButtonItemPublish.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemPublish.ImageOptions.SvgImage")));
            this.barButtonItemPublish.Name = "barButtonItemPublish";
            this.barButtonItemPublish.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPublish_ItemClick);
            // 
            // standaloneBarDockControl1
            // 
            resources.ApplyResources(this.standaloneBarDockControl1, "standaloneBarDockControl1");
            this.standaloneBarDockControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.standaloneBarDockControl1.Appearance.Options.UseBackColor = true;
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // gridLookUpEditReports
            // 
            resources.ApplyResources(this.gridLookUpEditReports, "gridLookUpEditReports");
            this.gridLookUpEditReports.MenuManager = this.barManager1;
            this.gridLookUpEditReports.Name = "gridLookUpEditReports";
            this.gridLookUpEditReports.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("gridLookUpEditReports.Properties.Buttons"))))});
            this.gridLookUpEditReports.Properties.DataSource = typeof(ReportModel);
            this.gridLookUpEditReports.Properties.NullText = resources.GetString("gridLookUpEditReports.Properties.NullText");
            this.gridLookUpEditReports.Properties.PopupView = this.gridLookUpEdit1View;
            this.gridLookUpEditReports.EditValueChanged += new System.EventHandler(this.gridLookUpEditReports_EditValueChanged);
            this.gridLookUpEditReports.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.gridLookUpEditReports_CustomDisplayText);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReportname0,
            this.colReportname1,
            this.colReportname2,
            this.colReportname3});
            this.gridLookUpEdit1View.DetailHeight = 416;
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.gridLookUpEdit1View.OptionsView.ShowDetailButtons = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridLookUpEdit1View.OptionsView.ShowIndicator = false;
            this.gridLookUpEdit1View.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colReportname0
            // 
            this.colReportname0.FieldName = "Reportname0";
            this.colReportname0.MinWidth = 23;
            this.colReportname0.Name = "colReportname0";
            resources.ApplyResources(this.colReportname0, "colReportname0");
            // 
            // colReportname1
            // 
            this.colReportname1.FieldName = "Reportname1";
            this.colReportname1.MinWidth = 23;
            this.colReportname1.Name = "colReportname1";
            resources.ApplyResources(this.colReportname1, "colReportname1");
            // 
            // colReportname2
            // 
            this.colReportname2.FieldName = "Reportname2";
            this.colReportname2.MinWidth = 23;
            this.colReportname2.Name = "colReportname2";
            resources.ApplyResources(this.colReportname2, "colReportname2");
            // 
            // colReportname3
            // 
            this.colReportname3.FieldName = "Reportname3";
            this.colReportname3.MinWidth = 23;
            this.colReportname3.Name = "colReportname3";
            resources.ApplyResources(this.colReportname3, "colReportname3");
            // 
            // checkEditKeinPensum
            // 
            resources.ApplyResources(this.checkEditKeinPensum, "checkEditKeinPensum");
            this.checkEditKeinPensum.MenuManager = this.barManager1;
            this.checkEditKeinPensum.Name = "checkEditKeinPensum";
            this.checkEditKeinPensum.Properties.Caption = resources.GetString("checkEditKeinPensum.Properties.Caption");
            // 
            // checkEditKeineQuittung
            // 
            resources.ApplyResources(this.checkEditKeineQuittung, "checkEditKeineQuittung");
            this.checkEditKeineQuittung.MenuManager = this.barManager1;
            this.checkEditKeineQuittung.Name = "checkEditKeineQuittung";
            this.checkEditKeineQuittung.Properties.Caption = resources.GetString("checkEditKeineQuittung.Properties.Caption");
            // 
            // xtraUserControlJahrSelektion1
            // 
            this.xtraUserControlJahrSelektion1.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlJahrSelektion1, "xtraUserControlJahrSelektion1");
            this.xtraUserControlJahrSelektion1.Name = "xtraUserControlJahrSelektion1";
            this.xtraUserControlJahrSelektion1.NotifyEnabled = true;
            this.xtraUserControlJahrSelektion1.Value = null;
            // 
            // labelControlJahr
            // 
            resources.ApplyResources(this.labelControlJahr, "labelControlJahr");
            this.labelControlJahr.Name = "labelControlJahr";
            // 
            // panelControlOptionen
            // 
            resources.ApplyResources(this.panelControlOptionen, "panelControlOptionen");
            this.panelControlOptionen.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlOptionen.Name = "panelControlOptionen";
            // 
            // labelControlOptions
            // 
            this.labelControlOptions.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlOptions.Appearance.Font")));
            this.labelControlOptions.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlOptions, "labelControlOptions");
            this.labelControlOptions.Name = "labelControlOptions";
            // 
            // comboBoxEditService
            // 
            resources.ApplyResources(this.comboBoxEditService, "comboBoxEditService");
            this.comboBoxEditService.Name = "comboBoxEditService";
            this.comboBoxEditService.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditService.Properties.Buttons"))))});
            this.comboBoxEditService.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditService.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditService_SelectedIndexChanged);
            // 
            // labelControlService
            // 
            this.labelControlService.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlService.Appearance.Font")));
            this.labelControlService.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlService, "labelControlService");
            this.labelControlService.Name = "labelControlService";
            // 
            // labelControlReport
            // 
            resources.ApplyResources(this.labelControlReport, "labelControlReport");
            this.labelControlReport.Name = "labelControlReport";
            // 
            // simpleButtonCustomizeColums
            // 
            resources.ApplyResources(this.simpleButtonCustomizeColums, "simpleButtonCustomizeColums");
            this.simpleButtonCustomizeColums.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonCustomizeColums.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage")));
            this.simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(this.simpleButtonRefresh, "simpleButtonRefresh");
            this.simpleButtonRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage")));
            this.simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonRefresh.Name = "simpleButtonRefresh";
            // 
            // gridRowCountControl1
            // 
            resources.ApplyResources(this.gridRowCountControl1, "gridRowCountControl1");
            this.gridRowCountControl1.Name = "gridRowCountControl1";
            // 
            // searchControl1
            // 
            resources.ApplyResources(this.searchControl1, "searchControl1");
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            // 
            // gridControlPersVersand
            // 
            resources.ApplyResources(this.gridControlPersVersand, "gridControlPersVersand");
            this.gridControlPersVersand.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPersVersand.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPersVersand.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPersVersand.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPersVersand.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlPersVersand.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlPersVersand.EmbeddedNavigator.Margin")));
            this.gridControlPersVersand.MainView = this.gridViewVersand;
            this.gridControlPersVersand.Name = "gridControlPersVersand";
            this.gridControlPersVersand.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckVorschau,
            this.repositoryItemImageComboBoxStatus});
            this.gridControlPersVersand.ShowOnlyPredefinedDetails = true;
            this.gridControlPersVersand.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVersand});
            // 
            // gridViewVersand
            // 
            this.gridViewVersand.ColumnPanelRowHeight = 58;
            this.gridViewVersand.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPersNr1,
            this.colName1,
            this.colVorname1,
            this.colE_Mail,
            this.colStateImage,
            this.colHasReportData,
            this.colStateMessage,
            this.colInsertedOn,
            this.colUpdatedOn,
            this.colEmployeeId});
            this.gridViewVersand.DetailHeight = 512;
            this.gridViewVersand.GridControl = this.gridControlPersVersand;
            this.gridViewVersand.Name = "gridViewVersand";
            resources.ApplyResources(this.gridViewVersand, "gridViewVersand");
            this.gridViewVersand.OptionsCustomization.AllowGroup = false;
            this.gridViewVersand.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewVersand.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridViewVersand.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewVersand.OptionsSelection.MultiSelect = true;
            this.gridViewVersand.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewVersand.OptionsView.ColumnAutoWidth = false;
            this.gridViewVersand.OptionsView.ShowDetailButtons = false;
            this.gridViewVersand.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewVersand.OptionsView.ShowGroupPanel = false;
            this.gridViewVersand.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewVersand.OptionsView.ShowIndicator = false;
            this.gridViewVersand.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewVersand.RowHeight = 37;
            this.gridViewVersand.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveHorzScroll;
            // 
            // colPersNr1
            // 
            resources.ApplyResources(this.colPersNr1, "colPersNr1");
            this.colPersNr1.FieldName = "Employee.PersNr";
            this.colPersNr1.MinWidth = 26;
            this.colPersNr1.Name = "colPersNr1";
            this.colPersNr1.OptionsColumn.AllowEdit = false;
            this.colPersNr1.OptionsColumn.ReadOnly = true;
            // 
            // colName1
            // 
            resources.ApplyResources(this.colName1, "colName1");
            this.colName1.FieldName = "Employee.LastName";
            this.colName1.MinWidth = 26;
            this.colName1.Name = "colName1";
            this.colName1.OptionsColumn.AllowEdit = false;
            this.colName1.OptionsColumn.ReadOnly = true;
            // 
            // colVorname1
            // 
            resources.ApplyResources(this.colVorname1, "colVorname1");
            this.colVorname1.FieldName = "Employee.FirstName";
            this.colVorname1.MinWidth = 26;
            this.colVorname1.Name = "colVorname1";
            this.colVorname1.OptionsColumn.AllowEdit = false;
            this.colVorname1.OptionsColumn.ReadOnly = true;
            // 
            // colE_Mail
            // 
            resources.ApplyResources(this.colE_Mail, "colE_Mail");
            this.colE_Mail.FieldName = "Employee.Email";
            this.colE_Mail.MinWidth = 26;
            this.colE_Mail.Name = "colE_Mail";
            this.colE_Mail.OptionsColumn.AllowEdit = false;
            this.colE_Mail.OptionsColumn.ReadOnly = true;
            // 
            // colStateImage
            // 
            this.colStateImage.AppearanceCell.Options.UseImage = true;
            resources.ApplyResources(this.colStateImage, "colStateImage");
            this.colStateImage.ColumnEdit = this.repositoryItemImageComboBoxStatus;
            this.colStateImage.FieldName = "colStateImage";
            this.colStateImage.MinWidth = 26;
            this.colStateImage.Name = "colStateImage";
            this.colStateImage.OptionsColumn.AllowEdit = false;
            this.colStateImage.OptionsColumn.ReadOnly = true;
            this.colStateImage.UnboundDataType = typeof(object);
            // 
            // repositoryItemImageComboBoxStatus
            // 
            resources.ApplyResources(this.repositoryItemImageComboBoxStatus, "repositoryItemImageComboBoxStatus");
            this.repositoryItemImageComboBoxStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBoxStatus.Buttons"))))});
            this.repositoryItemImageComboBoxStatus.Name = "repositoryItemImageComboBoxStatus";
            // 
            // colHasReportData
            // 
            resources.ApplyResources(this.colHasReportData, "colHasReportData");
            this.colHasReportData.ColumnEdit = this.repositoryItemCheckVorschau;
            this.colHasReportData.FieldName = "HasReportData";
            this.colHasReportData.MinWidth = 23;
            this.colHasReportData.Name = "colHasReportData";
            this.colHasReportData.OptionsColumn.AllowEdit = false;
            this.colHasReportData.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckVorschau
            // 
            resources.ApplyResources(this.repositoryItemCheckVorschau, "repositoryItemCheckVorschau");
            this.repositoryItemCheckVorschau.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.repositoryItemCheckVorschau.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckVorschau.ImageOptions.SvgImageChecked = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("repositoryItemCheckVorschau.ImageOptions.SvgImageChecked")));
            this.repositoryItemCheckVorschau.ImageOptions.SvgImageGrayed = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("repositoryItemCheckVorschau.ImageOptions.SvgImageGrayed")));
            this.repositoryItemCheckVorschau.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.repositoryItemCheckVorschau.Name = "repositoryItemCheckVorschau";
            // 
            // colStateMessage
            // 
            resources.ApplyResources(this.colStateMessage, "colStateMessage");
            this.colStateMessage.FieldName = "colStateMessage";
            this.colStateMessage.MinWidth = 23;
            this.colStateMessage.Name = "colStateMessage";
            this.colStateMessage.OptionsColumn.AllowEdit = false;
            this.colStateMessage.OptionsColumn.ReadOnly = true;
            this.colStateMessage.UnboundDataType = typeof(string);
            // 
            // colInsertedOn
            // 
            resources.ApplyResources(this.colInsertedOn, "colInsertedOn");
            this.colInsertedOn.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
            this.colInsertedOn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colInsertedOn.FieldName = "CreatedOn";
            this.colInsertedOn.MinWidth = 23;
            this.colInsertedOn.Name = "colInsertedOn";
            this.colInsertedOn.OptionsColumn.AllowEdit = false;
            this.colInsertedOn.OptionsColumn.ReadOnly = true;
            // 
            // colUpdatedOn
            // 
            resources.ApplyResources(this.colUpdatedOn, "colUpdatedOn");
            this.colUpdatedOn.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
            this.colUpdatedOn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colUpdatedOn.FieldName = "UpdatedOn";
            this.colUpdatedOn.MinWidth = 23;
            this.colUpdatedOn.Name = "colUpdatedOn";
            this.colUpdatedOn.OptionsColumn.AllowEdit = false;
            this.colUpdatedOn.OptionsColumn.ReadOnly = true;
            // 
            // colEmployeeId
            // 
            resources.ApplyResources(this.colEmployeeId, "colEmployeeId");
            this.colEmployeeId.FieldName = "Employee.Id";
            this.colEmployeeId.MinWidth = 23;
            this.colEmployeeId.Name = "colEmployeeId";
            this.colEmployeeId.OptionsColumn.AllowEdit = false;
            // 
            // separatorControl1
            // 
            resources.ApplyResources(this.separatorControl1, "separatorControl1");
            this.separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.separatorControl1.Name = "separatorControl1";
            // 
            // pageTitleControl1
            // 
            this.pageTitleControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pageTitleControl1.Appearance.Font")));
            this.pageTitleControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.pageTitleControl1, "pageTitleControl1");
            this.pageTitleControl1.Name = "pageTitleControl1";
            // 
            // SalaryCertificatePublishForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pageTitleControl1);
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SalaryCertificatePublishForm.IconOptions.SvgImage")));
            this.Name = "SalaryCertificatePublishForm";
            this.Load += new System.EventHandler(this.MonthlyEndProcessForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            this.splitContainerControl1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAdressLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditReports.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditKeinPensum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditKeineQuittung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOptionen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditService.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPersVersand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVersand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckVorschau)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
