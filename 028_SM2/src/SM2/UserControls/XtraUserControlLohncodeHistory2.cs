/*
 * Shows one employee's dated wage-code records in a drop-down and opens an editor dialog for them.
 * SetData loads the list, remembers the employee key for later calls, and preselects the record
 * valid at Lohnlauf.Abrechnungsdatum. Two things raise SelectionChanged: closing the drop-down on
 * a different entry, or confirming the dialog with a chosen record. Records the dialog reports as
 * new are passed on through NewHistoryAdded.
 */
using System;
using System.Linq;
using Commons;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SM2.BIZ;
using SM2.Forms;

namespace SM2.UserControls
{
    /// <summary>
    /// Benutzeroberfläche zum Wählen eines Lohncode-Datensatzes
    /// </summary>
    public partial class XtraUserControlLohncodeHistory2 : XtraUserControl
    {
        #region data region
        /// <summary>
        /// Key from the last SetData call that passed one. It stays 0 until then, and the edit
        /// button uses it as well.
        /// </summary>
        private int _mitarbeiterKey;
        /// <summary>
        /// Created once in the constructor and reused for every click on the edit button.
        /// </summary>
        private readonly XtraFormLohncodeHist2 _dlg;

        public EventHandler<GenericEventArgs<sal_lohncodeHist>> NewHistoryAdded;

        public EventHandler<GenericEventArgs<sal_lohncodeHist>> SelectionChanged;
        #endregion

        public XtraUserControlLohncodeHistory2()
        {
            InitializeComponent();
            lookUpEdit1.CloseUp += lohncodeHist_SelectionChanged;
            _dlg = new XtraFormLohncodeHist2();
            _dlg.NewHistoryAdded += NewHistoryAddedHandler;
        }

        private void NewHistoryAddedHandler(object sender, GenericEventArgs<sal_lohncodeHist> e)
        {
            if (NewHistoryAdded == null) {
                return;
            }
            NewHistoryAdded(sender, e);
        }

        private void lohncodeHist_SelectionChanged(object sender, CloseUpEventArgs e)
        {
            if (e.CloseMode != PopupCloseMode.Normal) {
                return;
            }
            // At close-up, EditValue still holds the previous record. Picking the same object
            // again, compared by reference, therefore raises nothing.
            if (e.Value == lookUpEdit1.EditValue) {
                return;
            }
            SelectionChanged(lookUpEdit1, new GenericEventArgs<sal_lohncodeHist>((sal_lohncodeHist) e.Value));
        }

        #region method region
        private delegate void SetDataDelegate(int persKey = -1, bool preselect = true);

        /// <summary>
        /// Tabelle an den Datenbank anbinden und mit daten befüllen, Aktuellen Datensatz einstellen
        /// </summary>
        /// <param name="persKey">Mitarbeiterkey; wenn -1 wird der letzte verwendende Wert als Mitarbeiterkey gewählt </param>
        /// <param name="preselect">Soll der aktuelle Datensatz vorgewählt werden.</param>
        public void SetData(int persKey = -1, Boolean preselect = true)
        {
            if (InvokeRequired)
            {
                // BeginInvoke queues the call on the UI thread and returns at once, so a
                // background caller continues before the list is loaded.
                BeginInvoke(new SetDataDelegate(SetData), persKey, preselect);
                return;
            }
            if (persKey != -1) {
                _mitarbeiterKey = persKey;
            }

            this.lookUpEdit1.Properties.BeginUpdate();
            this.lookUpEdit1.Properties.DataSource = LohncodeHistory.Data(_mitarbeiterKey);
            this.lookUpEdit1.Properties.EndUpdate();

            // If no record is current for that date, the first row of a second Data query is used.
            // An employee with no records gives null, and the selection is left unchanged.
            sal_lohncodeHist aktuellerLohncodeHist = LohncodeHistory.GetActualData(_mitarbeiterKey, Lohnlauf.Abrechnungsdatum)
                ?? LohncodeHistory.Data(_mitarbeiterKey).FirstOrDefault();

            if (aktuellerLohncodeHist != null && preselect) {
                lookUpEdit1.EditValue = aktuellerLohncodeHist;
            }
        }

        public sal_lohncodeHist GetSelectedLohncodeHistory()
        {
            return lookUpEdit1.EditValue as sal_lohncodeHist;
        }

        private void lookUpEdit1_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            var lohncodeHist = e.Value as sal_lohncodeHist;
            if (lohncodeHist == null) {
                return;
            }
            // Quoted dots are literal, so the text is always two-digit day and month and a
            // four-digit year joined by dots, whatever the culture.
            string disp = string.Format("{0:dd'.'MM'.'yyyy}",lohncodeHist.Von);
            e.DisplayText = disp;
            string toolTip = disp;
            if (!String.IsNullOrEmpty(lohncodeHist.Bemerkung)) {
                toolTip += " - " +  Helper.SecureTrim(lohncodeHist.Bemerkung);
            }
            lookUpEdit1.ToolTip = toolTip;
        }
        #endregion

        private void simpleButtonEdit_Click(object sender, EventArgs e)
        {
            // The reused dialog is pointed at the current employee before it opens.
            _dlg.UseMitarbeiter(_mitarbeiterKey);
            _dlg.ShowDialog(this);
            if (_dlg.DialogResult != System.Windows.Forms.DialogResult.OK) {
                return;
            }
            lookUpEdit1.Properties.BeginUpdate();
            lookUpEdit1.Properties.DataSource = null;
            lookUpEdit1.Properties.DataSource = LohncodeHistory.Data(_mitarbeiterKey);
            lookUpEdit1.Properties.EndUpdate();
            sal_lohncodeHist newOne = _dlg.SelectedLohncodeHistory;
            if (newOne == null) {
                return;
            }
            // Setting EditValue in code does not raise CloseUp, so SelectionChanged is raised
            // explicitly afterwards.
            lookUpEdit1.EditValue = newOne;
            SelectionChanged(lookUpEdit1, new GenericEventArgs<sal_lohncodeHist>(newOne));
        }
    }
}
