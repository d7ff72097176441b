/*
 * Drives one wizard step that computes, shows and stores BVG salary rows for the date in
 * Model.BrirelioXmlInputParams.BvgDataDate. The upper grid loads the rows for that date through
 * LoadData. Focusing a row stores it in _bvgDataSelected and reloads the lower grid, whose
 * LoadDetails reads that field. Calculate replaces the stored rows for the date and keeps the
 * errors per employee for display, while Delete, Apply and the edit dialog also change the stored
 * rows. After each change UpdateButtonStatus derives the enabled buttons from the loaded rows.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.Controllers.Grid;
using CommonsUI.StepProgressBar.PageProvider;
using Commons;
using Commons.API.i18n;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Xpo;
using NLog;
using Payroll.Model.Impl;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Service;
using SM2.Dialogs;
using SM2.Properties;
using SM2.UIModel;

#endregion

namespace SM2.Forms.ELM.BVG
{
    internal partial class CalculationPage : XtraUserControl, IStepPage<ElmBvgModel, XtraUserControl>
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly SimpleGridController<BvgData> _gridControllerBvgData;
        private readonly SimpleGridController<BvgDataItem> _gridControllerBvgDataDetails;
        private readonly BvgDataService _bvgDataService = Bootstrapper.GetInstance<BvgDataService>();
        private readonly SM2.BIZ.Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<SM2.BIZ.Mitarbeiter>();
        private readonly SM2.BIZ.Lohnart _lohnartDao = Bootstrapper.GetInstance<SM2.BIZ.Lohnart>();
        /// <summary>
        /// Wage type lookup by Key_Lohnart, filled in InitializePage and read only by the detail
        /// grid's description column; a wage type missing here leaves that cell at its default
        /// text.
        /// </summary>
        private Dictionary<int, LoaStruct> _lohnarten = new Dictionary<int, LoaStruct>();
        /// <summary>
        /// Employee lookup by key_mitarbeiter, filled in InitializePage; the master grid formats
        /// its number, name, error and sent columns only for rows whose FkMitarbeiterId is found
        /// here.
        /// </summary>
        private Dictionary<int, Payroll.Model.PersBrowserStruct> _mitarbeiterList = new Dictionary<int, Payroll.Model.PersBrowserStruct>();
        /// <summary>
        /// Row focused in the master grid; LoadDetails reads it, so it must be set before the
        /// detail grid refreshes.
        /// </summary>
        private BvgData _bvgDataSelected;
        /// <summary>
        /// Errors from the last Calculate run on this page, looked up by employee key; it stays
        /// empty until then, so rows loaded from earlier runs show no errors.
        /// </summary>
        private Dictionary<int, List<IErrorLog>> _calculationErrors = new Dictionary<int, List<IErrorLog>>();
        private readonly MouseScrollController _mouseController;

        public ElmBvgModel Model { get; set; } = new ElmBvgModel();

        public CalculationPage()
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);

            _gridControllerBvgDataDetails = new SimpleGridController<BvgDataItem>(gridControlDetails, SessionManager.Current)
                .DataSourceAction(LoadDetails)
                .CustomColumnDisplayText((item, e) =>
                {
                    if (e.Column == colLohnartBezeichnung && _lohnarten.TryGetValue(item.FkLohnartId, out var currentLohnart))
                    {
                        e.DisplayText = I18nUtils.GetBezeichnung(currentLohnart);
                    }
                })
                .Initialize();

            _gridControllerBvgData = new SimpleGridController<BvgData>(gridControlBvgData, SessionManager.Current)
                .DataSourceAction(LoadData)
                .RefreshButton(simpleButtonRefresh)
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .FocusedRowChangedAction((i, item) =>
                {
                    // Stored first because the refresh below calls LoadDetails, which reads this
                    // field.
                    _bvgDataSelected = item;
                    _gridControllerBvgDataDetails.Refresh();
                })
                .CustomColumnDisplayText((item, e) =>
                {
                    // Without a matching employee the handler returns here, so this row's Sent
                    // column also keeps its default text.
                    if (!_mitarbeiterList.TryGetValue(item.FkMitarbeiterId, out var mitarbeiter))
                    {
                        return;
                    }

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
                        if (_calculationErrors.TryGetValue(mitarbeiter.key_mitarbeiter, out var calculationErrors))
                        {
                            e.DisplayText = string.Join(",", calculationErrors);
                        }
                    }
                    else if (e.Column == colSent)
                    {
                        e.DisplayText = item.Sent ? Resources.Allgemein_Ja : Resources.Allgemein_Nein;
                    }
                })
                .DoubleClicAction((item) =>
                {
                    var dialog = new BvgValueEditDlg();
                    dialog.BvgData = item;
                    if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Buttons are re-evaluated because the edited value may complete or break
                        // the all-values-entered condition.
                        _bvgDataService.Save(dialog.BvgData);
                        UpdateButtonStatus();
                    }
                })
                .RowCountControl(gridRowCountControl1)
                .AfterLoadingDataAction(UpdateButtonStatus)
                .Initialize();
        }

        public XtraUserControl Control => this;

        public bool ValidateStep()
        {
            return AreDataEntered();
        }

        public Action<bool> Busy { get; set; }

        /// <summary>
        /// Initialize the data when the object is created;
        /// </summary>
        public void InitializePage()
        {
            // ToDictionary throws on duplicate keys, so employee keys and wage type keys must each
            // be unique in the loaded data.
            _mitarbeiterList = _mitarbeiterDao.AllePersonenData().ToDictionary(x => x.key_mitarbeiter);
            _lohnarten = _lohnartDao.GetDataStruct().ToDictionary(x => x.Key_Lohnart);
        }

        /// <summary>
        /// Called when this page is activeted and should be updated with actual data
        /// </summary>
        public void OnActivated()
        {
            // Runs only once per model: Calculate sets IsCalculated, and the delete button clears
            // it, so returning after a delete recalculates.
            if (!Model.IsCalculated)
            {
                Calculate();
            }
        }

        public SimpleButton NextButton
        {
            get { return simpleButtonNext; }
        }

        public SimpleButton PreviousButton
        {
            get { return simpleButtonPrev; }
        }

        private void Calculate()
        {
            new UIAction(FormUtils.MainForm, Resources.BvgRechnerForm_barButtonItemCalculate_ItemClick_Berechnen, (args) =>
            {
                // Existing rows for the date are removed first, so the date afterwards holds only
                // the freshly calculated rows.
                _bvgDataService.Delete(Model.BrirelioXmlInputParams.BvgDataDate!.Value);
                var ret = new BvgCalculationService().Calculate(Model.BrirelioXmlInputParams.BvgDataDate!.Value, out var calculationErrors);
                _bvgDataService.Save(ret);
                // Re-keyed by the key's Id so the master grid's error column can find each list by
                // employee key.
                _calculationErrors = calculationErrors.ToDictionary(x => x.Key.Id, y => y.Value);
            }).Validate(args => Model.BrirelioXmlInputParams != null
                                && Model.BrirelioXmlInputParams.BvgDataDate.HasValue)
                .PostProcess((args) =>
                {
                    _gridControllerBvgData.Refresh();
                    UpdateButtonStatus();
                    Model.IsCalculated = true;
                }).Execute();
        }

        /// <summary>
        /// Updates the status of the buttons based on the current status of the data
        /// </summary>
        /// <remarks>
        /// If Data is already transmitted to the BVG institute, no changes are allowed
        /// If data is already entered, initiate a recalculation should be possible
        /// If data is already calculated, values can be applied or deleted
        /// </remarks>
        private void UpdateButtonStatus()
        {
            // Checks run in priority order, so rows that are all sent lock every button even when
            // their values are entered. An empty grid makes every check false, leaving only
            // Calculate enabled. Example: rows with Forecast 50000 and 62000 but Value null enable
            // Apply and Delete; after applying, both values are positive and Next is enabled
            // instead of Apply.
            if (AreDataTransmitted())
            {
                simpleButtonDelete.Enabled = false;
                simpleButtonApply.Enabled = false;
                simpleButtonCalculate.Enabled = false;
                simpleButtonNext.Enabled = false;
            }
            else if (AreDataEntered())
            {
                simpleButtonCalculate.Enabled = false;
                simpleButtonDelete.Enabled = true;
                simpleButtonApply.Enabled = false;
                simpleButtonNext.Enabled = true;
            }
            else if (AreDataCalculated())
            {
                simpleButtonCalculate.Enabled = false;
                simpleButtonDelete.Enabled = true;
                simpleButtonApply.Enabled = true;
                simpleButtonNext.Enabled = false;
            }
            else
            {
                simpleButtonCalculate.Enabled = true;
                simpleButtonDelete.Enabled = false;
                simpleButtonApply.Enabled = false;
                simpleButtonNext.Enabled = false;
            }
        }

        private bool AreDataEntered()
        {
            var data = _gridControllerBvgData?.GetData() ?? new List<BvgData>();
            if (data.IsNotNullOrEmpty())
            {
                // A null, zero or negative Value on any row gives false; values 50000, 0 and 62000
                // give false.
                return data.All(x => x.Value is > 0);
            }

            return false;
        }

        private bool AreDataTransmitted()
        {
            var data = _gridControllerBvgData?.GetData() ?? new List<BvgData>();
            if (data.IsNotNullOrEmpty())
            {
                // One unsent row among sent ones gives false.
                return data.All(x => x.Sent);
            }

            return false;
        }

        private bool AreDataCalculated()
        {
            var data = _gridControllerBvgData?.GetData() ?? new List<BvgData>();
            if (data.IsNotNullOrEmpty())
            {
                return data.All(x => x.Forecast.HasValue);
            }

            return false;
        }

        private List<BvgData> LoadData()
        {
            // Without a date the grid stays empty and no query runs.
            var date = this.Model.BrirelioXmlInputParams?.BvgDataDate;
            if (date == null)
            {
                return new List<BvgData>();
            }

            return _bvgDataService.ByDate((DateTime)date);
        }

        private List<BvgDataItem> LoadDetails()
        {
            if (_bvgDataSelected == null)
            {
                return new List<BvgDataItem>();
            }

            return _bvgDataService.ByBvgDataId(_bvgDataSelected.Id);
        }

        private void simpleButtonCalculate_Click(object sender, EventArgs e)
        {
            Calculate();
        }

        private void simpleButtonDelete_Click(object sender, EventArgs e)
        {
            // Read once, so the check and the delete use the same date.
            var selectedDate = this.Model.BrirelioXmlInputParams.BvgDataDate;
            new UIAction(FormUtils.MainForm, Resources.BvgRechnerForm_barButtonItemDelete_ItemClick_Berechnungen_löschen, (args) =>
            {
                _bvgDataService.Delete(selectedDate!.Value);
            }).Validate(args => selectedDate.HasValue)
                .PostProcess((args) =>
                {
                    _gridControllerBvgData.Refresh();
                    _gridControllerBvgDataDetails.Refresh();
                    // Clearing the flag makes OnActivated calculate again the next time the page
                    // is shown.
                    Model.IsCalculated = false;
                    UpdateButtonStatus();
                })
                .ConfirmAction(Resources.Allgemein_Sind_Sie_Sicher).Execute();
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            // Each Forecast overwrites the row's Value; a row without a forecast gets a null Value
            // and still counts as not entered.
            foreach (var bvgData in _gridControllerBvgData.GetData())
            {
                bvgData.Value = bvgData.Forecast;
            }

            _bvgDataService.Save(_gridControllerBvgData.GetData());
            _gridControllerBvgData.Refresh();
            UpdateButtonStatus();
        }
    }
}
