/*
 * Shows pre-close checks in an upper grid and, for the focused check, the records behind it in a
 * lower grid. The constructor reads from configuration, once, whether the backup-folder check is
 * included. That flag shifts every row index, so LoadCheckItems and both grid handlers must keep
 * the same fixed row order. OnActivated starts RunChecks, which reloads the rows, collects fresh
 * SalaryCycleData, writes each result into the Checked column, then focuses the first row and
 * enables Next. The Status column turns Checked into an icon.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Controllers.Grid;
using CommonsUI.StepProgressBar.PageProvider;
using Commons;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.Forms.Optionen;
using SM2.Forms.SalaryCycleFix.Model;
using SM2.Properties;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.Utils.Svg;
using SM2.UIModel;
using CheckItem = SM2.Forms.SalaryCycleFix.Model.CheckItem;

namespace SM2.Forms.SalaryCycleFix.Pages
{
    public class DataCheckPage : XtraUserControl, IStepPage<SalaryFixModel, XtraUserControl>
    {
        /// <summary>
        /// Resolved in the field initializer, so it is ready before the constructor body reads the
        /// two configuration keys.
        /// </summary>
        private readonly ConfigDao _configDao = ioc.Bootstrapper.GetInstance<ConfigDao>();
        /// <summary>
        /// Fixed for the lifetime of the page; it decides whether the check list has three rows or
        /// two.
        /// </summary>
        private readonly bool _hasToCreateBackup;
        private readonly string _backupFolder;
        private bool _jobCompleted;
        /// <summary>
        /// Replaced with a new instance in each run's PreProcess; the detail and status handlers
        /// read whichever instance the latest run created.
        /// </summary>
        private SalaryCycleData _salaryCycleData;
        private readonly SimpleGridController<CheckItem> _gridControllerCheck;

        private IContainer components;
        private SimpleButton simpleButtonNext;
        private LabelControl labelControl1;
        private SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControlPruefung;
        private GridView gridViewPruefung;
        private GridColumn gridColumnKey;
        private GridColumn gridColumnMeldung;
        private GridColumn gridColumnChecked;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private GridColumn gridColumnStatus;
        private DevExpress.XtraGrid.GridControl gridControlErrors;
        private GridView gridViewErrors;
        private GridColumn colPersNr;
        private GridColumn colName;
        private GridColumn colVorname;
        private GridColumn colMessage;
        private GridColumn colAction;
        private PanelControl panelControl3;
        private LabelControl labelControl2;

        public DataCheckPage()
        {
            InitializeComponent();
            // Stays disabled until a check run finishes and JobCompleted is set to true.
            NextButton.Enabled = false;
            // A missing key or value converts to false, which leaves out the backup row.
            _hasToCreateBackup = Convert.ToBoolean(_configDao.ByKey(OptionenLohnlaufForm.LL_Backup_Erstellen_Key)?.Value);
            _backupFolder = _configDao.ByKey(OptionenLohnlaufForm.LL_Backup_Path_Key)?.Value;
            _gridControllerCheck = new SimpleGridController<CheckItem>(gridControlPruefung, SessionManager.Current)
                .DataSourceAction(LoadCheckItems)
                .FocusedRowChangedAction((rowhandle, item) =>
                {
                    // Clearing the source first means a row not matched by the switch below shows
                    // an empty detail grid rather than the previous row's records.
                    gridControlErrors.BeginUpdate();
                    gridControlErrors.DataSource = null;
                    if (_hasToCreateBackup)
                    {
                        // With the backup row present, the position check sits at row 1 and the
                        // payment check at row 2. Without it, both move up one row.
                        switch (rowhandle)
                        {
                            case 0:

                                // The backup row's details are a single message naming the
                                // configured folder and the action to take.
                                gridControlErrors.DataSource = new LLFixierenPrüfungDetails()
                                {
                                    Message = string.Format(Resources.XtraFormLohnLaufFixieren_gridViewPruefung_RowCellClick_Verzeichnis__0__nicht_gefunden, _backupFolder),
                                    Status = PrüfungStatus.ERROR,
                                    Action = Resources.XtraFormLohnLaufFixieren_gridViewPruefung_RowCellClick_Verzeichnis_erstellen_oder_unter__Optionen__Lohnlauf__den_Verzeichnis_ändern
                                };
                                break;
                            case 1:
                                gridControlErrors.DataSource = _salaryCycleData.AllNichtBerechnetenStellen;
                                break;
                            case 2:
                                gridControlErrors.DataSource = _salaryCycleData.NichtAufbereiteteZahlungenMitarbeiter;
                                break;
                        }
                    }
                    else
                    {
                        switch (rowhandle)
                        {
                            case 0:
                                gridControlErrors.DataSource = _salaryCycleData.AllNichtBerechnetenStellen;
                                break;
                            case 1:
                                gridControlErrors.DataSource = _salaryCycleData.NichtAufbereiteteZahlungenMitarbeiter;
                                break;
                        }
                    }
                    gridControlErrors.EndUpdate();
                })
                .CustomUnboundColumnData((item, e) =>
                {
                    // The Status column is unbound with expression [Checked], so e.Value arrives
                    // as the Boolean result and is replaced here by an icon.
                    if (e.Column == gridColumnStatus && e.IsGetData)
                    {
                        // While data has not been collected, no icon is shown.
                        if (!_salaryCycleData.DataCollected)
                        {
                            e.Value = null;
                            return;
                        }
                        if (_hasToCreateBackup)
                        {
                            // The icon for a failed check depends on its row. For example, with
                            // backup enabled, false at row 1 (uncalculated positions) shows
                            // Warning, while false at row 0 or 2 shows Error.
                            if (e.ListSourceRowIndex == 0)
                                e.Value = (bool)e.Value ? Resources.Completed : Resources.Error;
                            else if (e.ListSourceRowIndex == 1)
                                e.Value = (bool)e.Value ? Resources.Completed : Resources.Warning;
                            else if (e.ListSourceRowIndex == 2)
                                e.Value = (bool)e.Value ? Resources.Completed : Resources.Error;
                            else
                                e.Value = (bool)e.Value ? Resources.Completed : Resources.StatusCircleQuestionMark;
                        }
                        else
                        {
                            // Without the backup row, uncalculated positions (row 0) only warn and
                            // unprepared payments (row 1) show an error.
                            if (e.ListSourceRowIndex == 0)
                                e.Value = (bool)e.Value ? Resources.Completed : Resources.Warning;
                            else if (e.ListSourceRowIndex == 1)
                                e.Value = (bool)e.Value ? Resources.Completed : Resources.Error;
                            else
                                e.Value = (bool)e.Value ? Resources.Completed : Resources.StatusCircleQuestionMark;
                        }
                    }
                })
                .DisableGrouping()
                .Initialize(false);
        }

        /// <summary>
        /// All work happens in OnActivated, so every activation reruns the checks.
        /// </summary>
        public void InitializePage() { }

        /// <summary>
        /// The order of items here is what the row indexes in the handlers and in RunChecks rely
        /// on.
        /// </summary>
        private List<CheckItem> LoadCheckItems()
        {
            if (_hasToCreateBackup)
            {
                return new List<CheckItem>() {
                    new CheckItem(0, Resources.XtraFormLohnLaufFixieren_DataPruef_Backup_Verzeichnis_existiert),
                    new CheckItem(1, Resources.SindAlleAktivenPersonenStellenVOLLSTÄNDIGBerechnet),
                    new CheckItem(2, Resources.SindAlleBerechnetenPersonenStellenVOLLSTÄNDIGImZahlungslaufAufbereitet)
                };
            }
            else
            {
                return new List<CheckItem>() {
                    new CheckItem(0, Resources.SindAlleAktivenPersonenStellenVOLLSTÄNDIGBerechnet),
                    new CheckItem(1, Resources.SindAlleBerechnetenPersonenStellenVOLLSTÄNDIGImZahlungslaufAufbereitet)
                };
            }
        }

        private bool JobCompleted
        {
            get => _jobCompleted;
            set
            {
                _jobCompleted = value;
                // Only the true transition has side effects: it clears the busy state and enables
                // Next. Setting false changes nothing visible.
                if (_jobCompleted)
                {
                    Busy?.Invoke(false);
                    NextButton.Enabled = true;
                }
            }
        }
        public SalaryFixModel Model { get; set; }
        public Action<bool> Busy { get; set; }
        public SimpleButton NextButton => simpleButtonNext;
        /// <summary>
        /// Returns null, so this page supplies no previous button.
        /// </summary>
        public SimpleButton PreviousButton => null;
        public XtraUserControl Control => this;
        /// <summary>
        /// Passing depends only on a run having finished, not on whether the individual checks
        /// succeeded.
        /// </summary>
        public bool ValidateStep() => _jobCompleted;
        public void OnActivated()
        {
            RunChecks();
        }

        /// <summary>
        /// The steps must run in this order. PreProcess creates the data object and refreshes the
        /// grid, so the rows exist with no result. The action then collects data and writes each
        /// result by row index. PostProcess focuses the first row, which fills the detail grid, and
        /// marks the job complete.
        /// </summary>
        private void RunChecks()
        {
            new UIAction(FormUtils.MainForm, Resources.XtraFormLohnLaufFixieren_Prüfen_Bitte_warten__,
                    args =>
                    {
                        _salaryCycleData.Collect();

                        if (_hasToCreateBackup)
                        {
                            // An empty or null list counts as passed, so each cell gets true when
                            // nothing is outstanding.
                            gridViewPruefung.SetRowCellValue(0, gridColumnChecked, Directory.Exists(_backupFolder));
                            gridViewPruefung.SetRowCellValue(1, gridColumnChecked, _salaryCycleData.AllNichtBerechnetenStellen.IsNullOrEmpty());
                            gridViewPruefung.SetRowCellValue(2, gridColumnChecked, _salaryCycleData.NichtAufbereiteteZahlungenMitarbeiter.IsNullOrEmpty());
                        }
                        else
                        {
                            gridViewPruefung.SetRowCellValue(0, gridColumnChecked, _salaryCycleData.AllNichtBerechnetenStellen.IsNullOrEmpty());
                            gridViewPruefung.SetRowCellValue(1, gridColumnChecked, _salaryCycleData.NichtAufbereiteteZahlungenMitarbeiter.IsNullOrEmpty());
                        }
                    })
                .PreProcess((args) =>
                {
                    Busy?.Invoke(true);
                    _salaryCycleData = new SalaryCycleData();
                    // Reloads the rows through LoadCheckItems before the action writes values into
                    // them.
                    _gridControllerCheck.Refresh();
                })
                .PostProcess((args) =>
                {
                    // Focusing the first row runs the focused-row handler, so details for that
                    // check appear right away.
                    _gridControllerCheck.SelectFirst();
                    JobCompleted = true;
                })
                .NoWaitForm()
                .Execute();
        }

        /// <summary>
        /// Releases the components container along with the base control's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a vertical split, with the check grid on top at a splitter position of 125 and
        /// the error grid below. The Status column uses a picture editor at 20 by 20 to draw the
        /// icons.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DataCheckPage));
            splitContainerControl1 = new SplitContainerControl();
            gridControlPruefung = new DevExpress.XtraGrid.GridControl();
            gridViewPruefung = new GridView();
            gridColumnKey = new GridColumn();
            gridColumnMeldung = new GridColumn();
            gridColumnChecked = new GridColumn();
            repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            gridColumnStatus = new GridColumn();
            gridControlErrors = new DevExpress.XtraGrid.GridControl();
            gridViewErrors = new GridView();
            colPersNr = new GridColumn();
            colName = new GridColumn();
            colVorname = new GridColumn();
            colMessage = new GridColumn();
            colAction = new GridColumn();
            panelControl3 = new PanelControl();
            labelControl2 = new LabelControl();
            simpleButtonNext = new SimpleButton();
            labelControl1 = new LabelControl();
            ((ISupportInitialize)splitContainerControl1).BeginInit();
            ((ISupportInitialize)splitContainerControl1.Panel1).BeginInit();
            splitContainerControl1.Panel1.SuspendLayout();
            ((ISupportInitialize)splitContainerControl1.Panel2).BeginInit();
            splitContainerControl1.Panel2.SuspendLayout();
            splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)gridControlPruefung).BeginInit();
            ((ISupportInitialize)gridViewPruefung).BeginInit();
            ((ISupportInitialize)repositoryItemPictureEdit1).BeginInit();
            ((ISupportInitialize)gridControlErrors).BeginInit();
            ((ISupportInitialize)gridViewErrors).BeginInit();
            ((ISupportInitialize)panelControl3).BeginInit();
            panelControl3.SuspendLayout();
            SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(splitContainerControl1, "splitContainerControl1");
            splitContainerControl1.Horizontal = false;
            splitContainerControl1.Name = "splitContainerControl1";
            splitContainerControl1.Panel1.Controls.Add(gridControlPruefung);
            resources.ApplyResources(splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            splitContainerControl1.Panel2.Controls.Add(gridControlErrors);
            splitContainerControl1.Panel2.Controls.Add(panelControl3);
            resources.ApplyResources(splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            splitContainerControl1.SplitterPosition = 125;
            // 
            // gridControlPruefung
            // 
            resources.ApplyResources(gridControlPruefung, "gridControlPruefung");
            gridControlPruefung.EmbeddedNavigator.Margin = (Padding)resources.GetObject("gridControlPruefung.EmbeddedNavigator.Margin");
            gridControlPruefung.MainView = gridViewPruefung;
            gridControlPruefung.Name = "gridControlPruefung";
            gridControlPruefung.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemPictureEdit1 });
            gridControlPruefung.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewPruefung });
            // 
            // gridViewPruefung
            // 
            gridViewPruefung.Appearance.ViewCaption.Options.UseTextOptions = true;
            gridViewPruefung.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridViewPruefung.Columns.AddRange(new GridColumn[] { gridColumnKey, gridColumnMeldung, gridColumnChecked, gridColumnStatus });
            gridViewPruefung.DetailHeight = 512;
            gridViewPruefung.GridControl = gridControlPruefung;
            gridViewPruefung.Name = "gridViewPruefung";
            gridViewPruefung.OptionsCustomization.AllowGroup = false;
            gridViewPruefung.OptionsEditForm.PopupEditFormWidth = 914;
            gridViewPruefung.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewPruefung.OptionsSelection.EnableAppearanceFocusedRow = false;
            gridViewPruefung.OptionsSelection.UseIndicatorForSelection = false;
            gridViewPruefung.OptionsView.ShowColumnHeaders = false;
            gridViewPruefung.OptionsView.ShowGroupPanel = false;
            gridViewPruefung.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewPruefung.OptionsView.ShowIndicator = false;
            gridViewPruefung.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumnKey
            // 
            resources.ApplyResources(gridColumnKey, "gridColumnKey");
            gridColumnKey.FieldName = "Key";
            gridColumnKey.MinWidth = 26;
            gridColumnKey.Name = "gridColumnKey";
            gridColumnKey.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnMeldung
            // 
            resources.ApplyResources(gridColumnMeldung, "gridColumnMeldung");
            gridColumnMeldung.FieldName = "Bezeichnung";
            gridColumnMeldung.MinWidth = 26;
            gridColumnMeldung.Name = "gridColumnMeldung";
            gridColumnMeldung.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnChecked
            // 
            gridColumnChecked.ColumnEdit = repositoryItemPictureEdit1;
            gridColumnChecked.FieldName = "Checked";
            gridColumnChecked.MinWidth = 26;
            gridColumnChecked.Name = "gridColumnChecked";
            gridColumnChecked.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(gridColumnChecked, "gridColumnChecked");
            // 
            // repositoryItemPictureEdit1
            // 
            repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            repositoryItemPictureEdit1.SvgImageSize = new Size(20, 20);
            // 
            // gridColumnStatus
            // 
            resources.ApplyResources(gridColumnStatus, "gridColumnStatus");
            gridColumnStatus.ColumnEdit = repositoryItemPictureEdit1;
            gridColumnStatus.FieldName = "Status";
            gridColumnStatus.MinWidth = 26;
            gridColumnStatus.Name = "gridColumnStatus";
            gridColumnStatus.OptionsColumn.AllowEdit = false;
            gridColumnStatus.UnboundExpression = "[Checked]";
            gridColumnStatus.UnboundType = UnboundColumnType.Boolean;
            // 
            // gridControlErrors
            // 
            gridControlErrors.DataSource = typeof(LLFixierenPrüfungDetails);
            resources.ApplyResources(gridControlErrors, "gridControlErrors");
            gridControlErrors.EmbeddedNavigator.Margin = (Padding)resources.GetObject("gridControlErrors.EmbeddedNavigator.Margin");
            gridControlErrors.MainView = gridViewErrors;
            gridControlErrors.Name = "gridControlErrors";
            gridControlErrors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewErrors });
            // 
            // gridViewErrors
            // 
            gridViewErrors.ColumnPanelRowHeight = 58;
            gridViewErrors.Columns.AddRange(new GridColumn[] { colPersNr, colName, colVorname, colMessage, colAction });
            gridViewErrors.DetailHeight = 512;
            gridViewErrors.GridControl = gridControlErrors;
            gridViewErrors.Name = "gridViewErrors";
            gridViewErrors.OptionsBehavior.Editable = false;
            gridViewErrors.OptionsBehavior.ReadOnly = true;
            gridViewErrors.OptionsEditForm.PopupEditFormWidth = 914;
            gridViewErrors.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewErrors.OptionsSelection.UseIndicatorForSelection = false;
            gridViewErrors.OptionsView.ShowGroupPanel = false;
            gridViewErrors.OptionsView.ShowIndicator = false;
            gridViewErrors.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewErrors.RowHeight = 37;
            // 
            // colPersNr
            // 
            resources.ApplyResources(colPersNr, "colPersNr");
            colPersNr.FieldName = "PersNr";
            colPersNr.MinWidth = 26;
            colPersNr.Name = "colPersNr";
            // 
            // colName
            // 
            resources.ApplyResources(colName, "colName");
            colName.FieldName = "Name";
            colName.MinWidth = 26;
            colName.Name = "colName";
            // 
            // colVorname
            // 
            resources.ApplyResources(colVorname, "colVorname");
            colVorname.FieldName = "Vorname";
            colVorname.MinWidth = 26;
            colVorname.Name = "colVorname";
            // 
            // colMessage
            // 
            resources.ApplyResources(colMessage, "colMessage");
            colMessage.FieldName = "Message";
            colMessage.MinWidth = 26;
            colMessage.Name = "colMessage";
            // 
            // colAction
            // 
            resources.ApplyResources(colAction, "colAction");
            colAction.FieldName = "Action";
            colAction.MinWidth = 26;
            colAction.Name = "colAction";
            // 
            // panelControl3
            // 
            panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl3.Controls.Add(labelControl2);
            resources.ApplyResources(panelControl3, "panelControl3");
            panelControl3.Name = "panelControl3";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = (Font)resources.GetObject("labelControl2.Appearance.Font");
            labelControl2.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.Name = "labelControl2";
            // 
            // simpleButtonNext
            // 
            resources.ApplyResources(simpleButtonNext, "simpleButtonNext");
            simpleButtonNext.Name = "simpleButtonNext";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = (Font)resources.GetObject("labelControl1.Appearance.Font");
            labelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // DataCheckPage
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(splitContainerControl1);
            Controls.Add(labelControl1);
            Controls.Add(simpleButtonNext);
            Name = "DataCheckPage";
            ((ISupportInitialize)splitContainerControl1.Panel1).EndInit();
            splitContainerControl1.Panel1.ResumeLayout(false);
            ((ISupportInitialize)splitContainerControl1.Panel2).EndInit();
            splitContainerControl1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)gridControlPruefung).EndInit();
            ((ISupportInitialize)gridViewPruefung).EndInit();
            ((ISupportInitialize)repositoryItemPictureEdit1).EndInit();
            ((ISupportInitialize)gridControlErrors).EndInit();
            ((ISupportInitialize)gridViewErrors).EndInit();
            ((ISupportInitialize)panelControl3).EndInit();
            panelControl3.ResumeLayout(false);
            panelControl3.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
