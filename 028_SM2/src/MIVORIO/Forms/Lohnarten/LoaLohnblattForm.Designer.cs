namespace SM2.Forms.Lohnarten
{
    partial class LoaLohnblattForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoaLohnblattForm));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            this.spinEditBetragNachkomma = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditBetragFaktor = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditLOBLABetragKeineDefinition = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditImmerSichtbar = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditAnsatzNachkomma = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditAnsatzFaktor = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditLOBLAAnsatzKeineDefinition = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditEinheitNachkomma = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditEinheitFaktor = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditLOBLAEinheitKeineDefinition = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditUnsichtbar = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditSummierungFuerDarstellung = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlRundung = new DevExpress.XtraEditors.LabelControl();
            this.panelControlEinheit = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.multiLanguageInputControlEinheit = new CommonsUI.UserControls.MultiLanguageInputControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControlAnsatz = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.multiLanguageInputControlAnsatz = new CommonsUI.UserControls.MultiLanguageInputControl();
            this.panelControlBetrag = new DevExpress.XtraEditors.PanelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.multiLanguageInputControlBetrag = new CommonsUI.UserControls.MultiLanguageInputControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBetragNachkomma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBetragFaktor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLOBLABetragKeineDefinition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImmerSichtbar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnsatzNachkomma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnsatzFaktor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLOBLAAnsatzKeineDefinition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEinheitNachkomma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEinheitFaktor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLOBLAEinheitKeineDefinition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUnsichtbar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSummierungFuerDarstellung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEinheit)).BeginInit();
            this.panelControlEinheit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAnsatz)).BeginInit();
            this.panelControlAnsatz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBetrag)).BeginInit();
            this.panelControlBetrag.SuspendLayout();
            this.SuspendLayout();
            // 
            // spinEditBetragNachkomma
            // 
            resources.ApplyResources(this.spinEditBetragNachkomma, "spinEditBetragNachkomma");
            this.spinEditBetragNachkomma.Name = "spinEditBetragNachkomma";
            this.spinEditBetragNachkomma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditBetragNachkomma.Properties.Buttons"))), resources.GetString("spinEditBetragNachkomma.Properties.Buttons1"), ((int)(resources.GetObject("spinEditBetragNachkomma.Properties.Buttons2"))), ((bool)(resources.GetObject("spinEditBetragNachkomma.Properties.Buttons3"))), ((bool)(resources.GetObject("spinEditBetragNachkomma.Properties.Buttons4"))), ((bool)(resources.GetObject("spinEditBetragNachkomma.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("spinEditBetragNachkomma.Properties.Buttons6"), resources.GetObject("spinEditBetragNachkomma.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("spinEditBetragNachkomma.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("spinEditBetragNachkomma.Properties.Buttons9"))))});
            // 
            // labelControl30
            // 
            resources.ApplyResources(this.labelControl30, "labelControl30");
            this.labelControl30.Name = "labelControl30";
            // 
            // spinEditBetragFaktor
            // 
            resources.ApplyResources(this.spinEditBetragFaktor, "spinEditBetragFaktor");
            this.spinEditBetragFaktor.Name = "spinEditBetragFaktor";
            this.spinEditBetragFaktor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditBetragFaktor.Properties.Buttons"))), resources.GetString("spinEditBetragFaktor.Properties.Buttons1"), ((int)(resources.GetObject("spinEditBetragFaktor.Properties.Buttons2"))), ((bool)(resources.GetObject("spinEditBetragFaktor.Properties.Buttons3"))), ((bool)(resources.GetObject("spinEditBetragFaktor.Properties.Buttons4"))), ((bool)(resources.GetObject("spinEditBetragFaktor.Properties.Buttons5"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("spinEditBetragFaktor.Properties.Buttons6"), resources.GetObject("spinEditBetragFaktor.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("spinEditBetragFaktor.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("spinEditBetragFaktor.Properties.Buttons9"))))});
            // 
            // labelControl31
            // 
            resources.ApplyResources(this.labelControl31, "labelControl31");
            this.labelControl31.Name = "labelControl31";
            // 
            // checkEditLOBLABetragKeineDefinition
            // 
            resources.ApplyResources(this.checkEditLOBLABetragKeineDefinition, "checkEditLOBLABetragKeineDefinition");
            this.checkEditLOBLABetragKeineDefinition.Name = "checkEditLOBLABetragKeineDefinition";
            this.checkEditLOBLABetragKeineDefinition.Properties.AutoWidth = true;
            this.checkEditLOBLABetragKeineDefinition.Properties.Caption = resources.GetString("checkEditLOBLABetragKeineDefinition.Properties.Caption");
            this.checkEditLOBLABetragKeineDefinition.CheckedChanged += new System.EventHandler(this.checkEditLOBLABetragKeineDefinition_CheckedChanged);
            // 
            // checkEditImmerSichtbar
            // 
            resources.ApplyResources(this.checkEditImmerSichtbar, "checkEditImmerSichtbar");
            this.checkEditImmerSichtbar.Name = "checkEditImmerSichtbar";
            this.checkEditImmerSichtbar.Properties.AutoWidth = true;
            this.checkEditImmerSichtbar.Properties.Caption = resources.GetString("checkEditImmerSichtbar.Properties.Caption");
            // 
            // spinEditAnsatzNachkomma
            // 
            resources.ApplyResources(this.spinEditAnsatzNachkomma, "spinEditAnsatzNachkomma");
            this.spinEditAnsatzNachkomma.Name = "spinEditAnsatzNachkomma";
            this.spinEditAnsatzNachkomma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditAnsatzNachkomma.Properties.Buttons"))), resources.GetString("spinEditAnsatzNachkomma.Properties.Buttons1"), ((int)(resources.GetObject("spinEditAnsatzNachkomma.Properties.Buttons2"))), ((bool)(resources.GetObject("spinEditAnsatzNachkomma.Properties.Buttons3"))), ((bool)(resources.GetObject("spinEditAnsatzNachkomma.Properties.Buttons4"))), ((bool)(resources.GetObject("spinEditAnsatzNachkomma.Properties.Buttons5"))), editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, resources.GetString("spinEditAnsatzNachkomma.Properties.Buttons6"), resources.GetObject("spinEditAnsatzNachkomma.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("spinEditAnsatzNachkomma.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("spinEditAnsatzNachkomma.Properties.Buttons9"))))});
            // 
            // labelControl24
            // 
            resources.ApplyResources(this.labelControl24, "labelControl24");
            this.labelControl24.Name = "labelControl24";
            // 
            // spinEditAnsatzFaktor
            // 
            resources.ApplyResources(this.spinEditAnsatzFaktor, "spinEditAnsatzFaktor");
            this.spinEditAnsatzFaktor.Name = "spinEditAnsatzFaktor";
            this.spinEditAnsatzFaktor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditAnsatzFaktor.Properties.Buttons"))), resources.GetString("spinEditAnsatzFaktor.Properties.Buttons1"), ((int)(resources.GetObject("spinEditAnsatzFaktor.Properties.Buttons2"))), ((bool)(resources.GetObject("spinEditAnsatzFaktor.Properties.Buttons3"))), ((bool)(resources.GetObject("spinEditAnsatzFaktor.Properties.Buttons4"))), ((bool)(resources.GetObject("spinEditAnsatzFaktor.Properties.Buttons5"))), editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, resources.GetString("spinEditAnsatzFaktor.Properties.Buttons6"), resources.GetObject("spinEditAnsatzFaktor.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("spinEditAnsatzFaktor.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("spinEditAnsatzFaktor.Properties.Buttons9"))))});
            // 
            // labelControl25
            // 
            resources.ApplyResources(this.labelControl25, "labelControl25");
            this.labelControl25.Name = "labelControl25";
            // 
            // checkEditLOBLAAnsatzKeineDefinition
            // 
            resources.ApplyResources(this.checkEditLOBLAAnsatzKeineDefinition, "checkEditLOBLAAnsatzKeineDefinition");
            this.checkEditLOBLAAnsatzKeineDefinition.Name = "checkEditLOBLAAnsatzKeineDefinition";
            this.checkEditLOBLAAnsatzKeineDefinition.Properties.AutoWidth = true;
            this.checkEditLOBLAAnsatzKeineDefinition.Properties.Caption = resources.GetString("checkEditLOBLAAnsatzKeineDefinition.Properties.Caption");
            this.checkEditLOBLAAnsatzKeineDefinition.CheckedChanged += new System.EventHandler(this.checkEditLOBLAAnsatzKeineDefinition_CheckedChanged);
            // 
            // spinEditEinheitNachkomma
            // 
            resources.ApplyResources(this.spinEditEinheitNachkomma, "spinEditEinheitNachkomma");
            this.spinEditEinheitNachkomma.Name = "spinEditEinheitNachkomma";
            this.spinEditEinheitNachkomma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditEinheitNachkomma.Properties.Buttons"))), resources.GetString("spinEditEinheitNachkomma.Properties.Buttons1"), ((int)(resources.GetObject("spinEditEinheitNachkomma.Properties.Buttons2"))), ((bool)(resources.GetObject("spinEditEinheitNachkomma.Properties.Buttons3"))), ((bool)(resources.GetObject("spinEditEinheitNachkomma.Properties.Buttons4"))), ((bool)(resources.GetObject("spinEditEinheitNachkomma.Properties.Buttons5"))), editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, resources.GetString("spinEditEinheitNachkomma.Properties.Buttons6"), resources.GetObject("spinEditEinheitNachkomma.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("spinEditEinheitNachkomma.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("spinEditEinheitNachkomma.Properties.Buttons9"))))});
            // 
            // labelControl15
            // 
            resources.ApplyResources(this.labelControl15, "labelControl15");
            this.labelControl15.Name = "labelControl15";
            // 
            // spinEditEinheitFaktor
            // 
            resources.ApplyResources(this.spinEditEinheitFaktor, "spinEditEinheitFaktor");
            this.spinEditEinheitFaktor.Name = "spinEditEinheitFaktor";
            this.spinEditEinheitFaktor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditEinheitFaktor.Properties.Buttons"))), resources.GetString("spinEditEinheitFaktor.Properties.Buttons1"), ((int)(resources.GetObject("spinEditEinheitFaktor.Properties.Buttons2"))), ((bool)(resources.GetObject("spinEditEinheitFaktor.Properties.Buttons3"))), ((bool)(resources.GetObject("spinEditEinheitFaktor.Properties.Buttons4"))), ((bool)(resources.GetObject("spinEditEinheitFaktor.Properties.Buttons5"))), editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, resources.GetString("spinEditEinheitFaktor.Properties.Buttons6"), resources.GetObject("spinEditEinheitFaktor.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("spinEditEinheitFaktor.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("spinEditEinheitFaktor.Properties.Buttons9"))))});
            // 
            // labelControl14
            // 
            resources.ApplyResources(this.labelControl14, "labelControl14");
            this.labelControl14.Name = "labelControl14";
            // 
            // checkEditLOBLAEinheitKeineDefinition
            // 
            resources.ApplyResources(this.checkEditLOBLAEinheitKeineDefinition, "checkEditLOBLAEinheitKeineDefinition");
            this.checkEditLOBLAEinheitKeineDefinition.Name = "checkEditLOBLAEinheitKeineDefinition";
            this.checkEditLOBLAEinheitKeineDefinition.Properties.AutoWidth = true;
            this.checkEditLOBLAEinheitKeineDefinition.Properties.Caption = resources.GetString("checkEditLOBLAEinheitKeineDefinition.Properties.Caption");
            this.checkEditLOBLAEinheitKeineDefinition.CheckedChanged += new System.EventHandler(this.checkEditLOBLAEinheitKeineDefinition_CheckedChanged);
            // 
            // checkEditUnsichtbar
            // 
            resources.ApplyResources(this.checkEditUnsichtbar, "checkEditUnsichtbar");
            this.checkEditUnsichtbar.Name = "checkEditUnsichtbar";
            this.checkEditUnsichtbar.Properties.AutoWidth = true;
            this.checkEditUnsichtbar.Properties.Caption = resources.GetString("checkEditUnsichtbar.Properties.Caption");
            // 
            // labelControl13
            // 
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            // 
            // comboBoxEditSummierungFuerDarstellung
            // 
            resources.ApplyResources(this.comboBoxEditSummierungFuerDarstellung, "comboBoxEditSummierungFuerDarstellung");
            this.comboBoxEditSummierungFuerDarstellung.Name = "comboBoxEditSummierungFuerDarstellung";
            this.comboBoxEditSummierungFuerDarstellung.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditSummierungFuerDarstellung.Properties.Buttons"))))});
            this.comboBoxEditSummierungFuerDarstellung.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditSummierungFuerDarstellung.Properties.Items"),
            resources.GetString("comboBoxEditSummierungFuerDarstellung.Properties.Items1"),
            resources.GetString("comboBoxEditSummierungFuerDarstellung.Properties.Items2")});
            this.comboBoxEditSummierungFuerDarstellung.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlRundung
            // 
            this.labelControlRundung.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlRundung.Appearance.Font")));
            this.labelControlRundung.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlRundung, "labelControlRundung");
            this.labelControlRundung.Name = "labelControlRundung";
            // 
            // panelControlEinheit
            // 
            this.panelControlEinheit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEinheit.Controls.Add(this.labelControl3);
            this.panelControlEinheit.Controls.Add(this.multiLanguageInputControlEinheit);
            this.panelControlEinheit.Controls.Add(this.spinEditEinheitFaktor);
            this.panelControlEinheit.Controls.Add(this.spinEditEinheitNachkomma);
            this.panelControlEinheit.Controls.Add(this.labelControl15);
            this.panelControlEinheit.Controls.Add(this.labelControl14);
            resources.ApplyResources(this.panelControlEinheit, "panelControlEinheit");
            this.panelControlEinheit.Name = "panelControlEinheit";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // multiLanguageInputControlEinheit
            // 
            this.multiLanguageInputControlEinheit.ErrorText = "";
            resources.ApplyResources(this.multiLanguageInputControlEinheit, "multiLanguageInputControlEinheit");
            this.multiLanguageInputControlEinheit.MultiLanguageItem = null;
            this.multiLanguageInputControlEinheit.Name = "multiLanguageInputControlEinheit";
            this.multiLanguageInputControlEinheit.NotifyEnabled = true;
            this.multiLanguageInputControlEinheit.Readonly = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // panelControlAnsatz
            // 
            this.panelControlAnsatz.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlAnsatz.Controls.Add(this.labelControl4);
            this.panelControlAnsatz.Controls.Add(this.multiLanguageInputControlAnsatz);
            this.panelControlAnsatz.Controls.Add(this.labelControl25);
            this.panelControlAnsatz.Controls.Add(this.spinEditAnsatzFaktor);
            this.panelControlAnsatz.Controls.Add(this.labelControl24);
            this.panelControlAnsatz.Controls.Add(this.spinEditAnsatzNachkomma);
            resources.ApplyResources(this.panelControlAnsatz, "panelControlAnsatz");
            this.panelControlAnsatz.Name = "panelControlAnsatz";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // multiLanguageInputControlAnsatz
            // 
            this.multiLanguageInputControlAnsatz.ErrorText = "";
            resources.ApplyResources(this.multiLanguageInputControlAnsatz, "multiLanguageInputControlAnsatz");
            this.multiLanguageInputControlAnsatz.MultiLanguageItem = null;
            this.multiLanguageInputControlAnsatz.Name = "multiLanguageInputControlAnsatz";
            this.multiLanguageInputControlAnsatz.NotifyEnabled = true;
            this.multiLanguageInputControlAnsatz.Readonly = false;
            // 
            // panelControlBetrag
            // 
            this.panelControlBetrag.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBetrag.Controls.Add(this.labelControl5);
            this.panelControlBetrag.Controls.Add(this.multiLanguageInputControlBetrag);
            this.panelControlBetrag.Controls.Add(this.labelControl31);
            this.panelControlBetrag.Controls.Add(this.spinEditBetragFaktor);
            this.panelControlBetrag.Controls.Add(this.labelControl30);
            this.panelControlBetrag.Controls.Add(this.spinEditBetragNachkomma);
            resources.ApplyResources(this.panelControlBetrag, "panelControlBetrag");
            this.panelControlBetrag.Name = "panelControlBetrag";
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // multiLanguageInputControlBetrag
            // 
            this.multiLanguageInputControlBetrag.ErrorText = "";
            resources.ApplyResources(this.multiLanguageInputControlBetrag, "multiLanguageInputControlBetrag");
            this.multiLanguageInputControlBetrag.MultiLanguageItem = null;
            this.multiLanguageInputControlBetrag.Name = "multiLanguageInputControlBetrag";
            this.multiLanguageInputControlBetrag.NotifyEnabled = true;
            this.multiLanguageInputControlBetrag.Readonly = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // LoaLohnblattForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.panelControlBetrag);
            this.Controls.Add(this.panelControlAnsatz);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.panelControlEinheit);
            this.Controls.Add(this.labelControlRundung);
            this.Controls.Add(this.checkEditImmerSichtbar);
            this.Controls.Add(this.checkEditUnsichtbar);
            this.Controls.Add(this.comboBoxEditSummierungFuerDarstellung);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.checkEditLOBLAEinheitKeineDefinition);
            this.Controls.Add(this.checkEditLOBLABetragKeineDefinition);
            this.Controls.Add(this.checkEditLOBLAAnsatzKeineDefinition);
            this.Name = "LoaLohnblattForm";
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBetragNachkomma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBetragFaktor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLOBLABetragKeineDefinition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImmerSichtbar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnsatzNachkomma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnsatzFaktor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLOBLAAnsatzKeineDefinition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEinheitNachkomma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEinheitFaktor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLOBLAEinheitKeineDefinition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUnsichtbar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSummierungFuerDarstellung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEinheit)).EndInit();
            this.panelControlEinheit.ResumeLayout(false);
            this.panelControlEinheit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAnsatz)).EndInit();
            this.panelControlAnsatz.ResumeLayout(false);
            this.panelControlAnsatz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBetrag)).EndInit();
            this.panelControlBetrag.ResumeLayout(false);
            this.panelControlBetrag.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SpinEdit spinEditBetragNachkomma;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.SpinEdit spinEditBetragFaktor;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.CheckEdit checkEditLOBLABetragKeineDefinition;
        private DevExpress.XtraEditors.CheckEdit checkEditImmerSichtbar;
        private DevExpress.XtraEditors.SpinEdit spinEditAnsatzNachkomma;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.SpinEdit spinEditAnsatzFaktor;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.CheckEdit checkEditLOBLAAnsatzKeineDefinition;
        private DevExpress.XtraEditors.SpinEdit spinEditEinheitNachkomma;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SpinEdit spinEditEinheitFaktor;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.CheckEdit checkEditLOBLAEinheitKeineDefinition;
        private DevExpress.XtraEditors.CheckEdit checkEditUnsichtbar;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSummierungFuerDarstellung;
        private DevExpress.XtraEditors.LabelControl labelControlRundung;
        private DevExpress.XtraEditors.PanelControl panelControlEinheit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControlAnsatz;
        private DevExpress.XtraEditors.PanelControl panelControlBetrag;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlEinheit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlAnsatz;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlBetrag;
    }
}
