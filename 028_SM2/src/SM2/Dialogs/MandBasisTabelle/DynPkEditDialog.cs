/*
 * Edits one DynPk record through a DynPkOptions object. Assigning Data pushes the record and its
 * editability flags into the controls, and loads every BvgTabelle item as the lookup's choices. OK
 * validates the controls, writes their values back into that same DynPk and closes with
 * DialogResult.OK. Cancel closes without writing anything back. Data must be set before the form
 * is shown, because ToUI and FromUI both dereference it.
 */
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using System.Linq;
using CommonsUI.Controllers;

namespace SM2.Dialogs.MandBasisTabelle
{
    using SM2.BIZ.Model;
    using System;
    using System.Collections.Generic;

    internal partial class DynPkEditDialog : DevExpress.XtraEditors.XtraForm
    {
        private DynPkOptions _data;
        private readonly MouseScrollController _mouseController;
        /// <summary>
        /// Resolved from the container when the field initializes, so the DAO exists before
        /// InitializeComponent runs in the constructor.
        /// </summary>
        private readonly BvgTabelleDao _bvgTabelleDao = Bootstrapper.GetInstance<BvgTabelleDao>();

        public DynPkEditDialog()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
        }

        /// <summary>
        /// The setter calls ToUI at once, so the value and its Data record must be non-null. A null
        /// value throws inside ToUI.
        /// </summary>
        public DynPkOptions Data
        {
            get => _data;
            set
            {
                _data = value;
                ToUI(_data);
            }
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Excludes the record being edited by Id. With Id 1 code "A" and Id 2 code "B" in
        /// CurrentList, editing Id 1 gives false for "A" and true for "B".
        /// </summary>
        private bool CodeAlreadyExists(string code)
        {
            return Data.CurrentList.FirstOrDefault(x => x.Code == code && x.Id != Data.Data.Id) != null;
        }

        /// <summary>
        /// Clears every error text first so messages from an earlier OK click disappear. Each check
        /// then runs without stopping early, so all invalid fields are flagged in one pass.
        /// </summary>
        private bool ValidateUI()
        {
            var valid = true;
            lookUpEditBetriebsteil.ErrorText = null;
            spinEditAlterVonM.ErrorText = null;
            spinEditAlterVonW.ErrorText = null;
            spinEditAgM.ErrorText = null;
            spinEditAgW.ErrorText = null;
            spinEditAnM.ErrorText = null;
            spinEditAnW.ErrorText = null;

            // The lookup is required even when it is read-only, because FromUI casts its value
            // unconditionally.
            if (lookUpEditBetriebsteil.EditValue == null)
            {
                lookUpEditBetriebsteil.ErrorText = CommonsUI.Properties.Resources.Allgemein_Bitte_auswählen;
                valid = false;
            }

            // Read-only spin edits skip the sign check, since the user cannot change them.
            if (spinEditAlterVonM.ReadOnly == false && spinEditAlterVonM.Value < 0)
            {
                spinEditAlterVonM.ErrorText = SM2.Properties.Resources.DynAhvEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                valid = false;
            }

            if (spinEditAlterVonW.ReadOnly == false && spinEditAlterVonW.Value < 0)
            {
                spinEditAlterVonW.ErrorText = SM2.Properties.Resources.DynAhvEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                valid = false;
            }

            if (spinEditAgW.ReadOnly == false && spinEditAgW.Value < 0)
            {
                spinEditAgW.ErrorText = SM2.Properties.Resources.DynAhvEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                valid = false;
            }

            if (spinEditAgM.ReadOnly == false && spinEditAgM.Value < 0)
            {
                spinEditAgM.ErrorText = SM2.Properties.Resources.DynAhvEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                valid = false;
            }

            if (spinEditAnM.ReadOnly == false && spinEditAnM.Value < 0)
            {
                spinEditAnM.ErrorText = SM2.Properties.Resources.DynAhvEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                valid = false;
            }

            if (spinEditAnW.ReadOnly == false && spinEditAnW.Value < 0)
            {
                spinEditAnW.ErrorText = SM2.Properties.Resources.DynAhvEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                valid = false;
            }

            return valid;
        }

        private void ToUI(DynPkOptions data)
        {
            // Reloads the full list on every call, including the second ToUI run triggered after
            // OK.
            var bvgTabellen = _bvgTabelleDao.GetAll();
            this.lookUpEditBetriebsteil.Properties.DataSource = bvgTabellen;

            lookUpEditBetriebsteil.ReadOnly = !data.IsCodeEditable;
            spinEditAlterVonM.ReadOnly = !data.IsAlterVonMEditable;
            spinEditAlterVonW.ReadOnly = !data.IsAlterVonWEditable;
            lookUpEditBetriebsteil.ReadOnly = !data.IsCodeEditable;
            spinEditAgM.ReadOnly = !data.IsAgMEditable;
            spinEditAgW.ReadOnly = !data.IsAgWEditable;
            spinEditAnM.ReadOnly = !data.IsAnMEditable;
            spinEditAnW.ReadOnly = !data.IsAnWEditable;

            // Model values are doubles, while SpinEdit.Value is decimal. The female age field
            // AlterVonF feeds the W control.
            spinEditAlterVonM.Value = Convert.ToDecimal(data.Data.AlterVonM);
            spinEditAlterVonW.Value = Convert.ToDecimal(data.Data.AlterVonF);

            spinEditAgM.Value = Convert.ToDecimal(data.Data.AgM);
            spinEditAgW.Value = Convert.ToDecimal(data.Data.AgW);

            spinEditAnM.Value = Convert.ToDecimal(data.Data.AnM);
            spinEditAnW.Value = Convert.ToDecimal(data.Data.AnW);

            // EditValue holds the matching item object, not its Id. If no item matches
            // FkBvgTabelle it stays null, and ValidateUI then rejects the form.
            lookUpEditBetriebsteil.EditValue = bvgTabellen.FirstOrDefault(x => x.Id == data.Data.FkBvgTabelle);
        }

        /// <summary>
        /// Writes into the existing Data.Data in place, so the caller's DynPk changes even though a
        /// value is also returned. This relies on ValidateUI having ensured the lookup value is
        /// non-null.
        /// </summary>
        private DynPkOptions FromUI()
        {


            Data.Data.AlterVonM = Convert.ToDouble(spinEditAlterVonM.Value);
            Data.Data.AlterVonF = Convert.ToDouble(spinEditAlterVonW.Value);

            Data.Data.AnM = Convert.ToDouble(spinEditAnM.Value);
            Data.Data.AnW = Convert.ToDouble(spinEditAnW.Value);

            Data.Data.AgM = Convert.ToDouble(spinEditAgM.Value);
            Data.Data.AgW = Convert.ToDouble(spinEditAgW.Value);

            // EditValue is the BvgTabelleItem set by ToUI or chosen from the DataSource, so the
            // cast recovers it and its Id.
            Data.Data.FkBvgTabelle = ((BvgTabelleItem)lookUpEditBetriebsteil.EditValue).Id;
            

            return Data;
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            if (!ValidateUI())
            {
                return;
            }
            DialogResult = System.Windows.Forms.DialogResult.OK;
            // FromUI returns the same instance, and assigning it runs the Data setter again, which
            // reruns ToUI on the saved values.
            Data = FromUI();
            Close();
        }
    }

    /// <summary>
    /// Carries the record to edit, the sibling records used for the code-uniqueness check, and one
    /// editability flag per field.
    /// </summary>
    internal class DynPkOptions
    {
        public List<DynPk> CurrentList { get; set; }

        public DynPk Data { get; set; }
        
        
        public bool IsCodeEditable { get; set; }
        
        public bool IsAnMEditable { get; set; }

        public bool IsAnWEditable { get; set; }

        public bool IsAgMEditable { get; set; }

        public bool IsAgWEditable { get; set; }

        public bool IsAlterVonMEditable { get; set; }

        public bool IsAlterVonWEditable { get; set; }

        public bool IsBemerkungEditable { get; set; }

        

    }

}
