/*
 * Edits one allowance rate rule held as an IDynFak. Assigning Data loads its age range, children
 * range, monthly amount and allowance type into the editors. OK validates the editors, writes them
 * back into that same object and closes with DialogResult.OK, while Cancel leaves the object
 * untouched. Data must therefore be set before the dialog is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonsUI.Controllers;
using Commons;
using DevExpress.XtraEditors;
using PayrollAdminBIZ.API.Model;

using PayrollAdminBIZ.Properties;

namespace PayrollAdminUI.Dialogs
{
    partial class DynFakEditDialog : XtraForm
    {
        private readonly MouseScrollController _mouseController;
        /// <summary>
        /// Maps each allowance type to its display string. The combo box holds only these strings,
        /// so the same map translates between enum and text in both directions.
        /// </summary>
        readonly Dictionary<Enum, string> _zulagenArtItems = Utils.GetDisplayValues(typeof(ZulagenArt));

        public DynFakEditDialog()
        {
            InitializeComponent();

            // Items from the designer resources are dropped, so the list offers exactly the two
            // types added below, with nothing selected until ToUI picks one.
            comboBoxEditZulagenArt.Properties.Items.Clear();
            comboBoxEditZulagenArt.EditValue = null;

            comboBoxEditZulagenArt.Properties.Items.Add(_zulagenArtItems[ZulagenArt.Alter]);
            comboBoxEditZulagenArt.Properties.Items.Add(_zulagenArtItems[ZulagenArt.Kinder]);

            _mouseController = new MouseScrollController(this);
        }

        IDynFak _data;
        public IDynFak Data
        {
            get { return _data; }
            // Assigning pushes the values straight into the editors, so the value must not be
            // null. OK reassigns the same object, which reloads the editors from the saved values.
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
        /// Clears every old error first, then runs all checks without stopping, so each bad field
        /// is marked at once. A field can fail two checks, and the later text wins: age from -2
        /// with age to -5 shows the "at least 0" text, not the range text. Equal bounds such as 3
        /// to 3 pass.
        /// </summary>
        bool ValidateUI()
        {
            bool isValid = true;
            spinEditAlterAb.ErrorText = null;
            spinEditKinderAb.ErrorText = null;
            spinEditKinderBis.ErrorText = null;
            spinEditAlterBis.ErrorText = null;
            spinEditMonatsansatz.ErrorText = null;

            if (spinEditAlterAb.Value > spinEditAlterBis.Value)
            {
                spinEditAlterAb.ErrorText = Resources.DynFakEditDialog_ValidateUI__Von__Wert_muss_kleiner_als__Bis__Wert_sein;
                isValid = false;
            }
            if (spinEditKinderAb.Value > spinEditKinderBis.Value)
            {
                spinEditKinderAb.ErrorText = Resources.DynFakEditDialog_ValidateUI__Von__Wert_muss_kleiner_als__Bis__Wert_sein;
                isValid = false;
            }
            if (spinEditKinderAb.Value < 0)
            {
                spinEditKinderAb.ErrorText = Resources.DynFakEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                isValid = false;
            }
            if (spinEditKinderBis.Value < 0)
            {
                spinEditKinderBis.ErrorText = Resources.DynFakEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                isValid = false;
            }
            if (spinEditAlterAb.Value < 0)
            {
                spinEditAlterAb.ErrorText = Resources.DynFakEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                isValid = false;
            }
            if (spinEditAlterBis.Value < 0)
            {
                spinEditAlterBis.ErrorText = Resources.DynFakEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                isValid = false;
            }
            if (spinEditMonatsansatz.Value < 0)
            {
                spinEditMonatsansatz.ErrorText = Resources.DynFakEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                isValid = false;
            }

            return isValid;
        }

        void ToUI(IDynFak data)
        {
            spinEditAlterAb.Value = Convert.ToDecimal(data.VonAlter);
            spinEditAlterBis.Value = Convert.ToDecimal(data.BisAlter);
            spinEditKinderAb.Value = Convert.ToDecimal(data.VonKinder);
            spinEditKinderBis.Value = Convert.ToDecimal(data.BisKinder);
            spinEditMonatsansatz.Value = Convert.ToDecimal(data.MonatsAnsatz);

            // A stored type outside the enum leaves the combo box empty instead of failing the map
            // lookup.
            if (Enum.IsDefined(typeof(ZulagenArt), data.ZulagenArt))
            {
                comboBoxEditZulagenArt.SelectedItem = _zulagenArtItems[(ZulagenArt)data.ZulagenArt];
            }
        }

        /// <summary>
        /// Writes into the object held in Data rather than into a copy, so the caller's instance
        /// changes. The selected display string is turned back into its enum key by searching the
        /// map's values.
        /// </summary>
        IDynFak FromUI()
        {
            Data.VonKinder = Convert.ToInt32(spinEditKinderAb.Value);
            Data.BisKinder = Convert.ToInt32(spinEditKinderBis.Value);
            Data.VonAlter = Convert.ToInt32(spinEditAlterAb.Value);
            Data.BisAlter = Convert.ToInt32(spinEditAlterBis.Value);
            Data.MonatsAnsatz = Convert.ToDouble(spinEditMonatsansatz.Value);
            Data.ZulagenArt = (int)(ZulagenArt)_zulagenArtItems.FirstOrDefault(x => x.Value == (string)comboBoxEditZulagenArt.SelectedItem).Key;

            return Data;
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            if (!ValidateUI())
            {
                return;
            }
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Data = FromUI();
            Close();
        }
    }
}
