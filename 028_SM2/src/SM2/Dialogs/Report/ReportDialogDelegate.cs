/*
 * Holds the logic shared by report dialogs for a parameter type T: printing or previewing, opening
 * the report in the designer, toggling the favourite flag, choosing the report language and
 * managing saved filter sets. The constructor stores the report handler, the model, a factory that
 * reads the current parameters from the main form, and a validator. InitUI must then be called
 * with the dialog and its filter store control; it copies the dialog's controls into fields and
 * attaches every event handler. Saved filters are kept per login name and client name by the store
 * controller. Dispose detaches the button and favourite checkbox handlers.
 */
using System;
using System.Windows.Forms;
using Commons;
using Commons.API;
using Commons.API.i18n;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.ReportInputStore;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PayrollAdminBIZ.API.Model;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Service;
using SM2.Forms;
using SM2.Forms.Main;
using SM2.Reports.Handlers;

namespace SM2.Dialogs.Report
{
    internal class ReportDialogDelegate<T> : IDisposable where T : IReportParams
    {
        private readonly ReportFavoritService _reportBookmarksService = Bootstrapper.GetInstance<ReportFavoritService>();
        private readonly IReportInputStoreableController<T> _storeController;
        protected readonly ReportModel _model;
        private readonly bool _debugModeOn;
        protected readonly ReportHandlerBase<T> _reportHandler;
        private CheckEdit _checkEditFavorit;
        protected SimpleButton _simpleButtonDrucken, _simpleButtonEdit;
        private SplitGroupPanel _panel;
        protected IPdfControl _llPreviewControl;
        private readonly Func<MainForm, T> _getParams;
        protected readonly Func<bool> _validate;
        /// <summary>
        /// Culture the report is rendered in; the language selector callback replaces it whenever
        /// the user picks another language.
        /// </summary>
        protected ISupportedIndexedCulture Ci { get; private set; }

        protected Action _postProcessEditViewAction;
        private IReportFilterStoreControl _reportFilterStoreControl;

        internal ReportDialogDelegate(ReportHandlerBase<T> reportHandler, ReportModel model, Func<MainForm, T> getParams, Func<bool> validate)
        {
            _reportHandler = reportHandler;
            _model = model;
            _getParams = getParams;
            _validate = validate;
            _storeController = new ReportInputStoreController<T>(SessionManager.Current.LoggedInUser.Loginname, SessionManager.Current.Credentials.Client.Name);
            MainForm = FormUtils.MainForm;
            // When the key is missing, debugModeOn stays null and Convert.ToBoolean returns false;
            // a string value is parsed, so "true" turns debug mode on.
            MainForm.AppContext.Parameters.TryGetValue("DebugModeOn", out object debugModeOn);
            _debugModeOn = Convert.ToBoolean(debugModeOn);
        }

        public MainForm MainForm { get; }

        IReportDialog _dialog;
        
