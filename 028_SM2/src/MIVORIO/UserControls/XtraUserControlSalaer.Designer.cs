namespace SM2.UserControls
{
    partial class XtraUserControlSalaer
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlSalaer));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.xtraUserControlFeldBez1 = new SM2.UserControls.XtraUserControlFeldBez();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // spinEdit1
            // 
            resources.ApplyResources(this.spinEdit1, "spinEdit1");
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEdit1.Properties.Buttons"))), resources.GetString("spinEdit1.Properties.Buttons1"), ((int)(resources.GetObject("spinEdit1.Properties.Buttons2"))), ((bool)(resources.GetObject("spinEdit1.Properties.Buttons3"))), ((bool)(resources.GetObject("spinEdit1.Properties.Buttons4"))), ((bool)(resources.GetObject("spinEdit1.Properties.Buttons5"))), editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, serializableAppearanceObject4, serializableAppearanceObject5, serializableAppearanceObject6, resources.GetString("spinEdit1.Properties.Buttons6"), resources.GetObject("spinEdit1.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("spinEdit1.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("spinEdit1.Properties.Buttons9"))))});
            this.spinEdit1.Properties.DisplayFormat.FormatString = "n2";
            this.spinEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit1.Properties.Mask.EditMask = resources.GetString("spinEdit1.Properties.Mask.EditMask");
            this.spinEdit1.Properties.MaskSettings.Set("mask", "n2");
            // 
            // xtraUserControlFeldBez1
            // 
            resources.ApplyResources(this.xtraUserControlFeldBez1, "xtraUserControlFeldBez1");
            this.xtraUserControlFeldBez1.Name = "xtraUserControlFeldBez1";
            this.xtraUserControlFeldBez1.NotifyEnabled = true;
            this.xtraUserControlFeldBez1.TabStop = false;
            // 
            // XtraUserControlSalaer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraUserControlFeldBez1);
            this.Controls.Add(this.spinEdit1);
            this.Name = "XtraUserControlSalaer";
            this.Load += new System.EventHandler(this.XtraUserControlSalaer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private XtraUserControlFeldBez xtraUserControlFeldBez1;
    }
}
