/*
 * A modal DevExpress form for editing one DynFakOptions record: an age range, a children range, a
 * monthly rate and an allowance type picked from a two-entry list. Assigning Data pushes the
 * record's values and its per-field editability flags into the controls. Pressing OK validates the
 * spin editors, writes the control values back into the same Data.Data object and closes with
 * DialogResult.OK, while Cancel closes without writing anything back. Data must be assigned before
 * OK is pressed, because ToUI and FromUI dereference it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using static Commons.Utils;

namespace SM2.Dialogs.MandBasisTabelle
{
    internal class DynFakEditDialog : XtraForm
    {
        private DynFakOptions _data;
        private readonly CommonsUI.Controllers.MouseScrollController _mouseController;
        /// <summary>
        /// Maps enum values to display strings. The combo box holds only these strings, and FromUI
        /// turns the chosen string back into its enum key by a reverse lookup.
        /// </summary>
        private readonly Dictionary<Enum, string> _zulagenArtItems = Commons.Utils.GetDisplayValues(typeof(Commons.ZulagenArt));

        private IContainer components;
        private SimpleButton simpleButtonCancel;
        private SimpleButton simpleButtonOK;
        private LabelControl labelControlBez;
        private LabelControl labelControlAlterAb;
        private SpinEdit spinEditAlterAb;
        private ComboBoxEdit comboBoxEditZulagenArt;
        private SpinEdit spinEditAlterBis;
        private LabelControl labelControlAlterBis;
        private SpinEdit spinEditKinderBis;
        private LabelControl labelControlKnderBis;
        private SpinEdit spinEditKinderAb;
        private LabelControl labelControlKinderAb;
        private SpinEdit spinEditMonatsansatz;
        private LabelControl labelControlMonatsansatz;

        public DynFakEditDialog()
        {
            InitializeComponent();
            _mouseController = new CommonsUI.Controllers.MouseScrollController(this);

            // The list is rebuilt with exactly two entries, AuZu and KiZu. Because EditValue is
            // null, nothing is selected until ToUI picks an entry.
            comboBoxEditZulagenArt.Properties.Items.Clear();
            comboBoxEditZulagenArt.EditValue = null;
            comboBoxEditZulagenArt.Properties.Items.Add(_zulagenArtItems[Commons.ZulagenArt.AuZu]);
            comboBoxEditZulagenArt.Properties.Items.Add(_zulagenArtItems[Commons.ZulagenArt.KiZu]);
        }

        /// <summary>
        /// The setter calls ToUI, so assigning a record refreshes every control at once. The getter
        /// returns the same object that FromUI later mutates.
        /// </summary>
        public DynFakOptions Data
        {
            get
            {
                return _data;
            }
            set
            {
                _data = value;

                ToUI(_data);
            }
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// All error texts are cleared first, so messages from an earlier failed OK click
        /// disappear. Every rule is then checked without stopping, so each bad editor shows its own
        /// message. For example, AlterAb 65 with AlterBis 60 flags AlterAb and returns false. Equal
        /// from/to values pass.
        /// </summary>
        private bool ValidateUI()
        {
            var result = true;

            spinEditAlterAb.ErrorText = null;
            spinEditKinderAb.ErrorText = null;
            spinEditKinderBis.ErrorText = null;
            spinEditAlterBis.ErrorText = null;
            spinEditMonatsansatz.ErrorText = null;

            if (spinEditAlterAb.Value > spinEditAlterBis.Value)
            {
                spinEditAlterAb.ErrorText = Properties.Resources.DynFakEditDialog_ValidateUI__Von__Wert_muss_kleiner_als__Bis__Wert_sein;
                result = false;
            }
            if (spinEditKinderAb.Value > spinEditKinderBis.Value)
            {
                spinEditKinderAb.ErrorText = Properties.Resources.DynFakEditDialog_ValidateUI__Von__Wert_muss_kleiner_als__Bis__Wert_sein;
                result = false;
            }
            if (spinEditKinderAb.Value < 0)
            {
                spinEditKinderAb.ErrorText = Properties.Resources.DynFakEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                result = false;
            }
            if (spinEditKinderBis.Value < 0)
            {
                spinEditKinderBis.ErrorText = Properties.Resources.DynFakEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                result = false;
            }
            if (spinEditAlterAb.Value < 0)
            {
                spinEditAlterAb.ErrorText = Properties.Resources.DynFakEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                result = false;
            }
            if (spinEditAlterBis.Value < 0)
            {
                spinEditAlterBis.ErrorText = Properties.Resources.DynFakEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                result = false;
            }
            if (spinEditMonatsansatz.Value < 0)
            {
                spinEditMonatsansatz.ErrorText = Properties.Resources.DynFakEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                result = false;
            }
            return result;
        }

        private void ToUI(DynFakOptions data)
        {
            // Each control becomes read-only unless its matching Is…Editable flag in the options
            // allows editing.
            comboBoxEditZulagenArt.ReadOnly = !data.IsZulageEditable;
            spinEditAlterAb.ReadOnly = !data.IsAlterAbEditable;
            spinEditAlterBis.ReadOnly = !data.IsAlterBisEditable;
            spinEditKinderAb.ReadOnly = !data.IsKinderAbEditable;
            spinEditKinderBis.ReadOnly = !data.IsKinderBisEditable;
            spinEditMonatsansatz.ReadOnly = !data.IsMonatansatzEditable;

            spinEditAlterAb.Value = Convert.ToDecimal(data.Data.VonAlter);
            spinEditAlterBis.Value = Convert.ToDecimal(data.Data.BisAlter);
            spinEditKinderAb.Value = Convert.ToDecimal(data.Data.VonKinder);
            spinEditKinderBis.Value = Convert.ToDecimal(data.Data.BisKinder);
            spinEditMonatsansatz.Value = Convert.ToDecimal(data.Data.MonatsAnsatz);

            // ZulagenArt is stored as an int. When it is not a defined enum value, the combo keeps
            // its current selection, which is empty on the first assignment.
            if (Enum.IsDefined(typeof(Commons.ZulagenArt), data.Data.ZulagenArt))
            {
                comboBoxEditZulagenArt.SelectedItem = _zulagenArtItems[(Commons.ZulagenArt)data.Data.ZulagenArt];
            }
        }
        /// <summary>
        /// The values are written into the existing Data.Data rather than a new object, so any
        /// caller holding that reference sees the edits.
        /// </summary>
        private DynFakOptions FromUI()
        {
            Data.Data.VonKinder = Convert.ToInt32(spinEditKinderAb.Value);
            Data.Data.BisKinder = Convert.ToInt32(spinEditKinderBis.Value);
            Data.Data.VonAlter = Convert.ToInt32(spinEditAlterAb.Value);
            Data.Data.BisAlter = Convert.ToInt32(spinEditAlterBis.Value);
            Data.Data.MonatsAnsatz = Convert.ToDouble(spinEditMonatsansatz.Value);
            // Finds the dictionary entry whose display string equals the selected item and stores
            // its enum key as an int.
            Data.Data.ZulagenArt = (int)(Commons.ZulagenArt)_zulagenArtItems.FirstOrDefault(x => x.Value == (string)comboBoxEditZulagenArt.SelectedItem).Key;

            return Data;
        }
        /// <summary>
        /// Validation runs first, and a failure returns early so the dialog stays open with error
        /// texts shown. Assigning Data afterwards goes through the setter and runs ToUI again with
        /// the saved values.
        /// </summary>
        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            if (!ValidateUI())
            {
                return;
            }
            DialogResult = DialogResult.OK;

            Data = FromUI();

            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The age and children editors set IsFloatValue to false so they hold whole numbers, while
        /// Monatsansatz keeps fractions because it is saved as a double. HideTextEditor limits the
        /// combo to list selection, and Enter and Esc map to OK and Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DynFakEditDialog));
            simpleButtonCancel = new SimpleButton();
            simpleButtonOK = new SimpleButton();
            labelControlBez = new LabelControl();
            labelControlAlterAb = new LabelControl();
            spinEditAlterAb = new SpinEdit();
            comboBoxEditZulagenArt = new ComboBoxEdit();
            spinEditAlterBis = new SpinEdit();
            labelControlAlterBis = new LabelControl();
            spinEditKinderBis = new SpinEdit();
            labelControlKnderBis = new LabelControl();
            spinEditKinderAb = new SpinEdit();
            labelControlKinderAb = new LabelControl();
            spinEditMonatsansatz = new SpinEdit();
            labelControlMonatsansatz = new LabelControl();
            ((ISupportInitialize)spinEditAlterAb.Properties).BeginInit();
            ((ISupportInitialize)comboBoxEditZulagenArt.Properties).BeginInit();
            ((ISupportInitialize)spinEditAlterBis.Properties).BeginInit();
            ((ISupportInitialize)spinEditKinderBis.Properties).BeginInit();
            ((ISupportInitialize)spinEditKinderAb.Properties).BeginInit();
            ((ISupportInitialize)spinEditMonatsansatz.Properties).BeginInit();
            SuspendLayout();
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(simpleButtonCancel, "simpleButtonCancel");
            simpleButtonCancel.DialogResult = DialogResult.Cancel;
            simpleButtonCancel.Name = "simpleButtonCancel";
            simpleButtonCancel.Click += new EventHandler(simpleButtonCancel_Click);
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(simpleButtonOK, "simpleButtonOK");
            simpleButtonOK.Name = "simpleButtonOK";
            simpleButtonOK.Click += new EventHandler(simpleButtonOK_Click);
            // 
            // labelControlBez
            // 
            resources.ApplyResources(labelControlBez, "labelControlBez");
            labelControlBez.Name = "labelControlBez";
            // 
            // labelControlAlterAb
            // 
            resources.ApplyResources(labelControlAlterAb, "labelControlAlterAb");
            labelControlAlterAb.Name = "labelControlAlterAb";
            // 
            // spinEditAlterAb
            // 
            resources.ApplyResources(spinEditAlterAb, "spinEditAlterAb");
            spinEditAlterAb.Name = "spinEditAlterAb";
            spinEditAlterAb.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("spinEditAlterAb.Properties.Buttons"))});
            spinEditAlterAb.Properties.IsFloatValue = false;
            spinEditAlterAb.Properties.MaskSettings.Set("mask", "N00");
            // 
            // comboBoxEditZulagenArt
            // 
            resources.ApplyResources(comboBoxEditZulagenArt, "comboBoxEditZulagenArt");
            comboBoxEditZulagenArt.Name = "comboBoxEditZulagenArt";
            comboBoxEditZulagenArt.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("comboBoxEditZulagenArt.Properties.Buttons"))});
            comboBoxEditZulagenArt.Properties.DropDownRows = 2;
            comboBoxEditZulagenArt.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            // 
            // spinEditAlterBis
            // 
            resources.ApplyResources(spinEditAlterBis, "spinEditAlterBis");
            spinEditAlterBis.Name = "spinEditAlterBis";
            spinEditAlterBis.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("spinEditAlterBis.Properties.Buttons"))});
            spinEditAlterBis.Properties.IsFloatValue = false;
            spinEditAlterBis.Properties.MaskSettings.Set("mask", "N00");
            // 
            // labelControlAlterBis
            // 
            resources.ApplyResources(labelControlAlterBis, "labelControlAlterBis");
            labelControlAlterBis.Name = "labelControlAlterBis";
            // 
            // spinEditKinderBis
            // 
            resources.ApplyResources(spinEditKinderBis, "spinEditKinderBis");
            spinEditKinderBis.Name = "spinEditKinderBis";
            spinEditKinderBis.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("spinEditKinderBis.Properties.Buttons"))});
            spinEditKinderBis.Properties.IsFloatValue = false;
            spinEditKinderBis.Properties.Mask.EditMask = resources.GetString("spinEditKinderBis.Properties.Mask.EditMask");
            // 
            // labelControlKnderBis
            // 
            resources.ApplyResources(labelControlKnderBis, "labelControlKnderBis");
            labelControlKnderBis.Name = "labelControlKnderBis";
            // 
            // spinEditKinderAb
            // 
            resources.ApplyResources(spinEditKinderAb, "spinEditKinderAb");
            spinEditKinderAb.Name = "spinEditKinderAb";
            spinEditKinderAb.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("spinEditKinderAb.Properties.Buttons"))});
            spinEditKinderAb.Properties.IsFloatValue = false;
            spinEditKinderAb.Properties.Mask.EditMask = resources.GetString("spinEditKinderAb.Properties.Mask.EditMask");
            // 
            // labelControlKinderAb
            // 
            resources.ApplyResources(labelControlKinderAb, "labelControlKinderAb");
            labelControlKinderAb.Name = "labelControlKinderAb";
            // 
            // spinEditMonatsansatz
            // 
            resources.ApplyResources(spinEditMonatsansatz, "spinEditMonatsansatz");
            spinEditMonatsansatz.Name = "spinEditMonatsansatz";
            spinEditMonatsansatz.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("spinEditMonatsansatz.Properties.Buttons"))});
            // 
            // labelControlMonatsansatz
            // 
            resources.ApplyResources(labelControlMonatsansatz, "labelControlMonatsansatz");
            labelControlMonatsansatz.Name = "labelControlMonatsansatz";
            // 
            // DynFakEditDialog
            // 
            AcceptButton = simpleButtonOK;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = simpleButtonCancel;
            Controls.Add(spinEditMonatsansatz);
            Controls.Add(labelControlMonatsansatz);
            Controls.Add(spinEditKinderBis);
            Controls.Add(labelControlKnderBis);
            Controls.Add(spinEditKinderAb);
            Controls.Add(labelControlKinderAb);
            Controls.Add(spinEditAlterBis);
            Controls.Add(labelControlAlterBis);
            Controls.Add(comboBoxEditZulagenArt);
            Controls.Add(spinEditAlterAb);
            Controls.Add(labelControlAlterAb);
            Controls.Add(labelControlBez);
            Controls.Add(simpleButtonOK);
            Controls.Add(simpleButtonCancel);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            IconOptions.ShowIcon = false;
            Name = "DynFakEditDialog";
            ((ISupportInitialize)spinEditAlterAb.Properties).EndInit();
            ((ISupportInitialize)comboBoxEditZulagenArt.Properties).EndInit();
            ((ISupportInitialize)spinEditAlterBis.Properties).EndInit();
            ((ISupportInitialize)spinEditKinderBis.Properties).EndInit();
            ((ISupportInitialize)spinEditKinderAb.Properties).EndInit();
            ((ISupportInitialize)spinEditMonatsansatz.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
