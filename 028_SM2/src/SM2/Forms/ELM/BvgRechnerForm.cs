/*
 * Lets the user calculate, review and report per-employee BVG values for a chosen date, showing
 * the records in a top grid and the focused record's wage-type items in a detail grid. ToUI loads
 * employee and wage-type lookups and the stored dates. Selecting a date in the dropdown reloads
 * the top grid and re-evaluates the toolbar, and focusing a row reloads the details. The toolbar
 * buttons delete, recalculate or copy the forecasts into the values through BvgDataService, and
 * they build BrirelioXmlInputParams to send, save, view or validate the declaration through
 * ElmActionProvider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.API.i18n;
using CommonsUI;
using CommonsUI.Controllers.Grid;
using CommonsUI.Extensions;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using NLog;
using Payroll.Model;
using Payroll.Model.API;
using Payroll.Model.Impl;
using Payroll.Brirelio.ModelBuilder;
using SM2.Dialogs;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.BIZ.Service;
using SM2.BIZ.ioc;
using SM2.Forms.ELM;
using SM2.Properties;
using SM2.UIModel;

namespace SM2.Forms.ELM
{
    internal partial class BvgRechnerForm : ModelControlBase<ElmModel>
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        
        private readonly BvgDataService _bvgDataService = Bootstrapper.GetInstance<BvgDataService>();

        private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
        private readonly Lohnart _lohnartDao = Bootstrapper.GetInstance<Lohnart>();
        private readonly ELMResult _elmResultDao = Bootstrapper.GetInstance<ELMResult>();

        private readonly ElmActionProvider _elmActionProvider;

        private BvgData _bvgDataSelected;
        private readonly SimpleGridController<BvgData> _gridControllerBvgData;
        private readonly SimpleGridController<BvgDataItem> _gridControllerBvgDataDetails;

        /// <summary>
        /// Employee rows keyed by key_mitarbeiter, used to show personnel number, name, first name
        /// and errors; ToUI replaces it.
        /// </summary>
        private Dictionary<int, PersBrowserStruct> _mitarbeiterList = new Dictionary<int, PersBrowserStruct>();
        /// <summary>
        /// Calculation errors keyed by employee Id; filled only by the calculate button and
        /// replaced on each run, so it is empty after the form opens.
        /// </summary>
        private Dictionary<int, List<IErrorLog>> _calculationErrors = new Dictionary<int, List<IErrorLog>>();
        private Dictionary<int, LoaStruct> _lohnarten = new Dictionary<int, LoaStruct>();
        /// <summary>
        /// Backing list of the date dropdown; the add-date button appends to it directly.
        /// </summary>
        private List<DateTime> _storedDates = new List<DateTime>();

        public BvgRechnerForm()
        {
            InitializeComponent();

            _elmActionProvider = new ElmActionProvider();

            // The details controller is built first because the top grid's focused-row action
            // below refreshes it.
            _gridControllerBvgDataDetails = new SimpleGridController<BvgDataItem>(gridControlDetails, SessionManager.Current.LoggedInUser.Loginname)
                .DataSourceAction(LoadDetails)
                .CustomColumnDisplayText((item, e) =>
                {
                    // The description column has no field name, so its text comes from the
                    // wage-type lookup; unknown ids leave the text unchanged.
                    if (e.Column == colLohnartBezeichnung)
                    {
                        if (_lohnarten.TryGetValue(item.FkLohnartId, out LoaStruct lohnart))
                        {
                            e.DisplayText = lohnart.GetBezeichnung();
                        }
                    }
                })
                .Initialize();
            _gridControllerBvgData = new SimpleGridController<BvgData>(gridControlBvgData, SessionManager.Current.LoggedInUser.Loginname)
                .DataSourceAction(LoadData)
                .FocusedRowChangedAction((i, item) =>
                {
                    _bvgDataSelected = item;
                    _gridControllerBvgDataDetails.Refresh();
                })
                .CustomColumnDisplayText((item, e) =>
                {
                    // Every unbound column, the Sent text included, is filled only when the
                    // employee is found in the lookup; otherwise the cells keep their default
                    // text.
                    if (_mitarbeiterList.TryGetValue(item.FkMitarbeiterId, out var mitarbeiter))
                    {
                        if (e.Column == colPersNr)
                        {
                            e.DisplayText = mitarbeiter.PersNr;
                        }
                        else if (e.Column == colName)
                        {
                            e.DisplayText = mitarbeiter.Name;
                        }
                        else if (e.Column == colVorname)
                        {
                            e.DisplayText = mitarbeiter.Vorname;
                        }
                        else if (e.Column == colErrors)
                        {
                            if (_calculationErrors.TryGetValue(mitarbeiter.key_mitarbeiter, out var errorLogs))
                            {
                                // The error entries are joined with commas using each entry's own
                                // string form.
                                e.DisplayText = string.Join(",", errorLogs);
                            }
                        }
                        else if (e.Column == colSent)
                        {
                            e.DisplayText = item.Sent ? Resources.Allgemein_Ja : Resources.Allgemein_Nein;
                        }
                    }
                })
                .DoubleClicAction(item =>
                {
                    // The dialog edits the double-clicked record, and the record is saved only
                    // when the dialog is confirmed with OK.
                    var editDlg = new BvgValueEditDlg();
                    editDlg.BvgData = item;
                    if (editDlg.ShowDialog() == DialogResult.OK)
                    {
                        _bvgDataService.Save(editDlg.BvgData);
                    }
                })
                .Initialize();
        }

        public override void ClearFocus()
        {
            labelControlNeueMeldung.Focus();
        }

        /// <summary>
        /// The lookups must be loaded before the grids show names; LoadDates then selects a date,
        /// which fills the top grid through the EditValueChanged handler.
        /// </summary>
        public override void ToUI(ElmModel model)
        {
            _mitarbeiterList = _mitarbeiterDao.AllePersonenData(false).ToDictionary(x => x.key_mitarbeiter);
            _lohnarten = _lohnartDao.GetDataStruct().ToDictionary(x => x.Key_Lohnart);
            LoadDates();
        }

        /// <summary>
        /// Nothing goes back into the model; edits are written straight through the BVG data
        /// service.
        /// </summary>
        public override void FromUI(ElmModel model)
        {
            
        }

        public override bool ValidateUI()
        {
            return true;
        }

        protected override void AfterLoading(bool readOnly)
        {
            UpdateButtonStatus();
        }

        /// <summary>
        /// Replaces the dropdown list from the service and preselects the first stored date; with
        /// no dates the current selection is left as is.
        /// </summary>
        private void LoadDates()
        {
            _storedDates = _bvgDataService.GetDates();
            // The source is cleared before the new list is assigned so the dropdown binds to a
            // fresh source.
            lookUpEditDate.Properties.DataSource = null;
            lookUpEditDate.Properties.DataSource = _storedDates;
            if (_storedDates.IsNotNullOrEmpty())
            {
                lookUpEditDate.EditValue = _storedDates.First();
            }
        }

        /// <summary>
        /// Data source of the top grid: an empty list when no date is selected, otherwise the
        /// records stored for that date.
        /// </summary>
        private List<BvgData> LoadData()
        {
            DateTime? selectedDate = GetSelectedDate();
            if (selectedDate == null)
            {
                return new List<BvgData>();
            }
            return _bvgDataService.ByDate(selectedDate.Value);
        }

        /// <summary>
        /// Data source of the detail grid: an empty list until a row has been focused, otherwise
        /// the items of the focused record's Id.
        /// </summary>
        private List<BvgDataItem> LoadDetails()
        {
            if (_bvgDataSelected == null)
            {
                return new List<BvgDataItem>();
            }
            return _bvgDataService.ByBvgDataId(_bvgDataSelected.Id);
        }

        private void lookUpEditDate_EditValueChanged(object sender, EventArgs e)
        {
            _gridControllerBvgData.Refresh();
            UpdateButtonStatus();
        }

        /// <summary>
        /// The four declaration buttons need rows and a Value on every row; delete and apply only
        /// need rows. With three rows and one Value null, only delete and apply are enabled.
        /// </summary>
        private void UpdateButtonStatus()
        {
            bool areDataAvailable = AreDataAvailable();
            bool areValueSet = AreValueSet();
            barButtonItemSend.Enabled = areDataAvailable && areValueSet;
            barButtonItemSave.Enabled = areDataAvailable && areValueSet;
            barButtonItemView.Enabled = areDataAvailable && areValueSet;
            barButtonItemValidate.Enabled = areDataAvailable && areValueSet;
            
            barButtonItemDelete.Enabled = areDataAvailable;
            barButtonItemApply.Enabled = areDataAvailable;
        }

        private bool AreDataAvailable()
        {
            return _gridControllerBvgData.GetData().IsNotNullOrEmpty();
        }

        private bool AreValueSet()
        {
            return _gridControllerBvgData.GetData().All(x => x.Value != null);
        }

        private DateTime? GetSelectedDate()
        {
            // Null when no date is chosen in the dropdown.
            return (DateTime?) lookUpEditDate.EditValue;
        }

        /// <summary>
        /// Returns null when no date is selected. The period runs from the first day of the payroll
        /// date's year to the last day of that date's month, so a payroll date in mid-April gives 1
        /// January through 30 April of that year.
        /// </summary>
        private BrirelioXmlInputParams CreateInputParams()
        {
            var selectedDate = GetSelectedDate();
            if (selectedDate != null)
            {
                return new BrirelioXmlInputParams(Lohnlauf.Abrechnungsdatum.FirstDayOfYear(), Lohnlauf.Abrechnungsdatum.LastDayOfMonth())
                       {
                           Is4Test = checkEditTestJM.Checked,
                           ErsatzMeldung = checkEditErsatzMeldung.Checked ? GetLastUsedDecId((uint)BrirelioAuswahl.QST) : null,
                           Uart = (uint)BrirelioAuswahl.QST,
                           ReportDataType = ReportDataType.QuellensteinJahr,
                           ProPerson = false,
                           BvgDataDate = selectedDate
                       };
            }
            return null;
        }

        /// <summary>
        /// Looks up the last used DecID for the given selection and logs a warning when none is
        /// found; the empty or null value is still returned.
        /// </summary>
        private string GetLastUsedDecId(uint uart)
        {
            var lastUsedDecId = _elmResultDao.GetLastUsedDecID((BrirelioAuswahl)uart);
            if (string.IsNullOrEmpty(lastUsedDecId))
            {
                Logger.Warn(Resources.CannotFindAnySuccessfulllyTransmittedEntryInELMResultForTheGivenJahresmeldungSelection);
            }
            return lastUsedDecId;
        }
        
        /// <summary>
        /// Shows dates in the dropdown as day.month.year, for example 05.03 of a year becomes
        /// 05.03.yyyy with the four-digit year.
        /// </summary>
        private void lookUpEditDate_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value is DateTime isoDate)
            {
                e.DisplayText = $"{isoDate:dd.MM.yyyy}";
            }
        }

        /// <summary>
        /// The dialog starts at 1 January of the payroll run's year. A confirmed date is added only
        /// to the in-memory list and selected, so the grid shows whatever the service holds for it
        /// until a calculation saves records.
        /// </summary>
        private void simpleButtonAddDate_Click(object sender, EventArgs e)
        {
            var bvgDatumDlg = new BvgDateEditDlg();
            bvgDatumDlg.Date = new DateTime(Lohnlauf.Jahr, 1, 1);
            if(bvgDatumDlg.ShowDialog(FormUtils.MainForm) == DialogResult.OK)
            {
                _storedDates.Add(bvgDatumDlg.Date);
                lookUpEditDate.Properties.DataSource = _storedDates;
                lookUpEditDate.EditValue = bvgDatumDlg.Date;
                _gridControllerBvgData.Refresh();
                _gridControllerBvgDataDetails.Refresh();
                UpdateButtonStatus();
            }
        }

        /// <summary>
        /// The callback marks all records of the sent date as transmitted, reselects that date and
        /// refreshes the grid through UIThread.
        /// </summary>
        private void barButtonItemSend_ItemClick(object sender, ItemClickEventArgs e)
        {
            BrirelioXmlInputParams inputParams = CreateInputParams();
            _elmActionProvider.SendSalaryDeclarationAction(checkEditTestJM.Checked, checkEditErsatzMeldung.Checked, inputParams, ELMTransmissionType.BVG_MELDUNG, () =>
            {
                if (inputParams.BvgDataDate != null)
                {
                    Logger.Debug("Set BVG gemeldet ");
                    _bvgDataService.SetTransmitted(inputParams.BvgDataDate.Value);
                    lookUpEditDate.EditValue = inputParams.BvgDataDate.Value;
                    this.UIThread(() => _gridControllerBvgData.Refresh());
                }
            });
        }

        private void barButtonItemSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            _elmActionProvider.SaveSalaryDeclarationAction(checkEditTestJM.Checked, checkEditErsatzMeldung.Checked, CreateInputParams()).Execute();
        }

        private void barButtonItemView_ItemClick(object sender, ItemClickEventArgs e)
        {
            _elmActionProvider.ViewSalaryDeclarationAction(checkEditTestJM.Checked, checkEditErsatzMeldung.Checked, CreateInputParams()).Execute();
        }

        private void barButtonItemValidate_ItemClick(object sender, ItemClickEventArgs e)
        {
            _elmActionProvider.ValidateSalaryDeclarationAction(checkEditTestJM.Checked, checkEditErsatzMeldung.Checked, CreateInputParams()).Execute();
        }

        private void barButtonItemCalculate_ItemClick(object sender, ItemClickEventArgs e)
        {
            var date = GetSelectedDate();
            // The action body reads date.Value, so it relies on the Validate predicate below
            // rejecting a missing date. Existing records for the date are deleted before the new
            // results are saved, so a rerun replaces rather than adds.
            new UIAction(FormUtils.MainForm, Resources.BvgRechnerForm_barButtonItemCalculate_ItemClick_Berechnen, args =>
            {
                _bvgDataService.Delete(date.Value);
                var result = new BvgCalculationService().Calculate(date.Value, out var errorLogs);
                _bvgDataService.Save(result);
                // Error lists are keyed by employee Id, matching key_mitarbeiter used by the
                // Errors column.
                _calculationErrors = errorLogs.ToDictionary(x => x.Key.Id, x => x.Value);
            })
            .Validate(args => date != null)
            .PostProcess(args =>
            {
                _gridControllerBvgData.Refresh();
                UpdateButtonStatus();
            })
            .Execute();
        }

        private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selectedDate = GetSelectedDate();
            // Deletes every stored record for the selected date after the user confirms.
            new UIAction(FormUtils.MainForm, Resources.BvgRechnerForm_barButtonItemDelete_ItemClick_Berechnungen_löschen, args =>
            {
                _bvgDataService.Delete(selectedDate.Value);
            })
            .Validate(args => selectedDate != null )
            .PostProcess(args =>
            {
                // The date list is reloaded from the service so the dropdown reflects the stored
                // dates after the deletion.
                LoadDates();
                _gridControllerBvgData.Refresh();
                _gridControllerBvgDataDetails.Refresh();
                UpdateButtonStatus();
            })
            .ConfirmAction(Resources.Allgemein_Sind_Sie_Sicher)
            .Execute();
        }

        /// <summary>
        /// Copies each loaded row's Forecast into its Value, saves all rows in one call and
        /// refreshes; once no Value is left null the declaration buttons become enabled.
        /// </summary>
        private void barButtonItemApply_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (var item in _gridControllerBvgData.GetData())
            {
                item.Value = item.Forecast;
            }
            _bvgDataService.Save(_gridControllerBvgData.GetData());
            _gridControllerBvgData.Refresh();
            UpdateButtonStatus();
        }
    }
}
