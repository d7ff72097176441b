/*
 * Lists ELM result entries from the ELMResult data source in a grid, which a SimpleGridController
 * drives with search, refresh, row count and column customization. The controller's display-text
 * hook rewrites the message, insurance-type and valid-until cells, and its focused-row hook
 * switches the two toolbar buttons on or off for the current entry. The get-result button passes
 * the focused entry to ElmResponseHandler inside a UIAction and then reloads the data. The confirm
 * button builds a confirmation URL from the entry's URL, Key and Passwort and opens it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.Exceptions;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.Controllers.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NLog;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.BIZ.ioc;
using SM2.Properties;
using SM2.UIModel;

namespace SM2.Forms.ELM
{
    internal partial class RückmeldungenAbholenForm : ModelControlBase<ElmModel>
    {
        /// <summary>
        /// Holds the list last returned by LoadData; the insurance-type display text reads from it
        /// by list-source index.
        /// </summary>
        private List<ElmResultModel> _datasource;
        /// <summary>
        /// Resolved once from the Bootstrapper container when the form is constructed.
        /// </summary>
        private readonly ELMResult _elmResultDao = Bootstrapper.GetInstance<ELMResult>();

        private readonly SimpleGridController<ElmResultModel> _gridController;

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public RückmeldungenAbholenForm()
        {
            InitializeComponent();
            // Stays disabled until a focused row with a salary response turns it on.
            barButtonItemGetResult.Enabled = false;

            // The controller receives the logged-in user's login name and calls LoadData for its
            // rows, so every refresh replaces _datasource.
            _gridController = new SimpleGridController<ElmResultModel>(gridControlELMRueckmeldung, new GridControllerSettings
            {
                OptionsCustomization = new GridOptionsCustomization
                {
                    AllowGroup = true
                }
            }, SessionManager.Current.LoggedInUser.Loginname)
                              .RowCountControl(gridRowCountControl1)
                              .SearchControl(searchControl)
                              .DataSourceAction(LoadData)
                              .RefreshButton(simpleButtonRefresh)
                              .CustomizeColumnsButton(simpleButtonCustomizeColums)
                              .CustomColumnDisplayText((item, e) =>
                              {
                                  // Shows the combined text from GetMeldung instead of the raw
                                  // Meldung field.
                                  if (e.Column == colMeldung)
                                  {
                                      e.DisplayText = GetMeldung(item);
                                  }

                                  if (e.Column == colVersicherungsTyp)
                                  {
                                      // ListSourceRowIndex indexes the bound list, not the visible
                                      // order, so this lookup relies on _datasource being the list
                                      // the grid is currently showing.
                                      var value = (uint)_datasource[e.ListSourceRowIndex].VersicherungsTyp;
                                      // Defined enum values show their description; any other
                                      // value, for example 7, shows as the plain number "7".
                                      e.DisplayText = Enum.IsDefined(typeof(BrirelioAuswahl), value)
                                          ? ((BrirelioAuswahl)value).GetDescription()
                                          : value.ToString();
                                  }

                                  if (e.Column == colGueltigBis)
                                  {
                                      // DateTime.MinValue means no date and gives an empty cell;
                                      // the format string's leading space puts a blank before the
                                      // date.
                                      e.DisplayText = item.GueltigBis == DateTime.MinValue
                                          ? string.Empty
                                          : $"{item.GueltigBis: dd.MM.yyyy}";
                                  }
                              })
                              .FocusedRowChangedAction((i, item) =>
                              {
                                  if (item == null)
                                  {
                                      // With no focused item the buttons keep whatever state they
                                      // had before.
                                      return;
                                  }
                                  // Each button follows its own field, so a row can enable one
                                  // button and not the other.
                                  barButtonItemGetResult.Enabled = item.ElmStatus.SalaryResponseObj.IsNotNullOrEmpty();
                                  barButtonItemConfirm.Enabled = item.URL.IsNotNullOrEmpty();
                              })
                              .Initialize(true);
        }

        public override void ToUI(ElmModel model)
        {
            // The model is not read; the grid simply reloads through LoadData.
            _gridController.Refresh();
        }

        private void JahresmeldungForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
        }

        private List<ElmResultModel> LoadData()
        {
            _datasource = _elmResultDao.Data(true).ToList();
            return _datasource;
        }

        private string GetMeldung(ElmResultModel salElmResult)
        {
            var meldung = new List<string>();

            if (salElmResult.Meldung.IsNotNullOrEmpty())
            {
                meldung.Add(salElmResult.Meldung);
            }

            if (salElmResult.ElmStatus.TestCase)
            {
                meldung.Add("Test");
            }

            if (salElmResult.ElmStatus.ErsatzMeldung)
            {
                meldung.Add(Resources.XtraFormELMRueckmeldung_Ersatzmeldung);
            }

            // Parts are joined with a bare comma, so a message "X" on a test case gives "X,Test";
            // with no parts the result is empty.
            return string.Join(",", meldung);
        }

        private void HandleRueckmeldung(ElmResultModel elmresultModel)
        {
            try
            {
                // The grid is refreshed only when the handler succeeds; a ManagedException is
                // shown as an error, and other exceptions pass on to the caller.
                new ElmResponseHandler(elmresultModel).Handle();
                _gridController.Refresh();
            }
            catch (ManagedException ex)
            {
                NotificationHandler.ShowError(FormUtils.MainForm, ex.Message);
            }
        }

        private ElmResultModel GetSelectedModel()
        {
            var model = gridViewELMRueckmeldung.GetRow(gridViewELMRueckmeldung.FocusedRowHandle) as ElmResultModel;

            if (model != null)
            {
                return model;
            }

            return null;
        }

        private void barButtonItemGetResult_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Rückmeldung
            new UIAction(FormUtils.MainForm, Resources.XtraFormELMRueckmeldung_simpleButtonRueckmeldung_Click_Rückmeldung, args =>
                {
                    Logger.Debug($"Parsing Rückmeldung in row {gridViewELMRueckmeldung.FocusedRowHandle}");
                    var model = gridViewELMRueckmeldung.GetRow(gridViewELMRueckmeldung.FocusedRowHandle) as ElmResultModel;
                    HandleRueckmeldung(model);
                })
                .NoWaitForm()
                .Validate(args => gridViewELMRueckmeldung.FocusedRowHandle >= 0)
                .PostProcess(args => LoadData())
                .Execute();
        }

        private void barButtonItemConfirm_ItemClick(object sender, ItemClickEventArgs e)
        {
            var elmResult = GetSelectedModel();
            if (elmResult == null)
            {
                return;
            }
            // Checked again here although the focused-row hook already disables the button when
            // the URL is empty.
            if (elmResult.URL.IsNullOrEmpty())
            {
                NotificationHandler.ShowError(FormUtils.MainForm, Resources.RückmeldungenAbholenForm_barButtonItemConfirm_ItemClick_URL_ist_leer);
                return;
            }

            var url = Helper.CreateBrirelioUrlFürBestätigung(elmResult.URL, elmResult.Key, elmResult.Passwort);
            if (!Helper.OpenUri(url))
            {
                // The error message includes the full URL that failed to open.
                NotificationHandler.ShowError(FormUtils.MainForm, string.Format(Resources.ELMStatusDialog_simpleButtonBestaetigung_Click_URL_kann_nicht_geöffnet_werden__0_, url));
            }
        }
    }
}
