/*
 * Builds the screen's workflow around a multi-select employee grid whose rows come from the
 * controller's LoadEmployeeData. The selectors unlock in order: a positive year enables the report
 * layout, a chosen layout enables the delivery service box, and a chosen service loads that
 * service's options panel. Generate passes every selected employee to the controller's
 * ReportGenerator. Publish passes only rows that already have report data, as an
 * employee-to-report map, to the service's Start. Delete removes stored status and report data by
 * row Id, and each action ends by refreshing the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Commons;
using Commons.API;
using Commons.API.i18n;
using Commons.API.Model.Reports;
using Commons.Model;
using Commons.OperationResult;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using CommonsUI.Extensions;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using Payroll.EmailService.Models;
using Payroll.LinkedService.API;
using Payroll.Model.API;
using Payroll.ReportGenerator.API;
using Payroll.ReportGenerator.Impl;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Forms.Main;
using SM2.Properties;
using SM2.UIModel;
using CommonsUI.UserControls;

namespace SM2.Forms.Publish.SalaryCertificate
{
    using Optionen = SM2.BIZ.Optionen;
    internal partial class SalaryCertificatePublishForm : XtraForm, IMdiFormItem, ILayoutRestoreable, ISalaryCertificatePublishControllerView
    {
        private readonly PublishingDataDao _publishedReportDataDao = Bootstrapper.GetInstance<PublishingDataDao>();
        private readonly PublishingStatusDao _publishingStatusDao = Bootstrapper.GetInstance<PublishingStatusDao>();
        private readonly Optionen _optionenDao = Bootstrapper.GetInstance<Optionen>();

        private readonly OptionsPanelProvider _optionsPanelProvider;
        /// <summary>
        /// Assigned only by UpdateOptionsPanel when a service is chosen and not reset when the
        /// service goes back to null, so it keeps the last panel shown.
        /// </summary>
        private IPublishingDataControl _selectedPanel;
        private readonly GridWithMultiSelectionController<PublishedReportDataModel> _gridWithMultiSelectionController;
        private readonly SalaryCertificateController _controller;
        private readonly MouseScrollController _mouseController;

        public SalaryCertificatePublishForm()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // Everything starts disabled; UpdateBarButtonState, the year callback and
            // gridLookUpEditReports_EditValueChanged switch these on as selections are made.
            barButtonItemGenerateReports.Enabled = false;
            barButtonItemPublish.Enabled = false;
            barButtonItemDelete.Enabled = false;
            gridLookUpEditReports.Enabled = false;
            comboBoxEditService.Enabled = false;
            _optionsPanelProvider = new OptionsPanelProvider();
            _controller = new SalaryCertificateController(this);
            // This callback is registered before _gridWithMultiSelectionController is assigned
            // further down the constructor, which is why the refresh inside it uses a
            // null-conditional call.
            xtraUserControlJahrSelektion1.SelectionChangedAction(year =>
            {
                if (year == null)
                {
                    // Clearing the report value raises its EditValueChanged handler, which also
                    // disables the service box and refreshes the grid.
                    gridLookUpEditReports.EditValue = null;
                    comboBoxEditService.EditValue = null;
                }
                else
                {
                    _gridWithMultiSelectionController?.Refresh();
                    // A year of zero or less leaves the report selector disabled; for example 2023
                    // enables it and 0 does not.
                    gridLookUpEditReports.Enabled = year > 0;

                    _controller.SelectReportIfOnlyOne();
                }
            });
            // Selection changes recompute the toolbar, a double-click opens the stored PDF of that
            // row, the two unbound columns are filled per row, and rows are loaded through the
            // controller.
            _gridWithMultiSelectionController =
                (GridWithMultiSelectionController<PublishedReportDataModel>)new GridWithMultiSelectionController<PublishedReportDataModel>(
                        gridControlPersVersand, SessionManager.Current)
                    .SelectionChangedAction((selection, e) => UpdateBarButtonState())
                    .DoubleClicAction(item =>
                    {
                        // Looks the data up by the grid row's Id; when nothing is stored it
                        // returns null and no viewer opens.
                        var dataReport = _publishedReportDataDao.GetReportData(item.Id);
                        if (dataReport != null)
                        {
                            new PdfViewer().LoadFile(dataReport, item.Employee.ReportPwd).Show(FormUtils.MainForm);
                        }
                    })
                    .CustomUnboundColumnData((item, e) =>
                    {
                        // Both unbound columns arrive in this one callback, so each is matched by
                        // column, and only reads (IsGetData) are answered.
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
            new I18nGridViewDecorator(gridLookUpEdit1View)
                .UseI18nReportname();

            InitStatusImages();
        }

        /// <summary>
        /// Returns the first non-empty message in a fixed order: the row's own Errors, then
        /// Status.Errors, then Status.PublishingData.Errors, otherwise an empty string. For
        /// example, empty row Errors with Status.Errors "X" gives "X", whatever PublishingData
        /// holds. Status and PublishingData are dereferenced without checks, so every row must
        /// carry both.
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
        /// Checks the same three error sources as GetErrors, so the icon and the message column
        /// agree. Errors outrank publishing: a row marked Published that also has an error shows
        /// Error.
        /// </summary>
        private SendStatus GetSendStatus(PublishedReportDataModel model)
        {
            if (model.Errors.IsNotNullOrEmpty() || model.Status.Errors.IsNotNullOrEmpty() || model.Status.PublishingData.Errors.IsNotNullOrEmpty())
            {
                return SendStatus.Error;
            }
            if (model.Status.Published)
            {
                return SendStatus.Send;
            }

            return SendStatus.NotSend;
        }

        public XtraUserControlJahrSelektion2 YearSelector => xtraUserControlJahrSelektion1;

        public GridLookUpEdit ReportSelector => gridLookUpEditReports;

        public ComboBoxEdit ServiceTypeSelector => comboBoxEditService;

        /// <summary>
        /// Null until a service has been chosen and its options panel created.
        /// </summary>
        public IReportLinkConfiguration Configuration => _selectedPanel?.Configuration;
        public Action<IPublishingStatus> RefreshAction
        {
            get
            {
                // Finds the row by employee id, searching from row 0 in colEmployeeId. When that
                // employee is not in the grid (for example filtered out by the search box), the
                // status is dropped. Otherwise the row's Status is replaced, the row is focused
                // and selected, and RefreshRow makes the unbound status columns recompute.
                return state =>
                {
                    var locateByValue = gridViewVersand.LocateByValue(0, colEmployeeId, state.PublishingData.FkMitarbeiter);
                    if (!gridViewVersand.IsValidRowHandle(locateByValue))
                    {
                        return;
                    }
                    ((PublishedReportDataModel)gridViewVersand.GetRow(locateByValue)).Status = state;
                    gridViewVersand.FocusedRowHandle = locateByValue;
                    gridViewVersand.SelectRow(locateByValue);
                    gridViewVersand.RefreshRow(locateByValue);
                };
            }
        }

        public Action<IEmployee, int, int> ProgressNotificationAction
        {
            get
            {
                // Updates the open WaitFormWithProgBar, so it only has an effect while that wait
                // form is shown. The maximum is sent before the value on every call. For example
                // (employee, 3, 10) shows step 3 of 10, with PersNr, LastName and FirstName
                // filling placeholders 0 to 2 of the resource text.
                return (employee, i, max) =>
                {
                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.ChangeDescription,
                        string.Format(Resources.LohnblattAusgabeForm_LohnblattAusgabeForm_Bearbeitung_Mitarbeiter___0____1___2_,
                            employee.PersNr, employee.LastName, employee.FirstName));
                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgBarMax, max);
                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgBarValue, i);
                };
            }
        }

        /// <summary>
        /// Image indexes point into the collection order, 0 for Completed and 1 for Error, and -1
        /// draws no image. Reordering the collection swaps the icons shown for the SendStatus
        /// values that GetSendStatus returns.
        /// </summary>
        private void InitStatusImages()
        {
            var svgImagesStatus = new SvgImageCollection {
                Resources.Completed,
                Resources.Error
            };

            repositoryItemImageComboBoxStatus.SmallImages = svgImagesStatus;

            repositoryItemImageComboBoxStatus.Items.Add(new ImageComboBoxItem(Resources.WizardEmail_InitStatusImages_Not_Processed, SendStatus.NotSend, -1));
            repositoryItemImageComboBoxStatus.Items.Add(new ImageComboBoxItem("OK", SendStatus.Send, 0));
            repositoryItemImageComboBoxStatus.Items.Add(new ImageComboBoxItem("NOK", SendStatus.Error, 1));
            repositoryItemImageComboBoxStatus.GlyphAlignment = HorzAlignment.Center;
        }

        public MainFormPageController.MDIPages MDIType => MainFormPageController.MDIPages.SalarySheetPublishForm;

        /// <summary>
        /// The action is ignored because IsDirty is always false.
        /// </summary>
        public IMdiFormItem NotifyDirtAction(Action<bool> action)
        {
            return this;
        }

        public object CurrentControl => null;

        public MdiFormItemValidationType MdiFormItemValidationType { get; }

        public string MdiId { get; set; }

        /// <summary>
        /// The record commands below are empty because the screen edits no record of its own;
        /// ValidateData always passes.
        /// </summary>
        public void NewData()
        {
        }

        public void SaveData()
        {
        }

        public void LoadData()
        {
        }

        public void UndoData()
        {
        }

        public void DeleteData()
        {
        }

        public bool ValidateData()
        {
            return true;
        }

        public XtraForm Form => this;

        public bool IsDirty => false;

        public bool ReadOnly { get; set; }
        /// <summary>
        /// Re-decorates the title and reloads the grid on every activation, so status changes made
        /// while the screen was inactive show up.
        /// </summary>
        public void OnActivated(IClientCtx ctx)
        {
            pageTitleControl1.Title(Text).ContextTitle(Resources.VorerfassungTabelleForm_OnActivated_Verarbeitungen).Image(IconOptions.SvgImage)
                .Decorate();
            _gridWithMultiSelectionController.Refresh();
        }

        public FluentDesignFormControl FluentFormControl => null;

        public void RestoreDefault()
        {
            _gridWithMultiSelectionController.RestoreDefaultView();
        }

        private void MonthlyEndProcessForm_Load(object sender, EventArgs e)
        {
            // The guard keeps the designer from reaching the stored options and the controller.
            if (DesignMode)
            {
                return;
            }
            // Seeds the checkbox from the stored LALinks option before the controller's OnLoad
            // runs.
            checkEditAdressLeft.Checked = _optionenDao.DataStru().LALinks;
            _controller.OnLoad();
        }

        private void UpdateOptionsPanel(LinkServiceType? selected)
        {
            // With no service, the options area is emptied and _selectedPanel keeps its old value.
            if (selected == null)
            {
                panelControlOptionen.BeginInit();
                panelControlOptionen.Controls.Clear();
                panelControlOptionen.EndInit();
                return;
            }

            _selectedPanel = _optionsPanelProvider.Get(selected.Value);
            // The panel is filled from stored settings only when a report is already selected;
            // otherwise it is shown with its defaults.
            if (_controller.GetSelectedReport() != null)
            {
                _selectedPanel.ToUI(ReportLinkedServiceType.SalaryCertificate, selected.Value);
            }

            _selectedPanel.Control.Dock = DockStyle.Fill;
            // BeginInit and EndInit bracket the swap, so the panel is cleared and refilled in one
            // update.
            panelControlOptionen.BeginInit();
            panelControlOptionen.Controls.Clear();
            panelControlOptionen.Controls.Add(_selectedPanel.Control);
            panelControlOptionen.EndInit();
            _selectedPanel.FocusFirstControl();
        }

        /// <summary>
        /// Generate needs any selected row. Delete needs at least one selected row with report
        /// data, and Publish additionally needs service text. For example, three selected rows with
        /// no data enable only Generate. The non-short-circuit &amp; gives the same result as
        /// &amp;&amp; here.
        /// </summary>
        private void UpdateBarButtonState()
        {
            var selectedItems = _gridWithMultiSelectionController.GetSelectedItems();
            var flag = selectedItems.Count > 0;
            var flag2 = flag && selectedItems.Any(x => x.HasReportData);
            barButtonItemGenerateReports.Enabled = flag;
            barButtonItemPublish.Enabled = comboBoxEditService.Text.IsNotNullOrEmpty() & flag2;
            barButtonItemDelete.Enabled = flag2;
        }

        /// <summary>
        /// Publish depends on the service text, so the button state is recomputed after the options
        /// panel is swapped.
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
            // A report must be chosen before a service can be.
            comboBoxEditService.Enabled = gridLookUpEditReports.EditValue != null;
            _gridWithMultiSelectionController.Refresh();
        }
        private void gridLookUpEditReports_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value is ReportModel report)
            {
                // Shows the localized report name instead of the object's default text.
                e.DisplayText = report.GetReportname();
            }
        }

        private bool ValidateUIForReportCreation()
        {
            // Old error marks are cleared first, and both checks always run, so the user sees
            // every missing field at once; the year must be greater than zero.
            var isValid = true;
            xtraUserControlJahrSelektion1.ErrorText = null;
            gridLookUpEditReports.ErrorText = null;
            if (!xtraUserControlJahrSelektion1.GetJahr().HasValue ||
                xtraUserControlJahrSelektion1.GetJahr().Value <= 0)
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

        private bool ValidateUIForReportPublishing()
        {
            var isValid = true;
            comboBoxEditService.ErrorText = null;
            // Without a service there is no panel to validate, so the method returns at once.
            if (comboBoxEditService.EditValue == null)
            {
                comboBoxEditService.ErrorText = Resources.Allgemein_BitteAuswählen;
                return false;
            }
            var validatingControls = _selectedPanel.ValidatingControls;
            // All marks are cleared before any control is checked, and no control is skipped, so
            // each invalid control can show its own error after the pass.
            validatingControls.ForEach(x =>
            {
                x.ErrorText = null;
            });
            validatingControls.ForEach(x =>
            {
                if (!x.IsValid())
                {
                    isValid = false;
                }
            });
            return isValid;
        }

        private void barButtonItemGenerateReports_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Validation runs before the wait form opens; it also guarantees that GetJahr().Value
            // below has a positive value.
            if (!ValidateUIForReportCreation())
            {
                return;
            }

            new UIAction(FormUtils.MainForm, Resources.SalaryCertificatePublishForm_barButtonItemGenerateReports_ItemClick_Lohnausweise_werden_generiert,
                args =>
                {
                    if (!(gridLookUpEditReports.EditValue is ReportModel report))
                    {
                        return;
                    }
                    // Options are read from the checkboxes when the action runs, and every
                    // selected employee is passed, including rows that already have report data.
                    var reportOptions = new ReportOptions
                    {
                        Period = new SalaryCertificateReportPeriod(xtraUserControlJahrSelektion1.GetJahr().Value),
                        SalaryCertificateOptions = new SalaryCertificateOptions
                        {
                            KeineQuellensteuerQuittung = checkEditKeineQuittung.Checked,
                            StellenpensumUnterdrücken = checkEditKeinPensum.Checked,
                            AdressLeft = checkEditAdressLeft.Checked
                        },
                        ReportKey = report.KeyReport
                    };
                    _controller.ReportGenerator.GenerateReports(reportOptions, GetSelectedEmployees());
                })
                .PostProcess(args => _gridWithMultiSelectionController.Refresh())
                .WaitForm(typeof(WaitFormWithProgBar))
                .Execute();
        }

        private async void barButtonItemPublish_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!ValidateUIForReportPublishing())
            {
                return;
            }

            // The handler is async void because it is an event handler; it awaits the whole
            // publish run so the wait form stays open until PublishAsync closes it.
            await new UIAsyncAction(FormUtils.MainForm, "Publish reports")
                .BusinessAction(PublishAsync)
                .WaitForm(typeof(WaitFormWithProgBar))
                .ExecuteAsync();
        }

        private async Task PublishAsync()
        {
            var year = xtraUserControlJahrSelektion1.GetJahr().Value;
            // Only selected rows that have report data are sent; rows without data are skipped
            // silently.
            var employeeToPersistReport = GetSelectedEmployeeData(year);
            var period = new SalaryCertificateReportPeriod(year);
            Maybe<bool, List<string>> maybe = await _controller.GetService().Start(period, employeeToPersistReport);
            string message;
            if (maybe.IsError)
            {
                // Placeholder 0 is a line break and 1 is the joined errors, so errors ["A", "B"]
                // are shown one per line beneath the heading text.
                message = string.Format(
                    Resources.LohnblattAusgabeForm_barButtonItemPublish_ItemClick_Mindestens_ein_Fehler_ist_bei_der_Lohnblattausgabe_aufgetreten__0__1_,
                    Environment.NewLine, string.Join(Environment.NewLine, maybe.Error));
                // The splash is closed and the notification shown through UIThread, since the code
                // after the await may not be on the UI thread.
                this.UIThread(delegate
                {
                    SplashScreenManager.CloseForm(false);
                    NotificationHandler.ShowError(FormUtils.MainForm, message);
                    return;
                });
            }
            else
            {
                this.UIThread(delegate
                {
                    SplashScreenManager.CloseForm(false);
                    NotificationHandler.ShowInfo(FormUtils.MainForm,
                        Resources.LohnblattAusgabeForm_barButtonItemPublish_ItemClick_Lohnblattausgabe_erfolgreich);
                    return;
                });
            }

        }


        /// <summary>
        /// ToDictionary throws if the same Employee appears in two selected rows. Each value is
        /// null when no report is selected, and the report is built from the key and period only,
        /// without the certificate checkbox options.
        /// </summary>
        private Dictionary<IEmployee, IReport> GetSelectedEmployeeData(int year)
        {
            return _gridWithMultiSelectionController.GetSelectedItems()
                .Where(x => x.HasReportData)
                .ToDictionary(x => x.Employee, y =>
                {
                    if (!(gridLookUpEditReports.EditValue is ReportModel report))
                    {
                        return null;
                    }
                    var reportOptions = new ReportOptions
                    {
                        ReportKey = report.KeyReport,
                        Period = new SalaryCertificateReportPeriod(year)
                    };
                    return _controller.GetReport(reportOptions, y.Employee);
                });
        }



        private List<IEmployee> GetSelectedEmployees()
        {
            return _gridWithMultiSelectionController
                .GetSelectedItems()
                .Select(x => x.Employee)
                .ToList();
        }

        private void barButtonItemDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Every selected row's Id is used, including rows without data; status entries for the
            // Salary service type are removed before the report data.
            var list = _gridWithMultiSelectionController.GetSelectedItems().Select(x => x.Id).ToList();
            _publishingStatusDao.DeleteAllStatus(list, ReportLinkedServiceType.SalaryCertificate);
            _publishedReportDataDao.DeleteReportData(list);
            _gridWithMultiSelectionController.Refresh();
        }
    }
}