        internal ReportDialogDelegate<T> InitUI(IReportDialog dialog, IReportFilterStoreControl reportInputStore)
        {
            _dialog = dialog;

            _simpleButtonDrucken = _dialog.SimpleButtonDrucken;
            _simpleButtonEdit = _dialog.SimpleButtonEdit;
            _checkEditFavorit = _dialog.CheckEditFavorit;
            _panel = _dialog.SplitGroupPanel;
            _llPreviewControl = _dialog.LLPreviewControl;

            var supportedIndexedCultures = _reportHandler.ReportLanguages(_model);
            _dialog.LanguageSelector?
                   .AfterSelection(ci => Ci = ci)
                   .SetActive(supportedIndexedCultures);
            // Falls back to the application's current culture when the dialog has no language
            // selector.
            Ci = dialog.LanguageSelector?.GetSelected() ?? CultureInfoProvider.GetCurrent();

            _checkEditFavorit.Checked = _reportBookmarksService.IsFavorit(SessionManager.Current.LoggedInUser.Id, _model);
            _dialog.LanguageSelector?.SetSelected(Optionen.ReportLanguage);
            _dialog.Form.Text = _model.GetReportname();
            _simpleButtonDrucken.Enabled = SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.Reports__Ansicht_);
            _simpleButtonDrucken.Focus();
            // && binds tighter than ||: the button shows for a user with designer permission on a
            // report whose Orginalreport is false, or always in debug mode, even without that
            // permission.
            _simpleButtonEdit.Visible = SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.Reports__Designer_) && !Convert.ToBoolean(_model.Orginalreport) || _debugModeOn;
            _simpleButtonDrucken.Click += DoViewReport;
            _simpleButtonEdit.Click += DoEditReport;
            _checkEditFavorit.EditValueChanged += FavoritChanged;
            _reportFilterStoreControl = reportInputStore;
            _reportFilterStoreControl.LoadEventHandler    += OnLoadReportFilter;
            _reportFilterStoreControl.SaveEventHandler    += OnSaveReportFilter;
            _reportFilterStoreControl.DeleteEventHandler  += OnDeleteReportFilter;
            _reportFilterStoreControl.InitEventHandler    += OnInitEventHandler;
            return this;
        }

        private void OnInitEventHandler(object sender, GenericEventArgs<ReportFilterEventArgs> e)
        {
            if (_reportFilterStoreControl == null) return;
            // Refreshes the list of saved filter names for this report type.
            _reportFilterStoreControl.StoredReportInput = _storeController.GetStoredInputNames(e.Data.ReportType);
        }

        private void OnDeleteReportFilter(object sender, GenericEventArgs<ReportFilterEventArgs> e)
        {
            // The Validate predicate guards the action on the store control being set; every
            // filter handler ends by reloading the name list so the control shows the change.
            _ = new UIAction(FormUtils.MainForm, "Deleting filter", args =>
                             {
                                 _storeController.Delete(e.Data.ReportName, e.Data.ReportType);
                                 _reportFilterStoreControl.StoredReportInput = _storeController.GetStoredInputNames(e.Data.ReportType);
                             })
                .Validate(_ => _reportFilterStoreControl != null)
                .NoWaitForm()
                .Execute();
        }

        private void OnSaveReportFilter(object sender, GenericEventArgs<ReportFilterEventArgs> e)
        {
            _ = new UIAction(FormUtils.MainForm, "Saving filter", args =>
                             {
                                 // Saves the parameters currently entered in the dialog under the
                                 // name given by the store control.
                                 _storeController.Save(_getParams(MainForm), e.Data.ReportName, e.Data.ReportType);
                                 _reportFilterStoreControl.StoredReportInput = _storeController.GetStoredInputNames(e.Data.ReportType);
                             })
                .Validate(_ => _reportFilterStoreControl != null)
                .NoWaitForm()
                .Execute();
        }

        private void OnLoadReportFilter(object sender , GenericEventArgs<ReportFilterEventArgs> e)
        {
            _ = new UIAction(FormUtils.MainForm, "Loading filter", args =>
                             {
                                 T param = _storeController.Load(e.Data.ReportName, e.Data.ReportType);
                                 // Pushes the loaded parameters back into the dialog's input
                                 // controls.
                                 _dialog.UpdateParameters(param);
                                 _reportFilterStoreControl.StoredReportInput = _storeController.GetStoredInputNames(e.Data.ReportType);
                             })
                .Validate(_ => _reportFilterStoreControl != null)
                .NoWaitForm()
                .Execute();
        }

        /// <summary>
        /// The action is run after a successful edit or preview, never after one that threw.
        /// </summary>
        internal ReportDialogDelegate<T> PostProcessEditViewAction(Action action)
        {
            _postProcessEditViewAction = action;
            return this;
        }

        private void FavoritChanged(object sender, EventArgs e)
        {
            _reportBookmarksService.ToggleFavorit(SessionManager.Current.LoggedInUser.Id, _model);
        }

        protected virtual void DoEditReport(object sender, EventArgs e)
        {
            try
            {
                _reportHandler.EditReport(_model, Ci, _getParams(MainForm));
                _postProcessEditViewAction?.Invoke();
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(FormUtils.MainForm, ex);
            }
        }

        protected virtual void DoViewReport(object sender, EventArgs e)
        {
            // Validation runs before the try block, so a failed validation leaves the preview
            // untouched and shows no error from here.
            if (!_validate()) return;

            try
            {
                // With a split panel the report is previewed inside that panel; without one the
                // handler's own preview is used.
                if (_panel != null)
                    _reportHandler.PreviewReportMDI(_panel, _model, Ci, _getParams(MainForm));
                else
                    _reportHandler.PreviewReport(_model, Ci, _getParams(MainForm));

                _postProcessEditViewAction?.Invoke();
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(FormUtils.MainForm, ex);
            }
        }

        public void Dispose()
        {
            // Must match the handlers attached in InitUI; calling Dispose before InitUI would
            // dereference null button fields.
            _simpleButtonDrucken.Click    -= DoViewReport;
            _simpleButtonEdit.Click       -= DoEditReport;
            _checkEditFavorit.EditValueChanged -= FavoritChanged;
        }

        /// <summary>
        /// Reads the parameters fresh from the main form on every call.
        /// </summary>
        protected T GetParams() => _getParams(MainForm);
    }
}
