namespace CommonsUI.Forms
{
    partial class XtraFormMemoBox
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormMemoBox));
            this.memoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControlMessageBottom = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMessageTop = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // memoEdit
            // 
            resources.ApplyResources(this.memoEdit, "memoEdit");
            this.memoEdit.Name = "memoEdit";
            this.memoEdit.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoEdit.Properties.Appearance.Font")));
            this.memoEdit.Properties.Appearance.Options.UseFont = true;
            this.memoEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit.Properties.NullValuePrompt = resources.GetString("memoEdit.Properties.NullValuePrompt");
            this.memoEdit.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorActive)));
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOK.Appearance.Font")));
            this.simpleButtonOK.Appearance.Options.UseFont = true;
            this.simpleButtonOK.ImageOptions.ImageKey = resources.GetString("simpleButtonOK.ImageOptions.ImageKey");
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelControlMessageBottom);
            this.panelControl1.Controls.Add(this.labelControlMessageTop);
            this.panelControl1.Controls.Add(this.memoEdit);
            this.panelControl1.Name = "panelControl1";
            // 
            // labelControlMessageBottom
            // 
            resources.ApplyResources(this.labelControlMessageBottom, "labelControlMessageBottom");
            this.labelControlMessageBottom.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlMessageBottom.Appearance.Font")));
            this.labelControlMessageBottom.Appearance.Options.UseFont = true;
            this.labelControlMessageBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControlMessageBottom.Name = "labelControlMessageBottom";
            // 
            // labelControlMessageTop
            // 
            resources.ApplyResources(this.labelControlMessageTop, "labelControlMessageTop");
            this.labelControlMessageTop.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlMessageTop.Appearance.Font")));
            this.labelControlMessageTop.Appearance.Options.UseFont = true;
            this.labelControlMessageTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControlMessageTop.Name = "labelControlMessageTop";
            // 
            // XtraFormMemoBox
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.simpleButtonOK);
            this.IconOptions.ShowIcon = false;
            this.Name = "XtraFormMemoBox";
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit memoEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControlMessageTop;
        private DevExpress.XtraEditors.LabelControl labelControlMessageBottom;
    }
}
