/*
 * Lets the user delete three kinds of data for the pay run held in Lohnlauf.AktuellerKey. On load,
 * each checkbox is enabled only when the run has that kind of data. OK asks for confirmation when
 * anything is checked, then runs the chosen deletes inside one UIAction on the main form.
 * Calculations go through DeleteBerechnungen, which may refuse with a warning or ask a second
 * question, while remarks and pre-entries are deleted directly through their DAOs.
 */
using CommonsUI;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.Dialogs;
using SM2.Forms;
using SM2.Properties;
using System;
using System.Windows.Forms;

namespace SM2.Dialogs
{
    using DevExpress.XtraEditors;
    using System;
    using System.Windows.Forms;
    using SM2.Properties;

    public partial class XtraFormDataLöschen : XtraForm
    {
        // support for mouse scroll wheel
        private readonly MouseScrollController _mouseController;


        // NLog
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        // repositories
        private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();
        private readonly Vorerfassung _vorerfassungDao = Bootstrapper.GetInstance<Vorerfassung>();
        private readonly LohnLaufErrorDao _errorDao = Bootstrapper.GetInstance<LohnLaufErrorDao>();
        /// <summary>
        /// _jahrDao answers the calculation queries (existing calculations, fixation, successors),
        /// and _jahrFibuDao answers the accounting check that DeleteBerechnungen runs first.
        /// </summary>
        private readonly Jahr _jahrDao = Bootstrapper.GetInstance<Jahr>();
        private readonly JahrFibu _jahrFibuDao = Bootstrapper.GetInstance<JahrFibu>();

