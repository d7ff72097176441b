using BIZ = SM2.BIZ;
using Commons;
using CommonsUI;
using CommonsUI.ReportInputStore;
using CommonsUI.UserControls;
using SM2.Reports.InputParams;
using UI = SM2.Forms;

namespace SM2.Dialogs.Report.brirelio
{
    /// <summary> Filter Logic Handler for Brirelio Report Dialog </summary>
    internal class BrirelioDialogFilterHandler
    {
        /// <summary>
        /// The store controller for the report input
        /// </summary>
        private readonly IReportInputStoreableController<BrirelioReportInputParams> _storeController;

        /// <summary>
        /// The report model
        /// </summary>
        private readonly BIZ.Model.ReportModel _model;

        /// <summary>
        /// The report filter control
        /// </summary>
        private readonly ReporFilterStorageControl _control;

        /// <summary>
        /// The dialog indicating the actions
        /// </summary>
        private readonly IBrirelioReportDialog _view;

        /// <summary>
        /// Initializes a new instance of the <see cref="BrirelioDialogFilterHandler" /> class.
        /// </summary>
        /// <param name="view">The view on which the actions should be executed</param>
        public BrirelioDialogFilterHandler(IBrirelioReportDialog view)
        {
            this._view = view;
            this._model = this._view.GetModel();
            this._control = this._view.GetStorageControl();
            this._storeController = new ReportInputStoreController<BrirelioReportInputParams>(BIZ.SessionManager.Current.LoggedInUser.Loginname, BIZ.SessionManager.Current.Credentials.Client.Name);
            this._control.ReportType = this._model.ReportDataSource;
            this._control.LoadEventHandler += this.OnLoadReportFilter;
            this._control.SaveEventHandler += this.OnSaveReportFilter;
            this._control.DeleteEventHandler += this.OnDeleteReportFilter;
            this._control.InitEventHandler += this.OnInitEventHandler;
        }

        /// <summary>
        /// Handles the event handler initiated in view when report filter gets initialized
        /// </summary>
        /// <param name="sender"> the sender object </param>
        /// <param name="e"> arguments of the init event </param>
        private void OnInitEventHandler(object sender, GenericEventArgs<ReportFilterEventArgs> e)
        {
            if (_control == null)
                return;

            _control.StoredReportInput = this._storeController.GetStoredInputNames(e.Data.ReportType);
        }

        /// <summary>
        /// Handles the event handler initiated by the delete button in view
        /// </summary>
        /// <param name="sender"> the sender object </param>
        /// <param name="e"> arguments of the delete event </param>
        private void OnDeleteReportFilter(object sender, GenericEventArgs<ReportFilterEventArgs> e)
        {
            new UIAction(UI.FormUtils.MainForm, "Deleting filter",
                args =>
                {
                    this._storeController.Delete(e.Data.ReportName, e.Data.ReportType);
                    _control.StoredReportInput = this._storeController.GetStoredInputNames(e.Data.ReportType);
                })
                .Validate(args => _control != null)
                .NoWaitForm()
                .Execute();
        }

        /// <summary>
        /// Handles the event handler initiated by the save button in view
        /// </summary>
        /// <param name="sender"> the sender object </param>
        /// <param name="e"> arguments of the save event </param>
        private void OnSaveReportFilter(object sender, GenericEventArgs<ReportFilterEventArgs> e)
        {
            new UIAction(UI.FormUtils.MainForm, "Saving filter",
                args =>
                {
                    var brirelioReportInputParams = new BrirelioReportInputParams(this._view.GetInputParameters());
                    this._storeController.Save(brirelioReportInputParams, e.Data.ReportName, e.Data.ReportType);
                    _control.StoredReportInput = this._storeController.GetStoredInputNames(e.Data.ReportType);
                })
                .Validate(args => _control != null)
                .NoWaitForm()
                .Execute();
        }


        /// <summary>
        /// Handles the event handler initiated by the load button in view
        /// </summary>
        /// <param name="sender"> the sender object </param>
        /// <param name="e"> arguments of the load event </param>
        private void OnLoadReportFilter(object sender, GenericEventArgs<ReportFilterEventArgs> e)
        {
            new UIAction(UI.FormUtils.MainForm, "Loading filter",
                args =>
                {
                    var brirelioReportInputParams = this._storeController.Load(e.Data.ReportName, e.Data.ReportType);
                    this._view.UpdateParameters(brirelioReportInputParams);
                    _control.StoredReportInput = this._storeController.GetStoredInputNames(e.Data.ReportType);
                })
                .Validate(args => _control != null)
                .NoWaitForm()
                .Execute();
        }
    }
}
