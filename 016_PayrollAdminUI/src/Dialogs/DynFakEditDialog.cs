/*
 * Edits one IDynFak record in a modal DevExpress form. Assigning Data loads the record into the
 * spin editors and the combo box through ToUI. OK runs ValidateUI, and only if every check passes
 * does FromUI write the editor values back into that same object before the form closes with
 * DialogResult.OK. Cancel closes without touching the record. The combo box holds display strings
 * from _zulagenArtItems, and the chosen type is recovered by looking that string up again, so Data
 * must be set before the user presses OK.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.Properties;

namespace PayrollAdminUI.Dialogs
{
    internal class DynFakEditDialog : XtraForm
    {
        private readonly CommonsUI.Controllers.MouseScrollController _mouseController;

        public DynFakEditDialog()
        {
            InitializeComponent();
            // Replaces any items set at design time, so only the AuZu and KiZu display strings
            // can be picked.
            comboBoxEditZulagenArt.Properties.Items.Clear();
            comboBoxEditZulagenArt.EditValue = null;
            comboBoxEditZulagenArt.Properties.Items.Add(_zulagenArtItems[Commons.ZulagenArt.AuZu]);
            comboBoxEditZulagenArt.Properties.Items.Add(_zulagenArtItems[Commons.ZulagenArt.KiZu]);
            _mouseController = new CommonsUI.Controllers.MouseScrollController(this);
        }

        #region Private members

        private IDynFak _data;
        /// <summary>
        /// Maps each ZulagenArt value to its display string; as a field initializer it is filled
        /// before the constructor body reads it.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<Enum, string> _zulagenArtItems = Commons.Utils.GetDisplayValues(typeof(Commons.ZulagenArt));

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Clears every error text first so messages from an earlier attempt disappear, then runs
        /// all checks so several fields can be flagged at once. A later check overwrites an earlier
        /// message on the same editor: AlterAb -2 with AlterBis -3 first gets the range message,
        /// then the negative-value message replaces it.
        /// </summary>
        private bool ValidateUI()
        {
            var ret = true;
            spinEditAlterAb.ErrorText = null;
            spinEditKinderAb.ErrorText = null;
            spinEditKinderBis.ErrorText = null;
            spinEditAlterBis.ErrorText = null;
            spinEditMonatsansatz.ErrorText = null;
            // Equal bounds pass, so a range like 5 to 5 is accepted.
            if (spinEditAlterAb.Value > spinEditAlterBis.Value)
            {
                spinEditAlterAb.ErrorText = Resources.DynFakEditDialog_ValidateUI__Von__Wert_muss_kleiner_als__Bis__Wert_sein;
                ret = false;
            }
            if (spinEditKinderAb.Value > spinEditKinderBis.Value)
            {
                spinEditKinderAb.ErrorText = Resources.DynFakEditDialog_ValidateUI__Von__Wert_muss_kleiner_als__Bis__Wert_sein;
                ret = false;
            }
            if (spinEditKinderAb.Value < 0)
            {
                spinEditKinderAb.ErrorText = Resources.DynFakEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                ret = false;
            }
            if (spinEditKinderBis.Value < 0)
            {
                spinEditKinderBis.ErrorText = Resources.DynFakEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                ret = false;
            }
            if (spinEditAlterAb.Value < 0)
            {
                spinEditAlterAb.ErrorText = Resources.DynFakEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                ret = false;
            }
            if (spinEditAlterBis.Value < 0)
            {
                spinEditAlterBis.ErrorText = Resources.DynFakEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                ret = false;
            }
            if (spinEditMonatsansatz.Value < 0)
            {
                spinEditMonatsansatz.ErrorText = Resources.DynFakEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Dereferences data without a check, so assigning null to Data throws here.
        /// </summary>
        private void ToUI(IDynFak data)
        {
            spinEditAlterAb.Value = Convert.ToDecimal(data.VonAlter);
            spinEditAlterBis.Value = Convert.ToDecimal(data.BisAlter);
            spinEditKinderAb.Value = Convert.ToDecimal(data.VonKinder);
            spinEditKinderBis.Value = Convert.ToDecimal(data.BisKinder);
            spinEditMonatsansatz.Value = Convert.ToDecimal(data.MonatsAnsatz);
            // An undefined ZulagenArt number leaves the combo selection unchanged.
            if (Enum.IsDefined(typeof(Commons.ZulagenArt), data.ZulagenArt))
            {
                comboBoxEditZulagenArt.SelectedItem = _zulagenArtItems[(Commons.ZulagenArt)data.ZulagenArt];
            }
        }

        /// <summary>
        /// Writes into the existing Data object rather than a new one, so the caller's reference
        /// sees the edits.
        /// </summary>
        private IDynFak FromUI()
        {
            Data.VonKinder = Convert.ToInt32(spinEditKinderAb.Value);
            Data.BisKinder = Convert.ToInt32(spinEditKinderBis.Value);
            Data.VonAlter = Convert.ToInt32(spinEditAlterAb.Value);
            Data.BisAlter = Convert.ToInt32(spinEditAlterBis.Value);
            Data.MonatsAnsatz = Convert.ToDouble(spinEditMonatsansatz.Value);
            // Reverse lookup: finds the entry whose display string equals the selected item and
            // stores its enum key as int.
            Data.ZulagenArt = (int)(Commons.ZulagenArt)_zulagenArtItems.FirstOrDefault(x => x.Value == (string)comboBoxEditZulagenArt.SelectedItem).Key;
            return Data;
        }
        #endregion Private members


        #region Public properties
        public IDynFak Data
        {
            get => _data;
            // Every assignment reloads the editors, including the reassignment in the OK handler,
            // which just refreshes them with the values just saved.
            set
            {
                _data = value;
                ToUI(_data);
            }
        }
        #endregion Public properties

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // On failure the form stays open with the error texts visible.
            if (!ValidateUI())
            {
                return;
            }
            DialogResult = DialogResult.OK;
            Data = FromUI();
            Close();
        }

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
        private LabelControl labelControlTitle;

        /// <summary>
        /// Frees the components container along with the form.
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
        /// Builds the controls and applies localized layout from resources. The age and child spin
        /// editors get IsFloatValue false and an N00 mask, so they take only whole numbers, while
        /// Monatsansatz keeps the editor defaults. AcceptButton and CancelButton bind Enter and
        /// Escape to OK and Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(DynFakEditDialog));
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
            labelControlTitle = new LabelControl();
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
            simpleButtonCancel.Appearance.Font = (System.Drawing.Font)resources.GetObject("simpleButtonCancel.Appearance.Font");
            simpleButtonCancel.Appearance.Options.UseFont = true;
            simpleButtonCancel.DialogResult = DialogResult.Cancel;
            simpleButtonCancel.ImageOptions.ImageKey = resources.GetString("simpleButtonCancel.ImageOptions.ImageKey");
            simpleButtonCancel.Name = "simpleButtonCancel";
            simpleButtonCancel.Click += simpleButtonCancel_Click;
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(simpleButtonOK, "simpleButtonOK");
            simpleButtonOK.Appearance.Font = (System.Drawing.Font)resources.GetObject("simpleButtonOK.Appearance.Font");
            simpleButtonOK.Appearance.Options.UseFont = true;
            simpleButtonOK.ImageOptions.ImageKey = resources.GetString("simpleButtonOK.ImageOptions.ImageKey");
            simpleButtonOK.Name = "simpleButtonOK";
            simpleButtonOK.Click += simpleButtonOK_Click;
            // 
            // labelControlBez
            // 
            labelControlBez.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlBez.Appearance.Font");
            labelControlBez.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlBez, "labelControlBez");
            labelControlBez.Name = "labelControlBez";
            // 
            // labelControlAlterAb
            // 
            labelControlAlterAb.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlAlterAb.Appearance.Font");
            labelControlAlterAb.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlAlterAb, "labelControlAlterAb");
            labelControlAlterAb.Name = "labelControlAlterAb";
            // 
            // spinEditAlterAb
            // 
            resources.ApplyResources(spinEditAlterAb, "spinEditAlterAb");
            spinEditAlterAb.Name = "spinEditAlterAb";
            spinEditAlterAb.Properties.Appearance.Font = (System.Drawing.Font)resources.GetObject("spinEditAlterAb.Properties.Appearance.Font");
            spinEditAlterAb.Properties.Appearance.Options.UseFont = true;
            spinEditAlterAb.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("spinEditAlterAb.Properties.Buttons"))});
            spinEditAlterAb.Properties.IsFloatValue = false;
            spinEditAlterAb.Properties.MaskSettings.Set("mask", "N00");
            // 
            // comboBoxEditZulagenArt
            // 
            resources.ApplyResources(comboBoxEditZulagenArt, "comboBoxEditZulagenArt");
            comboBoxEditZulagenArt.Name = "comboBoxEditZulagenArt";
            comboBoxEditZulagenArt.Properties.Appearance.Font = (System.Drawing.Font)resources.GetObject("comboBoxEditZulagenArt.Properties.Appearance.Font");
            comboBoxEditZulagenArt.Properties.Appearance.Options.UseFont = true;
            comboBoxEditZulagenArt.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("comboBoxEditZulagenArt.Properties.Buttons"))});
            comboBoxEditZulagenArt.Properties.DropDownRows = 2;
            comboBoxEditZulagenArt.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            // 
            // spinEditAlterBis
            // 
            resources.ApplyResources(spinEditAlterBis, "spinEditAlterBis");
            spinEditAlterBis.Name = "spinEditAlterBis";
            spinEditAlterBis.Properties.Appearance.Font = (System.Drawing.Font)resources.GetObject("spinEditAlterBis.Properties.Appearance.Font");
            spinEditAlterBis.Properties.Appearance.Options.UseFont = true;
            spinEditAlterBis.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("spinEditAlterBis.Properties.Buttons"))});
            spinEditAlterBis.Properties.IsFloatValue = false;
            spinEditAlterBis.Properties.MaskSettings.Set("mask", "N00");
            // 
            // labelControlAlterBis
            // 
            labelControlAlterBis.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlAlterBis.Appearance.Font");
            labelControlAlterBis.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlAlterBis, "labelControlAlterBis");
            labelControlAlterBis.Name = "labelControlAlterBis";
            // 
            // spinEditKinderBis
            // 
            resources.ApplyResources(spinEditKinderBis, "spinEditKinderBis");
            spinEditKinderBis.Name = "spinEditKinderBis";
            spinEditKinderBis.Properties.Appearance.Font = (System.Drawing.Font)resources.GetObject("spinEditKinderBis.Properties.Appearance.Font");
            spinEditKinderBis.Properties.Appearance.Options.UseFont = true;
            spinEditKinderBis.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("spinEditKinderBis.Properties.Buttons"))});
            spinEditKinderBis.Properties.IsFloatValue = false;
            spinEditKinderBis.Properties.MaskSettings.Set("mask", "N00");
            // 
            // labelControlKnderBis
            // 
            labelControlKnderBis.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlKnderBis.Appearance.Font");
            labelControlKnderBis.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlKnderBis, "labelControlKnderBis");
            labelControlKnderBis.Name = "labelControlKnderBis";
            // 
            // spinEditKinderAb
            // 
            resources.ApplyResources(spinEditKinderAb, "spinEditKinderAb");
            spinEditKinderAb.Name = "spinEditKinderAb";
            spinEditKinderAb.Properties.Appearance.Font = (System.Drawing.Font)resources.GetObject("spinEditKinderAb.Properties.Appearance.Font");
            spinEditKinderAb.Properties.Appearance.Options.UseFont = true;
            spinEditKinderAb.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("spinEditKinderAb.Properties.Buttons"))});
            spinEditKinderAb.Properties.IsFloatValue = false;
            spinEditKinderAb.Properties.MaskSettings.Set("mask", "N00");
            // 
            // labelControlKinderAb
            // 
            labelControlKinderAb.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlKinderAb.Appearance.Font");
            labelControlKinderAb.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlKinderAb, "labelControlKinderAb");
            labelControlKinderAb.Name = "labelControlKinderAb";
            // 
            // spinEditMonatsansatz
            // 
            resources.ApplyResources(spinEditMonatsansatz, "spinEditMonatsansatz");
            spinEditMonatsansatz.Name = "spinEditMonatsansatz";
            spinEditMonatsansatz.Properties.Appearance.Font = (System.Drawing.Font)resources.GetObject("spinEditMonatsansatz.Properties.Appearance.Font");
            spinEditMonatsansatz.Properties.Appearance.Options.UseFont = true;
            spinEditMonatsansatz.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("spinEditMonatsansatz.Properties.Buttons"))});
            // 
            // labelControlMonatsansatz
            // 
            labelControlMonatsansatz.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlMonatsansatz.Appearance.Font");
            labelControlMonatsansatz.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlMonatsansatz, "labelControlMonatsansatz");
            labelControlMonatsansatz.Name = "labelControlMonatsansatz";
            // 
            // labelControlTitle
            // 
            labelControlTitle.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlTitle.Appearance.Font");
            labelControlTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlTitle, "labelControlTitle");
            labelControlTitle.Name = "labelControlTitle";
            // 
            // DynFakEditDialog
            // 
            AcceptButton = simpleButtonOK;
            Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = simpleButtonCancel;
            Controls.Add(labelControlTitle);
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
