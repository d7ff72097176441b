/*
 * Shows one sent report's send time, name and period in labels, plus a grid of per-recipient
 * results. The caller sets the report through ElmStatusModel before the form loads. The Load
 * handler then copies the header values and refreshes the grid. Each refresh runs LoadData, which
 * queries results for the stored model.
 */
using System;
using System.Collections.Generic;
using CommonsUI.Controllers;
using CommonsUI.Controllers.Grid;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;

namespace SM2.Forms.ELM
{
    public partial class ELMStatusDetailsForm : XtraForm
    {
        private readonly ELMResult _elmResultDao = Bootstrapper.GetInstance<ELMResult>();
        private readonly SimpleGridController<ElmResultModel> _gridController;
        private ElmStatusModel _model;
        private readonly MouseScrollController _mouseController;

        public ELMStatusDetailsForm()
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);
            _gridController = new SimpleGridController<ElmResultModel>(gridControl1, SessionManager.Current.LoggedInUser.Loginname).RefreshButton(simpleButtonRefresh).CustomizeColumnsButton(simpleButtonCustomizeColums)
            .CustomColumnDisplayText((Action<ElmResultModel, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs>)((item, e) =>
            {
                // Only the validity column is reformatted; other columns keep their default text.
                if (e.Column == this.colGueltigBis)
                {
                    // DateTime.MinValue is shown as an empty cell; other values get the format's
                    // leading space before the day.
                    e.DisplayText = item.GueltigBis == DateTime.MinValue ? string.Empty : string.Format("{0: dd.MM.yyyy}", (object)item.GueltigBis);
                }
            })).DataSourceAction(LoadData).Initialize(true);
        }

        /// <summary>
        /// Returns this so it can be chained onto the constructor; it must run before Load, or ToUI
        /// reads a null model.
        /// </summary>
        public ELMStatusDetailsForm ElmStatusModel(ElmStatusModel model)
        {
            _model = model;
            return this;
        }

        private List<ElmResultModel> LoadData()
        {
            // Called by the grid controller on every refresh, so it always uses the current
            // _model.
            return _elmResultDao.GetElmResults(_model);
        }

        #region Events 
        private void ELMStatusDetailsForm_Load(object sender, EventArgs e)
        {
            // The designer loads the form without a model, so ToUI is skipped there.
            if (DesignMode) return;
            ToUI(_model);
        }

        #endregion

        /// <summary>
        /// Apply values to the control
        /// </summary>
        private void ToUI(ElmStatusModel elmStatusModel)
        {
            // Hour and minute are separated by a dot, not a colon.
            labelControlDateContent.Text = $"{elmStatusModel.TransmissionDate:dd.MM.yyyy HH.mm}";
            labelControlNameContent.Text = elmStatusModel.Name;
            labelControlPeriodContent.Text = elmStatusModel.Period;

            _gridController.Refresh();
        }
    }
}
