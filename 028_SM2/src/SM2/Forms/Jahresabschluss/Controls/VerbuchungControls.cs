/*
 * Runs the year-end closing checks, shows each result in a grid and books the closing postings
 * once every required check is OK. ToUI binds the model's checks and builds a status list in the
 * same order. The unbound status column reads that list, and the check handler writes to it.
 * InitAction reruns the checks and books automatically when they pass and nothing is stored yet.
 * Booking runs in a UIAction with a progress wait form and then sets the step's lock and the
 * button states from Stored(); Delete removes the stored booking.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons.API.Common;
using CommonsUI;
using CommonsUI.Controllers;
using DevExpress.Utils;
using NLog;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.Properties;
using SM2.UIModel.Jahresabschluss;
using CommonsUI.Stepper;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using SM2.BIZ.Model;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using OptionenStru = SM2.BIZ.Optionen.OptionenStru;

namespace SM2.Forms.Jahresabschluss.Controls
{
    using Optionen = SM2.BIZ.Optionen;
    internal partial class VerbuchungControls : XtraUserControl, IStepperUserControl<JahresAbschlussModel>
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly RWManager _rwManager = Bootstrapper.GetInstance<RWManager>();
        private readonly Optionen _optionenDao = Bootstrapper.GetInstance<Optionen>();

        /// <summary>
        /// Read once in the constructor, so option changes made while the control is alive are not
        /// seen here.
        /// </summary>
        private readonly OptionenStru _optionen;
        private readonly MouseScrollController _mouseController;

        public IStepperItem<JahresAbschlussModel> StepperItem { get; set; }
        /// <summary>
        /// Holds one entry per item of _data.Checks, in the same order, so list index and grid row
        /// index match; it must be rebuilt whenever the grid's data source changes.
        /// </summary>
        List<StatusOption> _prüfungStatusColumnValues;
        VerbuchungsModel _data;
        JahresAbschlussModel _model;
        public UserControl Content => this;

        public VerbuchungControls()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);

            _optionen = _optionenDao.DataStru();
            InitStatusImages();
            // Both actions stay disabled until a check run decides them.
            barButtonItemKontieren.Enabled = false;
            barButtonItemDelete.Enabled = false;
        }

        /// <summary>
        /// With a null model only the date is cleared; the previous status list and grid source
        /// stay as they are.
        /// </summary>
        public void ToUI(JahresAbschlussModel model)
        {
            _model = model;
            _data = _model?.VerbuchungsModel;
            if (_model == null)
            {
                dateEditFibuDatum.EditValue = null;
                return;
            }

            dateEditFibuDatum.DateTime = _model.Lohnlauf.fibudatum;

            // Built before binding because binding makes the grid request unbound status values,
            // which are indexed into this list.
            InitStatusCache(_data.Checks);

            gridControlPruefung.BeginUpdate();
            gridControlPruefung.DataSource = _data.Checks;
            gridControlPruefung.EndUpdate();
            barButtonItemCheck_ItemClick(null, null);

            StepperItem.Locked = StepperItem.Stored();
            // Overrides the Delete state set by the check run, so Delete reflects only whether a
            // booking is stored.
            barButtonItemDelete.Enabled = StepperItem.Stored();
        }

        public void FromUI(JahresAbschlussModel data)
        {
        }

        public bool ValidateUI()
        {
            return true;
        }
        /// <summary>
        /// Books without user action when every required check passes and the step has no stored
        /// booking.
        /// </summary>
        public void InitAction()
        {
            barButtonItemCheck_ItemClick(null, null);
            if (AreAllChecksOk() && !StepperItem.Stored())
            {
                barButtonItemKontieren_ItemClick(null, null);
            }
        }
        public void Unlock(bool unlock)
        {
        }

        private void InitStatusCache(List<ICheckItem> list)
        {
            _prüfungStatusColumnValues = new List<StatusOption>(list.Count);
            foreach (var c in list)
            {
                // The value -1 is the "not processed" state, matching the first combo item, which
                // has no image.
                _prüfungStatusColumnValues.Add(new StatusOption((CheckStatus)(-1), c.Optional));
            }
        }

        private void InitStatusImages()
        {
            var imageCollection = new ImageCollection();
            // Images are added in this order so that index 0 is the OK glyph and index 1 is the
            // NOK glyph.
            imageCollection.AddImage(Resources.Apply_16x16);
            imageCollection.AddImage(Resources.error_16x16);
            repositoryItemImageComboBoxStatus.SmallImages = imageCollection;
            repositoryItemImageComboBoxStatus.Items.Add(new ImageComboBoxItem(Resources.WizardEmail_InitStatusImages_Not_Processed, (CheckStatus)(-1), -1));
            repositoryItemImageComboBoxStatus.Items.Add(new ImageComboBoxItem("OK", CheckStatus.OK, 0));
            repositoryItemImageComboBoxStatus.Items.Add(new ImageComboBoxItem("NOK", CheckStatus.NOK, 1));
            repositoryItemImageComboBoxStatus.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
        }

        private void gridViewPruefung_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only reads are served, by data source position; values written to this column are
            // not stored here.
            if (e.Column != gridColumnStatus) return;
            if (e.IsGetData)
                e.Value = _prüfungStatusColumnValues[e.ListSourceRowIndex].Status;
        }

        /// <summary>
        /// Example: for checks [required OK, required OK, optional NOK] there are 2 required checks
        /// and 2 are OK, so the result is true; with no required checks, 0 == 0 also gives true.
        /// </summary>
        bool AreAllChecksOk()
        {
            // N:B => optional Checks are not taken into account
            var criticalChecks = _prüfungStatusColumnValues.Where(x => !x.Optional).ToList();
            return criticalChecks.Count(x => x.Status == CheckStatus.OK) == criticalChecks.Count;
        }

        /// <summary>
        /// Forwards progress from the booking calls to the wait form that the booking action shows.
        /// </summary>
        void KontierenProgressChanged(int max, int pos, string progressText)
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetMax, max);
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetPos, pos);
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgressText, progressText);
        }

        #region Events
        private void barButtonItemKontieren_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            new UIAction(StepperItem.Controller.Parent, Properties.Resources.VerbuchungControls_simpleButtonKontieren_Click_Lohnlauf_kontieren, (args) =>
            {
                Logger.Debug("Jahresabschluss kontieren started..");

                // Posts with the date chosen in the editor, not the date taken from the model, so
                // a user's change in the editor is what gets booked.
                _rwManager.StartLaufUI(_data.Kontenplan.key_config, dateEditFibuDatum.DateTime, string.Empty, KontierenProgressChanged, SM2.BIZ.Lohnlauf.LohnlaufTyp.Jahresabschluss);

                // The transfer to the accounting system runs only when this option is enabled, and
                // it reports progress to the same wait form.
                if (_optionen.ObbenixAktiv)
                {
                    Logger.Debug("Fibu active, verbuchung in Obbenix..");
                    _rwManager.VerbucheInObbenix(_model.Lohnlauf.key_Lohnlauf, _optionen.ObbenixNumKreisID.Value, _optionen.ObbenixBelegGrp, KontierenProgressChanged);
                }

                Logger.Debug("Jahresabschluss kontieren ended");
                StepperItem.Controller.NotifyPersistDataChanged();
                // Lock and Delete state are derived from Stored() after the persist notification;
                // Booking stays disabled until Delete is used.
                StepperItem.Locked = StepperItem.Stored();
                StepperItem.Unlock(!StepperItem.Stored());
                barButtonItemDelete.Enabled = StepperItem.Stored();
                barButtonItemKontieren.Enabled = false;
            })
            .WaitForm(typeof(WaitFormWithProgBar))
            .Validate(args =>
            {
                // Cleared on each attempt, so a corrected date removes the earlier error mark.
                dateEditFibuDatum.ErrorText = null;
                if (dateEditFibuDatum.EditValue == null)
                {
                    dateEditFibuDatum.ErrorText = Resources.Allgemein_BitteAuswählen;
                    return false;
                }
                return true;
            })
            .ExceptionProcess((args, ex) => {
                // After a failure Delete is disabled and the error message is shown over the
                // parent form.
                barButtonItemDelete.Enabled = false;
                NotificationHandler.ShowError(StepperItem.Controller.Parent, String.Format(Resources.VerbuchungControls_simpleButtonKontieren_Click_Fehler_beim_Kontieren___0_, ex.Message));
            })
            .Execute();
        }

        private void barButtonItemCheck_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Logger.Debug("Checks started..");
            // The row handle i is used as an index into the status list. This matches because the
            // view disallows sorting, filtering and grouping. Rows that are not check items keep
            // their previous status.
            for (var i = 0; i < gridViewPruefung.DataRowCount; i++)
            {
                var row = gridViewPruefung.GetRow(i);
                var check = row as ICheckItem;
                if (check == null) continue;

                var stat = check.Check();
                _prüfungStatusColumnValues[i].Status = stat;
                gridViewPruefung.SetRowCellValue(i, gridColumnStatus, stat);
                gridViewPruefung.RefreshRow(i);
            }

            var areOk = AreAllChecksOk();
            barButtonItemKontieren.Enabled = areOk;
            // ToUI overrides this again with the stored state.
            barButtonItemDelete.Enabled = areOk;
            Logger.Debug("Checks ended");
        }

        private void barButtonItemDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Booking is re-enabled whether or not the last check run passed.
            StepperItem.Delete();
            StepperItem.Locked = StepperItem.Stored();
            barButtonItemKontieren.Enabled = true;
        }
        #endregion

        #region Inner Classes
        /// <summary>
        /// Status changes with every check run; the optional flag is fixed when ToUI builds the
        /// list.
        /// </summary>
        class StatusOption
        {
            public StatusOption(CheckStatus status, bool optional)
            {
                Status = status;
                Optional = optional;
            }

            public CheckStatus Status { get; set; }
            public bool Optional { get; }
        }
        #endregion Inner Classes
    }
}
