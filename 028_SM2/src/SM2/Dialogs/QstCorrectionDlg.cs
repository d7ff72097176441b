/*
 * Edits one QstKorrekturModel for an employee in a modal dialog. Assigning QstCorrection stores
 * the model, takes its employee key and pushes its values into the controls through ToUI, with
 * _updating muting the xtraUserControlLL2 change handler during that load. The chosen
 * QSTKorrekturTyp decides which inputs UpdateCorrectionBoxes enables and clears, and whether the
 * VonKSTV box is forced on. On accept, ValidateUI must pass; FromUI then copies the controls back
 * into the same model, and a sal_mitarbQstKorr is loaded by key or created in a new XPO Session
 * and saved. The QST code list is filled from QstTabelle for the location of the code history
 * found for the selected Lohnlauf.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Forms;
using Commons;
using DevExpress.Xpo;
using SM2.BIZ.Dao;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraTreeList.Data;

namespace SM2.Dialogs
{
    internal partial class QstCorrectionDlg : XtraForm
    {

        #region data members

        /// <summary>
        /// The model being edited. It is set only through the QstCorrection property, and both
        /// FromUI and ValidateUI dereference it, so that property must be assigned before the user
        /// can accept.
        /// </summary>
        private UIModel.QstKorrekturModel _qstCorrection;
        /// <summary>
        /// These DAO instances are resolved from Bootstrapper once per dialog, when the field
        /// initializers run during construction.
        /// </summary>
        private readonly QstTabelle _qstTabelleDao   = Bootstrapper.GetInstance<QstTabelle>();
        private readonly MitarbQstCodeHistDao _mitarbQstCodeHistDao  = Bootstrapper.GetInstance<MitarbQstCodeHistDao>();
        private readonly MitarbQSTKorrektur _mitarbQstKorrekturDao = Bootstrapper.GetInstance<MitarbQSTKorrektur>();
        private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
        private readonly MouseScrollController _mouseController;
        /// <summary>
        /// Maps each QSTKorrekturTyp to its display text. The type combo holds only these texts,
        /// and GetSelection turns the selected text back into the enum by reverse lookup.
        /// </summary>
        private readonly Dictionary<System.Enum, string> _korrekturTypItems = Commons.Utils.GetDisplayValues(typeof(QSTKorrekturTyp));
        /// <summary>
        /// True while ToUI is loading values, so the xtraUserControlLL2 handler does not run a
        /// history lookup halfway through the load. ToUI runs that lookup itself once it has
        /// cleared the flag.
        /// </summary>
        private bool _updating;
        #endregion

        #region constructors

        /// <summary>
        /// Sets up both Lohnlauf pickers, wires the target-picker handler and fills the type combo
        /// with six fixed entries. All value inputs start disabled until a type is chosen.
        /// </summary>
        public QstCorrectionDlg()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            xtraUserControlLL1.UseDefaultLLOnly();
            xtraUserControlLL2.FilterMode = XtraUserControlLL.ShowMode.BeforeDateAndStatusLocked;
            xtraUserControlLL2.UseDefaultLLOnly();
            // When the target Lohnlauf changes, the matching code history is looked up and its
            // location's codes are appended to the QST code list. If getSelectedMitarbQstCodeHist
            // finds nothing usable, it has already shown an error and returns null, and the list
            // stays as it was.
            xtraUserControlLL2.gridLookUpEdit1.EditValueChanged += (o, e) =>
                                                                   {
                                                                       if (_updating)
                                                                           return;
                                                                       var corrHist = getSelectedMitarbQstCodeHist();
                                                                       if (corrHist != null)
                                                                           comboBoxEditQstCode.Properties.Items.AddRange(_qstTabelleDao.DataList(corrHist.fk_qstort.key_plzortnr));
                                                                   };
            // The combo starts with no item and a null EditValue, so no type is preselected.
            // ValidateUI rejects a null EditValue until the user picks one.
            comboBoxEditKorrTyp.Properties.Items.Clear();
            comboBoxEditKorrTyp.EditValue = null;
            comboBoxEditKorrTyp.Properties.Items.Add(_korrekturTypItems[QSTKorrekturTyp.IGNORIEREN]);
            comboBoxEditKorrTyp.Properties.Items.Add(_korrekturTypItems[QSTKorrekturTyp.QST_KORRIGIEREN]);
            comboBoxEditKorrTyp.Properties.Items.Add(_korrekturTypItems[QSTKorrekturTyp.IGNORIEREN_UND_ABZUG_ZUWEISEN]);
            comboBoxEditKorrTyp.Properties.Items.Add(_korrekturTypItems[QSTKorrekturTyp.IGNORIEREN_UND_BETRAG_ZUWEISEN]);
            comboBoxEditKorrTyp.Properties.Items.Add(_korrekturTypItems[QSTKorrekturTyp.QSTBETRAG_VON_KSTV_NACH_LOHNLAUF]);
            comboBoxEditKorrTyp.Properties.Items.Add(_korrekturTypItems[QSTKorrekturTyp.EINTRITTSKORREKTUR]);

            // These inputs stay disabled until a type selection enables them in
            // UpdateCorrectionBoxes.
            comboBoxEditQstCode.Enabled = false;
            spinEditQSTAbzugKorrektur.Enabled = false;
            spinEditQSTLohnKorrektur.Enabled = false;
            spinEditQSTProzentsatz.Enabled = false; 
            comboBoxEditQstCode.Properties.Items.Clear();
            // Sorted is set, so codes added later by AddRange are listed alphabetically whatever
            // order the DAO returns them in.
            comboBoxEditQstCode.Properties.Sorted = true;
            comboBoxEditQstCode.Text = string.Empty;
        }


        #endregion

        #region properties

        /// <summary>
        /// The setter first stores the model, then Mitarbeiter, and only then calls ToUI. ToUI ends
        /// in getSelectedMitarbQstCodeHist, which queries by Mitarbeiter, so that key must already
        /// be set. A null value throws a NullReferenceException when FK_Mitarbeiter is read.
        /// </summary>
        public UIModel.QstKorrekturModel QstCorrection
        {
            get { return _qstCorrection; }
            set
            {
                _qstCorrection = value;
                Mitarbeiter = _qstCorrection.FK_Mitarbeiter;
                ToUI(_qstCorrection);
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Chooses which Lohnlauf to query by type: EINTRITTSKORREKTUR uses the source picker
        /// xtraUserControlLL1, and every other type uses the target picker xtraUserControlLL2. For
        /// the other types, a history with FK_qst &lt;= 0 is rejected. Each failure shows an error
        /// and returns null, so callers only check for null. Example: type QST_KORRIGIEREN, and the
        /// target run's history has FK_qst 0, so one error is shown and null is returned.
        /// </summary>
        private sal_mitarbQstCodeHist getSelectedMitarbQstCodeHist()
        {
            sal_mitarbQstCodeHist corrHist = null;
            var korrTyp = GetSelectedKorrekturTyp();
            if (korrTyp == QSTKorrekturTyp.EINTRITTSKORREKTUR)                
                corrHist = _mitarbQstCodeHistDao.ByLL(Mitarbeiter, xtraUserControlLL1.GetValue(), XpoDefault.Session);
            else
            {
                corrHist = _mitarbQstCodeHistDao.ByLL(Mitarbeiter, xtraUserControlLL2.GetValue(), XpoDefault.Session); 
                if (corrHist != null && corrHist.FK_qst <= 0)
                {
                    NotificationHandler.ShowError(FormUtils.MainForm, Properties.Resources.QstCorrectionDlg_QstCorrectionDlg_Keine_Korrektur_möglich__Mitarbeiter_war_in_ausgewählten_Lohnlauf_nicht_QST_Pflichtig);
                    return null;
                }
            }
            if (corrHist == null)
            {
                NotificationHandler.ShowError(FormUtils.MainForm, Properties.Resources.QstCorrectionDlg_QstCorrectionDlg_Keine_History_gefunden_für_den_ausgewählten_Lohnlauf);
                return null;
            }
            return corrHist;
        }

        /// <summary>
        /// The employee key copied from the model's FK_Mitarbeiter. It is used for every history,
        /// child-count and duplicate lookup, and FromUI writes it back.
        /// </summary>
        private int Mitarbeiter { get; set; }

        private void ToUI(UIModel.QstKorrekturModel corr)
        {
            // Returns early when either Lohnlauf key is zero. The controls then keep their
            // constructor defaults, and EnableDisableControls is not called.
            if (corr?.fk_lohnlauf == 0 || corr?.fk_betrifftlohnlauf == 0)
                return;
            _updating = true;
            xtraUserControlLL1.SetValue(corr.fk_lohnlauf);
            xtraUserControlLL2.SetValue(corr.fk_betrifftlohnlauf);

            // The type is set before the values below. Changing the combo's selection raises its
            // change events, which run UpdateCorrectionBoxes and may null the spin editors, so
            // assigning the values afterwards keeps them.
            if (corr.KorrekturTyp.HasValue)
            {
                var s = _korrekturTypItems[corr.KorrekturTyp.Value];
                comboBoxEditKorrTyp.SelectedItem = s;
            }
            comboBoxEditQstCode.Text = corr.QSTCode;
            spinEditQSTProzentsatz.EditValue = corr.QSTPsatzNew;
            spinEditQSTLohnKorrektur.EditValue = corr.QSTLohnNew;
            spinEditQSTAbzugKorrektur.EditValue = corr.QSTAbzugNew;
            checkEditKorrVonKSTV.Checked = corr.VonKSTV;
            memoEditKommentar.Text = corr.Kommentar.SecureTrim();
            // Lohn types whose integer value is below 2 are shown as KANTON; any other value is
            // passed through as its integer. Example: values 0 and 1 both become KANTON's integer,
            // while 3 stays 3.
            radioGroupType.EditValue = Convert.ToInt32(corr.QSTLohnTyp) < 2 ? Convert.ToInt32(QSTTyp.KANTON) : Convert.ToInt32(corr.QSTLohnTyp);
            // The panel and the accept button are enabled only for a record that already has a
            // Key_mitarbQst above zero.
            EnableDisableControls(corr.Key_mitarbQst > 0);
            _updating = false;
            // Runs the code-list lookup once, now that the handler is unmuted and both pickers
            // hold their final values.
            var corrHist = getSelectedMitarbQstCodeHist();
            if (corrHist != null)
                comboBoxEditQstCode.Properties.Items.AddRange(_qstTabelleDao.DataList(corrHist.fk_qstort.key_plzortnr));
        }

        /// <summary>
        /// The accept button and the panel share one enabled state. The source picker is disabled
        /// in both branches, so the source Lohnlauf cannot be changed in this dialog.
        /// </summary>
        private void EnableDisableControls(bool bEnable)
        {
            simpleButtonAccept.Enabled = panelControlAktiv.Enabled = bEnable;
            xtraUserControlLL1.Enabled = false;
            if (!bEnable)
            {
                // When disabling, both pickers are set to -1 and the code and amounts are reset,
                // so no values from a previous record remain visible.
                xtraUserControlLL1.SetValue(-1);
                xtraUserControlLL2.SetValue(-1);
                comboBoxEditQstCode.Text = string.Empty;
                spinEditQSTProzentsatz.EditValue = 0;
                spinEditQSTLohnKorrektur.EditValue = 0;
                spinEditQSTAbzugKorrektur.EditValue = 0;
            }
        }

        private UIModel.QstKorrekturModel FromUI()
        {
            var sourceLL = Lohnlauf.DataClass(xtraUserControlLL1.GetValue());
            var destLL = Lohnlauf.DataClass(xtraUserControlLL2.GetValue());
            var mitarb = _mitarbeiterDao.ByPK(Mitarbeiter);

            _qstCorrection.fk_betrifftlohnlauf = xtraUserControlLL2.GetValue();
            _qstCorrection.fk_lohnlauf = xtraUserControlLL1.GetValue();
            _qstCorrection.FK_Mitarbeiter = Mitarbeiter;
            _qstCorrection.QSTPsatzNew = Convert.ToDouble(spinEditQSTProzentsatz.EditValue, CultureInfo.InvariantCulture);
            _qstCorrection.QSTAbzugNew = Convert.ToDouble(spinEditQSTAbzugKorrektur.EditValue, CultureInfo.InvariantCulture);
            _qstCorrection.QSTLohnNew = Convert.ToDouble(spinEditQSTLohnKorrektur.EditValue, CultureInfo.InvariantCulture);
            _qstCorrection.QSTCode = comboBoxEditQstCode.EditValue?.ToString();
            _qstCorrection.VonKSTV = checkEditKorrVonKSTV.Checked;
            // The canton comes from the employee's current QST location, not from the Lohnlauf. It
            // is null when the employee has no fk_qstort.
            _qstCorrection.fk_kanton = mitarb.fk_qstort?.fk_kanton;
            _qstCorrection.KorrekturTyp = GetSelectedKorrekturTyp();
            // Both child counts are taken for the source Lohnlauf: KinderNew at its
            // abrechnungsdatum and KinderOld at its betrifftdatum.
            _qstCorrection.KinderNew = MitarbeiterKinderDao.AnzahlQstKinder(Mitarbeiter, sourceLL.abrechnungsdatum);
            _qstCorrection.KinderOld = MitarbeiterKinderDao.AnzahlQstKinder(Mitarbeiter, sourceLL.betrifftdatum);           
            // The old code is looked up for the target Lohnlauf's key.
            _qstCorrection.QSTCodeOld = MitarbQSTKorrektur.GetQstOldCode(Mitarbeiter, destLL.key_Lohnlauf);
            _qstCorrection.Kommentar = memoEditKommentar.Text;
            _qstCorrection.QSTLohnTyp = (QSTTyp) radioGroupType.EditValue;
            return _qstCorrection;
        }

        /// <summary>
        /// Clears earlier errors, then runs the checks. Missing runs, wrong order, a duplicate or a
        /// missing type each stop at once with false. The type-specific checks after that
        /// accumulate into bResult, so every failing field shows its error together.
        /// </summary>
        private bool ValidateUI()
        {
            bool bResult = true;
            xtraUserControlLL2.gridLookUpEdit1.ErrorText = null;
            xtraUserControlLL2.gridLookUpEdit1.ErrorText = null;
            comboBoxEditKorrTyp.ErrorText = null;
            comboBoxEditQstCode.ErrorText = null;
            spinEditQSTLohnKorrektur.ErrorText = null;
            spinEditQSTProzentsatz.ErrorText = null;
            spinEditQSTAbzugKorrektur.ErrorText = null;
            var sourceLL = Lohnlauf.Data(xtraUserControlLL1.GetValue());
            var destLL = Lohnlauf.Data(xtraUserControlLL2.GetValue());

            if (sourceLL == null)
            {
                xtraUserControlLL1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                return false; // No need to continue
            }

            if (destLL == null)
            {
                xtraUserControlLL2.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                return false; // No need to continue
            }

            // The target run must have a strictly earlier abrechnungsdatum than the source run.
            // Equal dates are rejected as well.
            if (destLL.abrechnungsdatum >= sourceLL.abrechnungsdatum)
            {
                xtraUserControlLL2.ErrorText = Properties.Resources.QstKorrektur_Save_Bitte_einen_vorgängigen_Lohnlauf_auswählen_;
                return false; // No need to continue
            }

            // The duplicate check applies only to new records (Key_mitarbQst <= 0), so editing an
            // existing correction does not find itself.
            if (_qstCorrection.Key_mitarbQst <= 0 && MitarbQSTKorrektur.Existiert(Mitarbeiter, sourceLL.key_Lohnlauf, destLL.key_Lohnlauf))
            {
                xtraUserControlLL2.ErrorText = Properties.Resources.QstKorrektur_Save_Diese_Korrektur_existiert_bereits_;
                return false; // No need to continue
            }

            if (comboBoxEditKorrTyp.EditValue == null)
            {
                comboBoxEditKorrTyp.ErrorText = Properties.Resources.QstKorrektur_ValidateUI_Bitte_Korrekturtyp_auswählen;
                return false; // No need to continue
            }

            var selection = GetSelectedKorrekturTyp();
            switch (selection)
            {
                // Reached when the combo has a value whose text matches no entry in
                // _korrekturTypItems. It is checked the same way as IGNORIEREN.
                case null:
                case QSTKorrekturTyp.IGNORIEREN:
                    if (string.IsNullOrWhiteSpace(comboBoxEditQstCode.Text))
                    {
                        comboBoxEditQstCode.ErrorText = Properties.Resources.QstKorrektur_ValidateUI_Bitte_Code_auswählen;
                        bResult = false;
                    }
                    break;
                case QSTKorrekturTyp.QST_KORRIGIEREN:
                    if (string.IsNullOrWhiteSpace(comboBoxEditQstCode.Text))
                    {
                        comboBoxEditQstCode.ErrorText = Properties.Resources.QstKorrektur_ValidateUI_Bitte_Code_auswählen;
                        bResult = false;
                    }

                    // A wage correction of zero is rejected. A null editor also converts to 0 and
                    // fails this check.
                    if (Convert.ToDouble(spinEditQSTLohnKorrektur.EditValue, CultureInfo.InvariantCulture) == 0)
                    {
                        spinEditQSTLohnKorrektur.ErrorText = Properties.Resources.QstKorrektur_ValidateUI_Bitte_Lohnkorrektur_angeben;
                        bResult = false;
                    }
                    break;
                case QSTKorrekturTyp.IGNORIEREN_UND_BETRAG_ZUWEISEN:
                    // A percentage of exactly zero is rejected. The designer caps the editor at
                    // 100.
                    if (Convert.ToDouble(spinEditQSTProzentsatz.EditValue, CultureInfo.InvariantCulture) == 0)
                    {
                        spinEditQSTProzentsatz.ErrorText = Properties.Resources.QstKorrektur_BitteProzensatzangeben;
                        bResult = false;
                    }

                    break;
                case QSTKorrekturTyp.IGNORIEREN_UND_ABZUG_ZUWEISEN:
                    // Only negative deductions are rejected here, so zero passes for this type.
                    if (Convert.ToDouble(spinEditQSTAbzugKorrektur.EditValue, CultureInfo.InvariantCulture) < 0)
                    {
                        spinEditQSTAbzugKorrektur.ErrorText = Properties.Resources.QstKorrektur_BitteAbzugangeben;
                        bResult = false;
                    }
                    break;
                case QSTKorrekturTyp.EINTRITTSKORREKTUR:
                    if (string.IsNullOrWhiteSpace(comboBoxEditQstCode.Text))
                    {
                        comboBoxEditQstCode.ErrorText = Properties.Resources.QstKorrektur_ValidateUI_Bitte_Code_auswählen;
                        bResult = false;
                    }

                    // Source and target runs must have their abrechnungsdatum in the same calendar
                    // year. A target in December against a source in January of the following year
                    // fails.
                    if (sourceLL.abrechnungsdatum.Year != destLL.abrechnungsdatum.Year)
                    {
                        xtraUserControlLL2.ErrorText = Properties.Resources.QstCorrectionDlg_ValidateUI_Eintrittskorrektur_muss_im_gleichem_Jahr_stattfinden;
                        bResult = false;
                    }
                    break;
            }
            return bResult;
        }

        #endregion

        #region eventhandlers

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog. The designer also assigns Cancel to
            // this button and makes it the form's CancelButton.
            DialogResult = DialogResult.Cancel;
        }

        private void simpleButtonAccept_Click(object sender, EventArgs e)
        {
            // Nothing is written unless validation passes, and the dialog then stays open so the
            // error texts can be seen.
            if (!ValidateUI())
                return;
            // The result is set to OK before the save. The form closes only after this handler
            // returns.
            DialogResult = DialogResult.OK;
            _qstCorrection = FromUI();
            // A separate Session is used only for this write and is disposed when the block ends.
            using (Session s = new Session())
            {
                // A key that is not found, such as 0 for a new record, yields a fresh
                // sal_mitarbQstKorr in the same session. The key is then copied from the model.
                sal_mitarbQstKorr qstCorr = s.GetObjectByKey<sal_mitarbQstKorr>(_qstCorrection.Key_mitarbQst) ?? new sal_mitarbQstKorr(s);
                qstCorr.Key_mitarbQst = _qstCorrection.Key_mitarbQst;
                // The Lohnlauf and employee references are loaded in this session, so the saved
                // object refers only to objects of its own session.
                qstCorr.fk_lohnlauf = s.GetObjectByKey<sal_firmaLohnlaeufe>(_qstCorrection.fk_lohnlauf);
                qstCorr.fk_betrifftlohnlauf = s.GetObjectByKey<sal_firmaLohnlaeufe>(_qstCorrection.fk_betrifftlohnlauf);
                qstCorr.FK_Mitarbeiter = s.GetObjectByKey<sal_mitarbeiter>(_qstCorrection.FK_Mitarbeiter);
                qstCorr.Kommentar = _qstCorrection.Kommentar;
                qstCorr.QSTCode = _qstCorrection.QSTCode;
                qstCorr.QSTCodeOld = _qstCorrection.QSTCodeOld;
                // The Old values are copied from the model as the caller supplied them; FromUI
                // does not set them.
                qstCorr.QSTPsatzOld = _qstCorrection.QSTPsatzOld;
                qstCorr.QSTPsatzNew = _qstCorrection.QSTPsatzNew;
                qstCorr.QSTLohnOld = _qstCorrection.QSTLohnOld;
                qstCorr.QSTLohnNew = _qstCorrection.QSTLohnNew;
                qstCorr.QSTAbzugNew = _qstCorrection.QSTAbzugNew;
                qstCorr.QSTAbzugOld = _qstCorrection.QSTAbzugOld;
                qstCorr.Abgerechnet = _qstCorrection.Abgerechnet;
                qstCorr.VonKSTV = _qstCorrection.VonKSTV;
                qstCorr.fk_kanton = _qstCorrection.fk_kanton;
                // The nullable enum is stored as a nullable int, so no selected type saves a null.
                qstCorr.KorrekturTyp = _qstCorrection.KorrekturTyp.HasValue ? (int)_qstCorrection.KorrekturTyp.Value : (int?) null;
                qstCorr.KinderOld = _qstCorrection.KinderOld;
                qstCorr.KinderNew = _qstCorrection.KinderNew;
                qstCorr.QSTLohnTyp = Convert.ToInt32(_qstCorrection.QSTLohnTyp);
                qstCorr.Save();
            }
        }

        /// <summary>
        /// Returns null when nothing is selected or the selected item is not a string.
        /// </summary>
        private QSTKorrekturTyp? GetSelectedKorrekturTyp()
        {
            return (QSTKorrekturTyp?) GetSelection(comboBoxEditKorrTyp.SelectedItem as string, _korrekturTypItems);
        }

        /// <summary>
        /// Scans the mapping linearly and returns the first key whose display text equals
        /// selectedItem by ordinal string comparison. It returns null when selectedItem is null or
        /// matches no text.
        /// </summary>
        private static Enum GetSelection(string selectedItem, Dictionary<Enum, string> enumMapping)
        {
            if (selectedItem != null)
            {
                Dictionary<Enum, string>.Enumerator enumerator = enumMapping.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    if (enumerator.Current.Value == selectedItem)
                        return enumerator.Current.Key;
                }
            }
            return null;
        } 

        #endregion

        /// <summary>
        /// Wired to the form's Load event by the designer; it performs no work.
        /// </summary>
        private void QstKorrekturEditDialog_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Both combo events call the same update. UpdateCorrectionBoxes only assigns fixed states,
        /// so running it twice for one change leaves the same result.
        /// </summary>
        private void comboBoxEditKorrTyp_Properties_SelectedValueChanged(object sender, EventArgs e)
        {
            UpdateCorrectionBoxes(GetSelectedKorrekturTyp());
        }

        private void comboBoxEditKorrTyp_Properties_EditValueChanged(object sender, EventArgs e)
        {
            UpdateCorrectionBoxes(GetSelectedKorrekturTyp());
        }

        /// <summary>
        /// Enables the inputs each type uses. IGNORIEREN uses the code only. QST_KORRIGIEREN uses
        /// the code, the wage and the Lohn type. IGNORIEREN_UND_BETRAG_ZUWEISEN uses the
        /// percentage, and IGNORIEREN_UND_ABZUG_ZUWEISEN uses the deduction. All other types and
        /// null disable everything.
        /// </summary>
        private void UpdateCorrectionBoxes(QSTKorrekturTyp? typ)
        {
            switch (typ)
            {
                case QSTKorrekturTyp.IGNORIEREN:
                    comboBoxEditQstCode.Enabled = true;
                    spinEditQSTAbzugKorrektur.Enabled = false;
                    spinEditQSTAbzugKorrektur.EditValue = null;
                    radioGroupType.Enabled = false;
                    spinEditQSTLohnKorrektur.Enabled = false;
                    spinEditQSTLohnKorrektur.EditValue = null;
                    spinEditQSTProzentsatz.Enabled = false;
                    spinEditQSTProzentsatz.EditValue = null;
                    break;
                case QSTKorrekturTyp.QST_KORRIGIEREN:
                    comboBoxEditQstCode.Enabled = true;
                    spinEditQSTAbzugKorrektur.Enabled = false;
                    spinEditQSTAbzugKorrektur.EditValue = null;
                    // This is the only case that enables the Lohn type radio group. It keeps the
                    // wage value, so a loaded correction amount survives the type change.
                    radioGroupType.Enabled = true;
                    spinEditQSTLohnKorrektur.Enabled = true;
                    spinEditQSTProzentsatz.Enabled = false;
                    spinEditQSTProzentsatz.EditValue = null;
                    break;
                case QSTKorrekturTyp.IGNORIEREN_UND_BETRAG_ZUWEISEN:
                    comboBoxEditQstCode.Enabled = false;
                    comboBoxEditQstCode.EditValue = null;
                    spinEditQSTAbzugKorrektur.Enabled = false;
                    spinEditQSTAbzugKorrektur.EditValue = null;
                    radioGroupType.Enabled = false;
                    spinEditQSTLohnKorrektur.Enabled = false;
                    spinEditQSTLohnKorrektur.EditValue = null;
                    spinEditQSTProzentsatz.Enabled = true;
                    break;
                case QSTKorrekturTyp.IGNORIEREN_UND_ABZUG_ZUWEISEN:
                    comboBoxEditQstCode.Enabled = false;
                    comboBoxEditQstCode.EditValue = null;
                    spinEditQSTAbzugKorrektur.Enabled = true;
                    radioGroupType.Enabled = false;
                    spinEditQSTLohnKorrektur.Enabled = false;
                    // The deduction field is enabled but emptied here, so the user has to enter it
                    // again after switching to this type.
                    spinEditQSTAbzugKorrektur.EditValue = null;
                    spinEditQSTProzentsatz.Enabled = false;
                    spinEditQSTProzentsatz.EditValue = null;
                    break;
                case QSTKorrekturTyp.EINTRITTSKORREKTUR:
                    comboBoxEditQstCode.Enabled = false;
                    comboBoxEditQstCode.EditValue = null;
                    spinEditQSTAbzugKorrektur.Enabled = false;
                    spinEditQSTAbzugKorrektur.EditValue = null;
                    radioGroupType.Enabled = false;
                    spinEditQSTLohnKorrektur.Enabled = false;
                    spinEditQSTLohnKorrektur.EditValue = null;
                    spinEditQSTProzentsatz.Enabled = false;
                    spinEditQSTProzentsatz.EditValue = null;
                    break;
                case QSTKorrekturTyp.QSTBETRAG_VON_KSTV_NACH_LOHNLAUF:
                // No selection is handled like the KSTV type: every input is disabled and emptied.
                case null:
                    comboBoxEditQstCode.Enabled = false;
                    comboBoxEditQstCode.EditValue = null;
                    spinEditQSTAbzugKorrektur.Enabled = false;
                    spinEditQSTAbzugKorrektur.EditValue = null;
                    radioGroupType.Enabled = false;
                    spinEditQSTLohnKorrektur.Enabled = false;
                    spinEditQSTLohnKorrektur.EditValue = null;
                    spinEditQSTProzentsatz.Enabled = false;
                    spinEditQSTProzentsatz.EditValue = null;
                    break;
            }
        }

        /// <summary>
        /// The KSTV type forces the VonKSTV box on and makes it read-only. Other types make it
        /// editable again but keep its current value.
        /// </summary>
        private void comboBoxEditKorrTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            var korrTyp = GetSelectedKorrekturTyp();
            checkEditKorrVonKSTV.ReadOnly = (QSTKorrekturTyp.QSTBETRAG_VON_KSTV_NACH_LOHNLAUF == korrTyp);
            if (QSTKorrekturTyp.QSTBETRAG_VON_KSTV_NACH_LOHNLAUF == korrTyp)
                checkEditKorrVonKSTV.Checked = true;
        }
    }
}
