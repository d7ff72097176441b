/*
 * Binds one LohnartModel to a settings panel for three columns, unit, rate and amount, each with a
 * factor, a count of decimal places, a label in four languages and a checkbox that disables the
 * column's panel, plus two visibility flags and a summation choice. ToUI copies the model into the
 * controls and then runs the three checkbox handlers so each panel's enabled state matches the
 * loaded flags. FromUI reverses the copy, turning checkboxes into 1 or 0. SaveModel passes the
 * model's struct to the Lohnart DAO as either an insert or an update.
 */
using Commons;
using CommonsUI.UIModel;
using CommonsUI.UserControls;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using System;
using SM2.UIModel;

namespace SM2.Forms.Lohnarten
{
    internal partial class LoaLohnblattForm : ModelControlBase<LohnartModel>
    {
        /// <summary>
        /// Resolved once per control instance through the container; SaveModel is its only user
        /// here.
        /// </summary>
        readonly Lohnart _lohnartDao = Bootstrapper.GetInstance<Lohnart>();

        public LoaLohnblattForm()
        {
            // Must run first, since the three multi-language inputs configured below are created
            // inside it.
            InitializeComponent();
            multiLanguageInputControlAnsatz.Type(MultiLanguageInputControl.InputType.Text);
            multiLanguageInputControlAnsatz.MaxLength(20);
            multiLanguageInputControlEinheit.Type(MultiLanguageInputControl.InputType.Text);
            multiLanguageInputControlEinheit.MaxLength(20);
            multiLanguageInputControlBetrag.Type(MultiLanguageInputControl.InputType.Text);
            multiLanguageInputControlBetrag.MaxLength(20);
        }

        /// <summary>
        /// Moves focus to a static heading label, so that none of the editors keeps focus.
        /// </summary>
        public override void ClearFocus()
        {
            labelControl1.Focus();
        }

        public override void ToUI(LohnartModel model)
        {
            checkEditImmerSichtbar.Enabled = true;
            checkEditUnsichtbar.Enabled = true;
            // A nullable flag counts as checked only when it holds exactly 1, so null, 0 or 2 all
            // leave the box unchecked.
            checkEditUnsichtbar.Checked = (model.b_unsichtbar.HasValue && model.b_unsichtbar == 1);
            checkEditImmerSichtbar.Checked = (model.b_immersichtbar.HasValue && model.b_immersichtbar == 1);
            // The stored number is used directly as the index into the combo's three items, so
            // stored values 0 to 2 select them in order.
            comboBoxEditSummierungFuerDarstellung.SelectedIndex = model.loblasummierung;
            spinEditEinheitFaktor.Value = Convert.ToDecimal(model.loblaeinheitfaktor);
            spinEditAnsatzFaktor.Value = Convert.ToDecimal(model.loblaansatzfaktor);
            spinEditBetragFaktor.Value = Convert.ToDecimal(model.loblabetragfaktor);
            spinEditEinheitNachkomma.Value = Convert.ToDecimal(model.loblaeinheitanzkomma);
            spinEditAnsatzNachkomma.Value = Convert.ToDecimal(model.loblaansatzanzkomma);
            spinEditBetragNachkomma.Value = Convert.ToDecimal(model.loblabetraganzkomma);
            // For a numeric value, Convert.ToBoolean gives true for any nonzero number, so 2 also
            // checks the box.
            checkEditLOBLAEinheitKeineDefinition.Checked = Convert.ToBoolean(model.loblaeinheitblank);
            checkEditLOBLAAnsatzKeineDefinition.Checked = Convert.ToBoolean(model.loblaansatzblank);
            checkEditLOBLABetragKeineDefinition.Checked = Convert.ToBoolean(model.loblabetragblank);

            // Suffix 0 to 3 maps to DE, FR, IT and EN; FromUI reads the labels back with the same
            // mapping, so both places must change together.
            multiLanguageInputControlAnsatz.MultiLanguageItem = new MultiLanguageItem("AnsatzBez")
                .Add(Language.DE, model.loblaansatzbezeichnung0)
                .Add(Language.FR, model.loblaansatzbezeichnung1)
                .Add(Language.IT, model.loblaansatzbezeichnung2)
                .Add(Language.EN, model.loblaansatzbezeichnung3);

            multiLanguageInputControlEinheit.MultiLanguageItem = new MultiLanguageItem("EinheitBez")
                .Add(Language.DE, model.loblaeinheitbezeichnung0)
                .Add(Language.FR, model.loblaeinheitbezeichnung1)
                .Add(Language.IT, model.loblaeinheitbezeichnung2)
                .Add(Language.EN, model.loblaeinheitbezeichnung3);

            multiLanguageInputControlBetrag.MultiLanguageItem = new MultiLanguageItem("BetragBez")
                .Add(Language.DE, model.loblabetragbezeichnung0)
                .Add(Language.FR, model.loblabetragbezeichnung1)
                .Add(Language.IT, model.loblabetragbezeichnung2)
                .Add(Language.EN, model.loblabetragbezeichnung3);

            // Setting Checked above raises CheckedChanged only when the value actually changes, so
            // the handlers are called directly to sync the panels in every case; they ignore
            // sender and args, so null is fine.
            checkEditLOBLAEinheitKeineDefinition_CheckedChanged(null, null);
            checkEditLOBLAAnsatzKeineDefinition_CheckedChanged(null, null);
            checkEditLOBLABetragKeineDefinition_CheckedChanged(null, null);
        }