        public XtraFormDataLöschen()
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);
        }

        /// <summary>
        /// The designer also sets this button as CancelButton, so pressing Esc runs this same
        /// handler.
        /// </summary>
        private void simpleButtonAbbrechen_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            // With nothing checked, OK skips the prompt and closes with DialogResult.OK without
            // deleting anything.
            if (checkEditBerechnungen.Checked ||
                checkEditLoblaBemerkungen.Checked ||
                checkEditVorerfassungen.Checked)
            {
                // Only Yes deletes; No and Cancel both return and leave the dialog open so the
                // selection can be changed.
                if (XtraMessageBox.Show(Resources.XtraFormDataLöschen_simpleButtonOk_Click_Sind_Sie_sicher__Sämtliche_Daten_werden_jetzt_gelöscht,
                    Resources.XtraFormDataLöschen_simpleButtonOk_Click_Daten_löschen, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DoDelete();
                }
                else
                    return;
            }
            // OK is set even when DeleteBerechnungen refused or was declined, so it does not mean
            // every checked item was removed.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void DoDelete()
        {
            // The deletes run in checkbox order and independently, so remarks and pre-entries are
            // still deleted when the calculations are refused.
            new UIAction(FormUtils.MainForm, Resources.XtraFormDataLöschen_simpleButtonOk_Click_Daten_löschen, args =>
            {
                // delete berechnungen
                if (checkEditBerechnungen.Checked)
                {
                    Logger.Debug("Deleting Berechnungen..)");
                    // The main form is the parent for any warning or confirmation that
                    // DeleteBerechnungen shows.
                    DeleteBerechnungen(FormUtils.MainForm, Lohnlauf.AktuellerKey);
                }

                // delete Lohnblatt-Bemerkungen
                if (checkEditLoblaBemerkungen.Checked)
                {
                    Logger.Debug("Deleting Lohnblatt-Bemerkungen..)");
                    _lohnlaufDao.DeleteDataLohnlaufBemerk(Lohnlauf.AktuellerKey);
                }

                // delete vorerfassungen
                if (checkEditVorerfassungen.Checked)
                {
                    Logger.Debug("Deleting Vorerfassung..)");
                    _vorerfassungDao.DeleteDataLohnlauf(Lohnlauf.AktuellerKey);
                }
            }).Execute();
        }

        /// <summary>
        /// The checks use llkey and the deletes use Lohnlauf.AktuellerKey; DoDelete passes that
        /// same value. Any Kontierung refuses the delete. A fixed run is deleted only if it has no
        /// later calculations and the user confirms a second prompt. A run that is not fixed is
        /// deleted without asking. The second argument to LoescheBerechnungLohnlauf is false on the
        /// fixed path and true otherwise.
        /// </summary>
        private void DeleteBerechnungen(XtraForm parent, int llkey)
        {
            var current = _lohnlaufDao.ByPk(llkey);
            var llberechnungen = _jahrDao.GetLLBerechnungen(llkey);
            // noch keine Fixierung vorhanden
            // keine Kontierung vorhanden: delete alle Berechnungen + Error
            if (_jahrFibuDao.HasKontierung(llberechnungen))
            {
                // Accounting blocks deletion whether or not the run is fixed, so this check has to
                // come before the fixation check.
                NotificationHandler.ShowWarning(parent, Resources.XtraFormDataLöschen_CanDeleteBerechnungen_Berechnungen_dürfen_nicht_gelöscht_werden__da_die_Kontierung_bereits_durchgeführt_worden_ist);
                return;
            }

            if (_jahrDao.IstFixiert(llkey))
            {
                // es existieren schon Nachfolgeberechnungen; löschen nur erlauben,
                // falls es die aktuellste ist
                if (_jahrDao.HatNachfolgendeBerechnungen(current))
                {
                    NotificationHandler.ShowWarning(parent, Resources.XtraFormDataLöschen_CanDeleteBerechnungen_Es_existieren_nachfolgende_Berechnungen_und_können_nicht_gelöscht_werden);
                    return;
                }
                // Answering No deletes nothing but still returns, so a fixed run never reaches the
                // unfixed delete below.
                if (XtraMessageBox.Show(Resources.XtraFormLohnerstellung_BerechungenLoeschen_confirm, Resources.General_Löschen, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    _lohnlaufDao.LoescheBerechnungLohnlauf(Lohnlauf.AktuellerKey, false);
                    // The run's LohnLaufErrorDao entries are cleared together with its
                    // calculations, on both delete paths.
                    _errorDao.DeleteAll(Lohnlauf.AktuellerKey);
                }
                return;
            }
            _lohnlaufDao.LoescheBerechnungLohnlauf(Lohnlauf.AktuellerKey, true);
            _errorDao.DeleteAll(Lohnlauf.AktuellerKey);
        }

        private void XtraFormDataLöschen_Load(object sender, EventArgs e)
        {
            // The title format receives a line break as {0} and Abrechnungsdatum as {1}, and each
            // tooltip gets the date as {0}.
            labelControlTitle.Text = string.Format(Resources.XtraFormDataLöschen_XtraFormDataLöschen_Load_Sämtliche_Personen_Stellen_des_aktuellen_Lohnlaufes_löschen_, Environment.NewLine, Lohnlauf.Abrechnungsdatum);
            checkEditBerechnungen.ToolTip = string.Format(Resources.XtraFormDataLöschen_XtraFormDataLöschen_Load_Löscht_sämtliche_berechneten_Personen_Stellen_Daten_des_aktuellen_Lohnlaufes__0_yyyy_MM_dd_, Lohnlauf.Abrechnungsdatum);
            checkEditVorerfassungen.ToolTip = string.Format(Resources.XtraFormDataLöschen_XtraFormDataLöschen_Load_Löscht_sämtliche_Personen_Stellen_Vorerfassungen_des_aktuellen_Lohnlaufes__0_yyyy_MM_dd_, Lohnlauf.Abrechnungsdatum);
            checkEditLoblaBemerkungen.ToolTip = string.Format(Resources.XtraFormDataLöschen_XtraFormDataLöschen_Load_Löscht_sämtliche_Personen_Stellen_Lohnblattbemerkungen_des_aktuellen_Lohnlaufes__0_yyyy_MM_dd_, Lohnlauf.Abrechnungsdatum);

            // A checkbox stays disabled when its category is empty, so OK can only target data
            // that exists.
            checkEditLoblaBemerkungen.Enabled = LohnblattBemerkungen.HatLoblaBemerkung(Lohnlauf.AktuellerKey);
            checkEditBerechnungen.Enabled = Jahr.HatBerechnungsdaten(Lohnlauf.AktuellerKey);
            checkEditVorerfassungen.Enabled = Vorerfassung.HatVorerfassung(Lohnlauf.AktuellerKey);
        }
    }
}
