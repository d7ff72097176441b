/*
 * Runs a wizard that checks the current Lohnlauf, lets the user pick a target Lohnlauf, and then
 * fixes the current one and carries its data into the target. The pages run in this order:
 * welcome, Pruefung, Lohnlauf, Verarbeitung, completion. Moving forward onto Pruefung calls
 * Prüfen, which has LohnlaufData.Collect gather the problem lists and marks each check row in the
 * grid. Moving forward onto Lohnlauf preselects the next run, and arriving on Verarbeitung starts
 * Fixieren. The config flag read into _hasToCreateBackup decides whether a backup row comes first
 * in both grids, which shifts every hard-coded row index by one. _currentLohnlaufData and
 * _verarbeitungClicked decide which status icons the unbound columns show.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;
using SM2.BIZ.ioc;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.Decorators;
using CommonsUI.UserControls;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraDialogs.Native.ButtonPanel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraWaitForm;
using DevExpress.XtraWizard;
using NLog;
using Payroll.DataAccess;
using SM2.Actions;
using SM2.BIZ;
using SM2.BIZ.Actions;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;
using SM2.BIZ.Service;
using SM2.Dialogs;
using SM2.Forms;
using SM2.Forms.Optionen;
using SM2.Properties;
using SM2.UIModel;


namespace SM2.Wizards
{
    public partial class XtraFormLohnLaufFixieren : XtraForm
    {
        #region Private Member
        private readonly MitarbeiterStelle _mitarbeiterStelleDao = ioc.Bootstrapper.GetInstance<MitarbeiterStelle>();
        private readonly Lohnlauf _lohnlaufDao = ioc.Bootstrapper.GetInstance<Lohnlauf>();
        private readonly ConfigDao _configDao = ioc.Bootstrapper.GetInstance<ConfigDao>();
        private readonly DbBackupService _dbBackupService = ioc.Bootstrapper.GetInstance<DbBackupService>();
        /// <summary>
        /// Created fresh in the Load handler and filled only by Prüfen. Until then its lists are
        /// null and DataCollected is false, so the status column stays empty and clicking a check
        /// row binds nothing.
        /// </summary>
        private LohnlaufData _currentLohnlaufData;
        /// <summary>
        /// Set to true when Fixieren starts. From then on the Verarbeitung grid's status column
        /// shows Completed or ErrorBadge icons instead of a question mark.
        /// </summary>
        private bool _verarbeitungClicked;
        private readonly HistoryService _historyService = ioc.Bootstrapper.GetInstance<HistoryService>();
        /// <summary>
        /// Read once in the constructor. When true, row 0 of both grids is the backup row and every
        /// other row index is one higher than when it is false.
        /// </summary>
        private readonly bool _hasToCreateBackup;
        /// <summary>
        /// Cached at construction for the display texts and the Directory.Exists check. DoBackup
        /// reads the path from config again instead of using this value.
        /// </summary>
        private readonly string _backupFolder;
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        #endregion

        #region Class
        /// <summary>
        /// Row model for the check grid and the action grid, bound through the FieldNames Key,
        /// Bezeichnung and Checked. The Status columns have no property here; they are derived from
        /// Checked.
        /// </summary>
        public class Pruefungen
        {
            public Pruefungen()
            {
               
            }
            /// <summary>
            /// Every row starts unchecked. Prüfen or Fixieren set Checked later through the grid
            /// view.
            /// </summary>
            public Pruefungen(int key, string bezeichnung)
            {
                Key = key;
                Bezeichnung = bezeichnung;
                Checked = false;
            }

            public int Key { get; set; }

            public string Bezeichnung { get; set; }

            public bool Checked { get; set; }
        }

        /// <summary>
        /// Gathers the two problem lists that the check grid's detail view shows. DataCollected
        /// tells the status column whether the lists are ready.
        /// </summary>
        public class LohnlaufData
        {
            private readonly Lohnlauf ll = ioc.Bootstrapper.GetInstance<Lohnlauf>();
            private readonly MitarbeiterAuszahlung _mitarbeiterAuszahlungDao = ioc.Bootstrapper.GetInstance<MitarbeiterAuszahlung>();
            private readonly Mitarbeiter _mitarbeiterDao = ioc.Bootstrapper.GetInstance<Mitarbeiter>();

            /// <summary>
            /// Resets DataCollected first, so if either query throws it stays false and the status
            /// icons stay blank rather than showing results from an earlier run.
            /// </summary>
            public void Collect()
            {
                DataCollected = false;
                AllNichtBerechnetenStellen = Convert(ll.GetAllNichtBerechnetenStellen());

                var aktiveMitarbeiter = _mitarbeiterDao.GetAllAkiveMitarbeiter();
                // Both queries take the same active-employee list. The first finds payments of the
                // current Lohnlauf that were not prepared, and the second finds employees with no
                // payment defined. Both end up merged into one list.
                NichtAufbereiteteZahlungenMitarbeiter = Convert(_mitarbeiterAuszahlungDao.GetNichtAufbereiteteAuszahlungen(Lohnlauf.AktuellerKey, aktiveMitarbeiter), _mitarbeiterAuszahlungDao.GetMitarbeiterOhneDefinierteAuszahlung(aktiveMitarbeiter));
                DataCollected = true;
            }

            /// <summary>
            /// Builds the detail rows for payment problems: first one row per unprepared payment,
            /// then one row per employee without any payment, each with a message and a suggested
            /// action.
            /// </summary>
            private List<LLFixierenPrüfungDetails> Convert(List<sal_mitarbeiterauszahlung> nichtAufbereiteteAUszahlungen, List<sal_mitarbeiter> mitarbeiterOhneAuszahlung)
            {
                List<LLFixierenPrüfungDetails> result = new List<LLFixierenPrüfungDetails>();
                // Payments with no type, or with type 1, are skipped and produce no row.
                foreach (var nichtAUszahlung in nichtAufbereiteteAUszahlungen.Where(x => x.auszahlungstyp.HasValue && x.auszahlungstyp.Value != 1))
                {
                    result.Add(new LLFixierenPrüfungDetails
                    {
                        PersNr = nichtAUszahlung.key.fk_mitarbeiter.PersNr.SecureTrim(),
                        Name = nichtAUszahlung.key.fk_mitarbeiter.Name.SecureTrim(),
                        Vorname = nichtAUszahlung.key.fk_mitarbeiter.Vorname.SecureTrim(),
                        Message = GetAuszahlungMissingMessage(nichtAUszahlung),
                        Action = Resources.LohnlaufData_Convert_Zahlungen_im_Zahlungsmanager_vorbereiten_ergänzen
                    });
                }
                foreach (var ma in mitarbeiterOhneAuszahlung)
                {
                    result.Add(new LLFixierenPrüfungDetails
                    {
                        PersNr = ma.PersNr.SecureTrim(),
                        Name = ma.Name.SecureTrim(),
                        Vorname = ma.Vorname.SecureTrim(),
                        Message = Resources.LohnlaufData_Convert_Mitarbeiter_hat_keine_Auszahlung_definiert,
                        Action =  Resources.LohnlaufData_Convert_Auszahlung_en__bei_StammDaten__Personal__Auszahlung_definieren
                    });
                }
                return result;
            }


            /// <summary>
            /// Builds the message for one payment. A missing type gives a fixed text. Otherwise the
            /// type is cast to KontoArt, and its description plus the trimmed account number are
            /// filled into placeholders 0 and 1 of the resource format.
            /// </summary>
            private string GetAuszahlungMissingMessage(sal_mitarbeiterauszahlung auszahlung)
            {
                if(auszahlung.auszahlungstyp.HasValue == false)
                    return Resources.LohnlaufData_GetAuszahlungMissingMessage_Kein_Auszahlungstyp_definiert;
                var tmpAuszahlungArt = (KontoArt)auszahlung.auszahlungstyp.Value;

                return string.Format(Resources.LohnlaufData_GetAuszahlungMissingMessage__0__Auszahlung___1___wurde_nicht_aufbereitet, tmpAuszahlungArt.GetDescription(), auszahlung.kontonr.SecureTrim());
            }

            public bool DataCollected { get; private set; }
            public List<LLFixierenPrüfungDetails> AllNichtBerechnetenStellen { get; private set; }
            public List<LLFixierenPrüfungDetails> NichtAufbereiteteZahlungenMitarbeiter { get; private set; }

            /// <summary>
            /// Turns the uncomputed Stellen into detail rows. A null or empty input gives an empty
            /// list, which Prüfen treats as a passed check.
            /// </summary>
            private List<LLFixierenPrüfungDetails> Convert(List<PersInfoStruct> nichtBerechneteStellen)
            {
                List<LLFixierenPrüfungDetails> result = new List<LLFixierenPrüfungDetails>();
                if (nichtBerechneteStellen.IsNullOrEmpty()) return result;
                foreach (var stelle in nichtBerechneteStellen)
                {
                    // A non-empty ErrorBez means the calculation gave a concrete reason. That
                    // reason becomes the message and the action asks for the data to be completed;
                    // otherwise a generic "not calculated" message and a recalculate action are
                    // used.
                    bool hasErrorMsg = stelle.ErrorBez.IsNotNullOrEmpty();
                    result.Add(new LLFixierenPrüfungDetails
                    {
                        PersNr = stelle.pnr,
                        Name = stelle.namen,
                        Vorname = stelle.vorname,
                        Message = hasErrorMsg ? stelle.ErrorBez.SecureTrim() : Resources.LohnlaufData_Convert_Person_Stelle_wurde_nicht_berechnet,
                        Action = hasErrorMsg ? Resources.LohnlaufData_Convert_Daten_gemäss_Beschreibung_ergänzen : Resources.LohnlaufData_Convert_Personen_Filter_deaktivieren___Stelle_aktivieren__und_neu_berechnen
                    });
                }
                return result;
            }
        }
        #endregion

        public XtraFormLohnLaufFixieren()
        {
            InitializeComponent();
            // Overrides the designer's FilterMode of All, so the selector is set to AnySmaller
            // instead.
            xtraUserControlLL1.FilterMode = XtraUserControlLL.ShowMode.AnySmaller;
            new FocusButtonWizardDecorator().Decorate(wizardControl1);
            // The null-conditional turns a missing config entry into Convert.ToBoolean(null),
            // which is false, so no backup step is added.
            _hasToCreateBackup = Convert.ToBoolean(_configDao.ByKey(OptionenLohnlaufForm.LL_Backup_Erstellen_Key)?.Value);
            _backupFolder = _configDao.ByKey(OptionenLohnlaufForm.LL_Backup_Path_Key).Value;
            // Whichever page is selected when the user changes the chosen Lohnlauf gets Next
            // enabled only for a key above 0.
            xtraUserControlLL1.OnModify += (sender, args) =>
            {
                //Enable Weiter Button if LL>0
                wizardControl1.SelectedPage.AllowNext = xtraUserControlLL1.GetValue() > 0;
            };
        }

        /// <summary>
        /// Binds both grids to their row lists. DataPruef and DataAktion must run after the
        /// constructor has set _hasToCreateBackup, because that flag decides their row count.
        /// </summary>
        private void XtraFormLohnLaufFixieren_Load(object sender, EventArgs e)
        {
            gridControlPruefung.DataSource = DataPruef();
            gridControlDurchfuehren.DataSource = DataAktion();
            xtraUserControlLL1.UseDefaultLLOnly();
            xtraUserControlLL1.RefreshData();
            _currentLohnlaufData = new LohnlaufData();
            _verarbeitungClicked = false;
        }

        #region Pruefen

        /// <summary>
        /// Runs the checks behind a UIAction and writes each result into the Checked cell of the
        /// matching row, using the same indexes as DataPruef.
        /// </summary>
        private bool Prüfen()
        {
            new UIAction(FormUtils.MainForm, Resources.XtraFormLohnLaufFixieren_Prüfen_Bitte_warten__, args =>
            {
                _currentLohnlaufData.Collect();

                if (_hasToCreateBackup)
                {
                    // With a backup, row 0 checks that the backup folder exists and the two list
                    // checks move to rows 1 and 2. A list check passes when its list is null or
                    // empty.
                    gridViewPruefung.SetRowCellValue(0, gridColumnChecked, Directory.Exists(_backupFolder));
                    gridViewPruefung.SetRowCellValue(1, gridColumnChecked, _currentLohnlaufData.AllNichtBerechnetenStellen.IsNullOrEmpty());
                    gridViewPruefung.SetRowCellValue(2, gridColumnChecked, _currentLohnlaufData.NichtAufbereiteteZahlungenMitarbeiter.IsNullOrEmpty());
                }
                else
                {
                    gridViewPruefung.SetRowCellValue(0, gridColumnChecked, _currentLohnlaufData.AllNichtBerechnetenStellen.IsNullOrEmpty());
                    gridViewPruefung.SetRowCellValue(1, gridColumnChecked, _currentLohnlaufData.NichtAufbereiteteZahlungenMitarbeiter.IsNullOrEmpty());
                }
            }).PostProcess(args =>
            {
                // After the action, the grid is repainted and row 0 is focused.
                gridControlPruefung.Update();
                gridViewPruefung.FocusedRowHandle = 0;
            }).NoWaitForm().Execute();

            // The result is always true, so failed checks are shown in the grid but do not turn
            // off Next on the Pruefung page.
            return true;
        }
        #endregion

        /// <summary>
        /// Shows the details for the clicked check row in the lower grid. It clears the DataSource
        /// first, so a row handle not handled by the switch leaves the details grid empty.
        /// </summary>
        private void gridViewPruefung_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            using (new WaitCursor())
            {
                gridControlErrors.BeginUpdate();
                gridControlErrors.DataSource = null;
                if (_hasToCreateBackup)
                {
                    switch (e.RowHandle)
                    {
                        case 0:
                            // The backup row binds a single detail object holding the configured
                            // folder and an action text, not a list.
                            gridControlErrors.DataSource = new LLFixierenPrüfungDetails
                            {
                                Message = String.Format(Resources.XtraFormLohnLaufFixieren_gridViewPruefung_RowCellClick_Verzeichnis__0__nicht_gefunden, _backupFolder),
                                Status = PrüfungStatus.ERROR,
                                Action = Resources.XtraFormLohnLaufFixieren_gridViewPruefung_RowCellClick_Verzeichnis_erstellen_oder_unter__Optionen__Lohnlauf__den_Verzeichnis_ändern
                            };
                            break;
                        case 1:
                            // Before Prüfen has run, these lists are still null, so the details
                            // grid stays empty.
                            gridControlErrors.DataSource = _currentLohnlaufData.AllNichtBerechnetenStellen;
                            break;
                        case 2:
                            gridControlErrors.DataSource = _currentLohnlaufData.NichtAufbereiteteZahlungenMitarbeiter;
                            break;
                    }
                }
                else
                {
                    switch (e.RowHandle)
                    {
                        case 0:
                            gridControlErrors.DataSource = _currentLohnlaufData.AllNichtBerechnetenStellen;
                            break;
                        case 1:
                            gridControlErrors.DataSource = _currentLohnlaufData.NichtAufbereiteteZahlungenMitarbeiter;
                            break;
                    }
                }
                gridControlErrors.EndUpdate();
            }
        }

        #region DataPruef

        /// <summary>
        /// The order of the rows matters: the row indexes used in Prüfen, in RowCellClick and in
        /// the status handler all assume this order, with the backup check first when it is
        /// enabled.
        /// </summary>
        public List<Pruefungen> DataPruef()
        {
            if (_hasToCreateBackup)
            {
                return new List<Pruefungen>()
                {
                    new Pruefungen(0, Resources.XtraFormLohnLaufFixieren_DataPruef_Backup_Verzeichnis_existiert),
                    new Pruefungen(1, Resources.SindAlleAktivenPersonenStellenVOLLSTÄNDIGBerechnet),
                    new Pruefungen(2, Resources.SindAlleBerechnetenPersonenStellenVOLLSTÄNDIGImZahlungslaufAufbereitet),
                };
            }

            return new List<Pruefungen>()
            {
                new Pruefungen(0, Resources.SindAlleAktivenPersonenStellenVOLLSTÄNDIGBerechnet),
                new Pruefungen(1, Resources.SindAlleBerechnetenPersonenStellenVOLLSTÄNDIGImZahlungslaufAufbereitet),
            };
        }
        #endregion

        #region DataAktion
        /// <summary>
        /// Rows of the Verarbeitung grid. Fixieren and ll_ProgressChanged mark their Checked cells
        /// by index, shifted by one when the backup row is present.
        /// </summary>
        public List<Pruefungen> DataAktion()
        {
            if (_hasToCreateBackup)
            {
                return new List<Pruefungen>()
                {
                    new Pruefungen(1, string.Format(Resources.XtraFormLohnLaufFixieren_DataAktion_Backup_wird_in__0__erstellt, _backupFolder)),
                    new Pruefungen(1, string.Format(Resources.XtraFormLohnLaufFixieren_DataAktion_Aktuelle_Lohnlauf_Daten___0___fixieren, Lohnlauf.AktLohnLaufText)),
                    new Pruefungen(2, string.Format(Resources.XtraFormLohnLaufFixieren_DataAktion_Daten_vorgetragen_in_den_nächsten_Lohnlauf___0__, Lohnlauf.AktLohnLaufText))
                };
            }

            return new List<Pruefungen>()
            {
                new Pruefungen(0, string.Format(Resources.XtraFormLohnLaufFixieren_DataAktion_Aktuelle_Lohnlauf_Daten___0___fixieren, Lohnlauf.AktLohnLaufText)),
                new Pruefungen(1, string.Format(Resources.XtraFormLohnLaufFixieren_DataAktion_Daten_vorgetragen_in_den_nächsten_Lohnlauf___0__, Lohnlauf.AktLohnLaufText))
            };
        }
        #endregion

        #region Event Handling Wizard Control

        /// <summary>
        /// Starts Fixieren whenever the Verarbeitung page becomes the selected page. The direction
        /// of navigation is not checked here.
        /// </summary>
        private void wizardControl1_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            if (e.Page == wizardPageVerarbeitung)
            {
                // Process lohnlauf
                Fixieren();
            }
        }

        /// <summary>
        /// e.Page is the page being entered. Both checks run only when moving forward, so going
        /// back never repeats the data collection or resets the selected Lohnlauf.
        /// </summary>
        private void wizardControl1_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            if (e.Page == wizardPagePruefung)
            {
                if (e.Direction != Direction.Backward)
                {
                    wizardPagePruefung.AllowNext = Prüfen();
                }
            }

            if (e.Page == wizardPageLohnlauf)
            {
                if (e.Direction != Direction.Backward)
                {
                    //Set default Lohnlauf
                    int nextLLKey = _lohnlaufDao.NextLL(Lohnlauf.AktuellerKey);
                    // A key of 0 or less means no following Lohnlauf exists. The selector is then
                    // left as it is and Next stays off until one is added with simpleButtonAddLL.
                    if (nextLLKey > 0)
                    {
                        xtraUserControlLL1.SetValue(nextLLKey);
                    }

                    //Disable Next Button if no LL is available
                    wizardPageLohnlauf.AllowNext = (nextLLKey > 0);
                }
            }
        }

        #endregion

        #region Fixieren

        /// <summary>
        /// Carries the current Lohnlauf into the one chosen on the Lohnlauf page and fixes the
        /// current one. The steps run in order: optional backup, copying the FibuKonto,
        /// Kostenstelle and KstSichten data, the carry-over, setting the fix date, resetting the
        /// flags, activating the target and writing history.
        /// </summary>
        private void Fixieren()
        {
            // Set before the action starts, so the status column switches from question marks to
            // result icons as soon as cells are marked.
            _verarbeitungClicked = true;
            new UIAction(FormUtils.MainForm, Resources.XtraFormLohnLaufFixieren_Fixieren_Lohnlauf_fixieren__, args =>
            {
                Logger.Debug(Resources.XtraFormLohnLaufFixieren_Fixieren_Lohnlauf_fixieren__);
                Lohnlauf lohnlaufDao = ioc.Bootstrapper.GetInstance<Lohnlauf>();
                // Subscribes on this new instance so that the stage signals sent during
                // VortragenLohnlauf mark rows through ll_ProgressChanged. It is unsubscribed at
                // the end of the action.
                lohnlaufDao.ProgressChanged += ll_ProgressChanged;
                if (_hasToCreateBackup)
                {
                    // The backup row gets the result of DoBackup. The error text is discarded, and
                    // a failed backup does not stop the steps that follow.
                    gridViewDurchFuehren.SetRowCellValue(0, colChecked2, DoBackup(out _));
                }

                // actLL is the target chosen in the selector and currLL is the Lohnlauf that is
                // active when this starts. All copy steps go from currLL to actLL.
                int actLL = this.xtraUserControlLL1.GetValue();
                int currLL = Lohnlauf.AktuellerKey;
                Logger.Debug($"current Lohnlauf:{currLL}, ziel LL:{actLL} ");
                //do the copying of the fibu-konten
                Logger.Debug($"Fibukonto werden übertragen..");
                FibuKonto.Copy(currLL, actLL);

                Logger.Debug($"Kostenstellen werden übertragen..");
                Kostenstelle.Copy(currLL, actLL);

                Logger.Debug($"Kostenträger werden übertragen..");
                KstSichten.Copy(currLL, actLL);

                //do the lohnlauf vortrag
                Logger.Debug($"Lohnlauf wird vorgetragen..");
                int retValue = lohnlaufDao.VortragenLohnlauf(currLL, actLL);
                // A non-zero return value is treated as a failed carry-over, and the user is asked
                // whether to reorganise and try again.
                if (retValue != 0)
                {
                    if (
                        DevExpress.XtraEditors.XtraMessageBox.Show(Resources.XtraFormLohnLaufFixieren_simpleButtonVerarbeiten_Click_,
                            Resources.General_Error, MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // On Yes, ReorganisationVortragen runs for currLL and the carry-over is
                        // retried from Lohnlauf.AktuellerKey. The retry's return value is not
                        // checked, and on No the method goes straight on to fixing.
                        lohnlaufDao.ReorganisationVortragen(currLL);
                        lohnlaufDao.VortragenLohnlauf(Lohnlauf.AktuellerKey, actLL);
                    }
                }

                Logger.Debug($"Lohnlauf {currLL} wird fixiert..");
                // AktuellerLL is read here, before AktiviereLL(actLL) runs. The current time is
                // stored as its fixdatum and saved.
                sal_firmaLohnlaeufe aktLL = Lohnlauf.AktuellerLL;
                aktLL.fixdatum = DateTime.Now;
                aktLL.Save();
                // Uses the default XPO session, not a session owned by this form.
                _mitarbeiterStelleDao.ResetNachzahlungNachAustrittFlags(DevExpress.Xpo.XpoDefault.Session);

                //aktivate the actlohnlauf
                Logger.Debug($"Lohnlauf {actLL} wird aktiviert..");
                lohnlaufDao.AktiviereLL(actLL);

                //set marking in gridview
                gridViewDurchFuehren.SetRowCellValue(_hasToCreateBackup ? 4 : 3, colChecked2, true);

                //fill the lohnlauf history
                _historyService.AddHistory(actLL);

                gridViewDurchFuehren.SetRowCellValue(_hasToCreateBackup ? 5 : 4, colChecked2, true);
                // DoEvents lets the grid repaint the newly marked rows while the action is still
                // running.
                Application.DoEvents();

                FormUtils.MainForm.RefreshStatusBar();
                Application.DoEvents();
                lohnlaufDao.ProgressChanged -= ll_ProgressChanged;

            }).NoWaitForm().Execute();
        }

        /// <summary>
        /// Receives progress from the Lohnlauf instance. Only negative max values are used, as
        /// stage signals; positive values are ignored. The target row index is one higher when the
        /// backup row exists.
        /// </summary>
        private void ll_ProgressChanged(int max, int pos, string progressText)
        {
            // Handles only the status displaying
            if (max < 0)
            {
                switch (max)
                {
                    // Any of -50, -30 or -25 marks the same single row.
                    case -50:
                    case -30:
                    case -25:
                        // 3. Stage
                        gridViewDurchFuehren.SetRowCellValue(_hasToCreateBackup ? 3 : 2, colChecked2, true);
                        gridControlDurchfuehren.Update();
                        break;
                    // -15 marks two rows at once, for example rows 0 and 1 without a backup, or
                    // rows 1 and 2 with one.
                    case -15:
                        // 4. Stage
                        gridViewDurchFuehren.SetRowCellValue(_hasToCreateBackup ? 1 : 0, colChecked2, true);
                        gridViewDurchFuehren.SetRowCellValue(_hasToCreateBackup ? 2 : 1, colChecked2, true);
                        gridControlDurchfuehren.Update();
                        break;
                        
                }
            }

        }

        #endregion

        #region Grid  Controls Events

        /// <summary>
        /// Turns the Status column's boolean into an icon. The column's unbound expression is
        /// [Checked], and e.Value is read as that bool.
        /// </summary>
        private void gridViewPruefung_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column == gridColumnStatus)
            {
                if (e.IsGetData)
                {
                    // Before the first Collect, the cell stays empty instead of showing failure
                    // icons for rows that have not been checked yet.
                    if (_currentLohnlaufData.DataCollected == false)
                    {
                        e.Value = null;
                        return;
                    }

                    if (_hasToCreateBackup)
                    {
                        // With a backup, a failed folder check or a failed payment check shows
                        // ErrorBadge, while uncomputed Stellen only show Warning. Any other row
                        // shows a question mark.
                        if (e.ListSourceRowIndex == 0)
                        {
                            e.Value = (bool)e.Value ? Resources.Completed : Resources.ErrorBadge;
                        }
                        else if (e.ListSourceRowIndex == 1)
                        {
                            e.Value = (bool)e.Value ? Resources.Completed : Resources.Warning;
                        }
                        else if (e.ListSourceRowIndex == 2)
                        {
                            e.Value = (bool)e.Value ? Resources.Completed : Resources.ErrorBadge;
                        }
                        else
                        {
                            e.Value = (bool)e.Value ? Resources.Completed : Resources.StatusCircleQuestionMark;
                        }
                    }
                    else
                    {
                        // Without a backup, the same mapping applies, shifted down by one row: row
                        // 0 (Stellen) shows Warning and row 1 (payments) shows ErrorBadge.
                        if (e.ListSourceRowIndex == 0)
                        {
                            e.Value = (bool)e.Value ? Resources.Completed : Resources.Warning;
                        }
                        else if (e.ListSourceRowIndex == 1)
                        {
                            e.Value = (bool)e.Value ? Resources.Completed : Resources.ErrorBadge;
                        }
                        else
                        {
                            e.Value = (bool)e.Value ? Resources.Completed : Resources.StatusCircleQuestionMark;
                        }
                    }
                }
            }
        }

        private void gridViewDurchFuehren_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column == gridStatus)
            {
                if (e.IsGetData)
                {
                    // Until Fixieren has started, every row shows the Actions_Question icon,
                    // whatever its Checked value.
                    if (_verarbeitungClicked == false)
                    {
                        e.Value = Resources.Actions_Question;
                    }
                    else
                    {
                        e.Value = (bool)e.Value ? Resources.Completed : Resources.ErrorBadge;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Opens the dialog for adding a Lohnlauf. After it closes with OK, the selector is
        /// reloaded and the run that follows the current one is preselected.
        /// </summary>
        private void simpleButtonAddLL_Click(object sender, EventArgs e)
        {
            //Show Add next LL Dialog
            AddLohnlaufDialog frm = new AddLohnlaufDialog();
            DialogResult dr = frm.ShowDialog(this);
            if (dr == DialogResult.OK)
            {
                //Refresh list
                xtraUserControlLL1.RefreshData();

                sal_firmaLohnlaeufe nextLL = _lohnlaufDao.GetNextLL(Lohnlauf.AktuellerKey);
                // If no following Lohnlauf is found, the selector and the Next button are left
                // unchanged.
                if (nextLL != null)
                {
                    xtraUserControlLL1.SetValue(nextLL.key_Lohnlauf);
                    wizardControl1.SelectedPage.AllowNext = true;
                }
            }
        }

        /// <summary>
        /// Creates the database backup. It returns true on success, or false with the exception
        /// message in error; every exception is caught here.
        /// </summary>
        private bool DoBackup(out string error)
        {
            Logger.Debug("Creating backup of current mandant");
            try
            {
                string folderpath = _configDao.ByKey(OptionenLohnlaufForm.LL_Backup_Path_Key).Value;
                // The file name joins the client name, the year, month and day of
                // Abrechnungsdatum, and the current millisecond (0 to 999) as a suffix, so two
                // backups on the same Abrechnungsdatum get different names only if that
                // millisecond differs.
                string backupname =
                    $"Payroll_{SessionManager.Current.Credentials.Client.Name}_LL_{Lohnlauf.Abrechnungsdatum:yyyy}_{Lohnlauf.Abrechnungsdatum:MM}_{Lohnlauf.Abrechnungsdatum:dd}_{DateTime.Now.Millisecond}.bak";
                _dbBackupService.DoBackup(folderpath, backupname);
                error = null;
                return true;
            }
            catch (Exception e)
            {
                error = e.Message;
                return false;
            }
        }
    }
}