        public override void FromUI(LohnartModel model)
        {
            // A null flag that came in from the model is written back as 0 after a round trip.
            model.b_unsichtbar = checkEditUnsichtbar.Checked ? 1 : 0;
            model.b_immersichtbar = checkEditImmerSichtbar.Checked ? 1 : 0;
            // With no item selected, SelectedIndex is -1, and that value is stored as is.
            model.loblasummierung = comboBoxEditSummierungFuerDarstellung.SelectedIndex;
            model.loblaeinheitfaktor = Convert.ToDouble(spinEditEinheitFaktor.Value);
            model.loblaansatzfaktor = Convert.ToDouble(spinEditAnsatzFaktor.Value);
            model.loblabetragfaktor = Convert.ToDouble(spinEditBetragFaktor.Value);
            // Convert.ToInt32 on a decimal rounds to the nearest even integer, so 2.5 becomes 2
            // and 3.5 becomes 4.
            model.loblaeinheitanzkomma = Convert.ToInt32(spinEditEinheitNachkomma.Value);
            model.loblaansatzanzkomma = Convert.ToInt32(spinEditAnsatzNachkomma.Value);
            model.loblabetraganzkomma = Convert.ToInt32(spinEditBetragNachkomma.Value);
            // Reads from the items that ToUI attached, so ToUI must have run before FromUI; the
            // designer leaves these items null.
            model.loblaeinheitbezeichnung0 = multiLanguageInputControlEinheit.MultiLanguageItem.Get(Language.DE);
            model.loblaeinheitbezeichnung1 = multiLanguageInputControlEinheit.MultiLanguageItem.Get(Language.FR);
            model.loblaeinheitbezeichnung2 = multiLanguageInputControlEinheit.MultiLanguageItem.Get(Language.IT);
            model.loblaeinheitbezeichnung3 = multiLanguageInputControlEinheit.MultiLanguageItem.Get(Language.EN);
            model.loblaansatzbezeichnung0 = multiLanguageInputControlAnsatz.MultiLanguageItem.Get(Language.DE);
            model.loblaansatzbezeichnung1 = multiLanguageInputControlAnsatz.MultiLanguageItem.Get(Language.FR);
            model.loblaansatzbezeichnung2 = multiLanguageInputControlAnsatz.MultiLanguageItem.Get(Language.IT);
            model.loblaansatzbezeichnung3 = multiLanguageInputControlAnsatz.MultiLanguageItem.Get(Language.EN);
            model.loblabetragbezeichnung0 = multiLanguageInputControlBetrag.MultiLanguageItem.Get(Language.DE);
            model.loblabetragbezeichnung1 = multiLanguageInputControlBetrag.MultiLanguageItem.Get(Language.FR);
            model.loblabetragbezeichnung2 = multiLanguageInputControlBetrag.MultiLanguageItem.Get(Language.IT);
            model.loblabetragbezeichnung3 = multiLanguageInputControlBetrag.MultiLanguageItem.Get(Language.EN);

            // Values inside a disabled panel are still written above; only this flag records that
            // the column is blank.
            model.loblaeinheitblank = checkEditLOBLAEinheitKeineDefinition.Checked ? 1 : 0;
            model.loblaansatzblank = checkEditLOBLAAnsatzKeineDefinition.Checked ? 1 : 0;
            model.loblabetragblank = checkEditLOBLABetragKeineDefinition.Checked ? 1 : 0;
        }

        public override void SaveModel(LohnartModel model)
        {
            // new entry , lohnartkey == -1
            if (model.OriginalKey == -1)
            {
                // OriginalKey -1 marks a record not saved yet, so this call inserts it (true).
                // Afterwards Current.OriginalKey takes Key_Lohnart. For example, with key 42 a
                // later save where OriginalKey is 42 goes through the update branch.
                _lohnartDao.Save(model.GetLohnartStruct(), true);
                Current.OriginalKey = model.Key_Lohnart;
            }
            // existing entry -> update
            // loa_lohnr kann nicht geändert werden, daher muss der OriginalKey gleich key_lohnart bleiben.
            else if (model.OriginalKey == model.Key_Lohnart)
            {
                // When OriginalKey is neither -1 nor equal to Key_Lohnart, neither branch runs and
                // nothing is saved.
                _lohnartDao.Save(model.GetLohnartStruct(), false);
            }
        }

        private void checkEditLOBLAEinheitKeineDefinition_CheckedChanged(object sender, EventArgs e)
        {
            // The panel is enabled exactly when the box is unchecked; the other two handlers
            // follow the same rule for their own panels.
            CommonsUI.UIHelper.SetEnabled(panelControlEinheit, !checkEditLOBLAEinheitKeineDefinition.Checked);
        }

        private void checkEditLOBLAAnsatzKeineDefinition_CheckedChanged(object sender, EventArgs e)
        {
            CommonsUI.UIHelper.SetEnabled(panelControlAnsatz, !checkEditLOBLAAnsatzKeineDefinition.Checked);
        }

        private void checkEditLOBLABetragKeineDefinition_CheckedChanged(object sender, EventArgs e)
        {
            CommonsUI.UIHelper.SetEnabled(panelControlBetrag, !checkEditLOBLABetragKeineDefinition.Checked);
        }
    }
}
