namespace SM2.Forms
{
    partial class DeEncryptForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeEncryptForm));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.memoEditSource = new DevExpress.XtraEditors.MemoEdit();
            this.memoEditResult = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditResult.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton(resources.GetString("splitContainerControl1.CustomHeaderButtons"), ((bool)(resources.GetObject("splitContainerControl1.CustomHeaderButtons1"))), buttonImageOptions1, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("splitContainerControl1.CustomHeaderButtons2"))), resources.GetString("splitContainerControl1.CustomHeaderButtons3"), ((int)(resources.GetObject("splitContainerControl1.CustomHeaderButtons4"))), ((bool)(resources.GetObject("splitContainerControl1.CustomHeaderButtons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("splitContainerControl1.CustomHeaderButtons6"))), ((bool)(resources.GetObject("splitContainerControl1.CustomHeaderButtons7"))), ((bool)(resources.GetObject("splitContainerControl1.CustomHeaderButtons8"))), ((bool)(resources.GetObject("splitContainerControl1.CustomHeaderButtons9"))), resources.GetString("splitContainerControl1.CustomHeaderButtons10"), ((int)(resources.GetObject("splitContainerControl1.CustomHeaderButtons11")))),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton(resources.GetString("splitContainerControl1.CustomHeaderButtons12"), ((bool)(resources.GetObject("splitContainerControl1.CustomHeaderButtons13"))), buttonImageOptions2, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("splitContainerControl1.CustomHeaderButtons14"))), resources.GetString("splitContainerControl1.CustomHeaderButtons15"), ((int)(resources.GetObject("splitContainerControl1.CustomHeaderButtons16"))), ((bool)(resources.GetObject("splitContainerControl1.CustomHeaderButtons17"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("splitContainerControl1.CustomHeaderButtons18"))), ((bool)(resources.GetObject("splitContainerControl1.CustomHeaderButtons19"))), ((bool)(resources.GetObject("splitContainerControl1.CustomHeaderButtons20"))), ((bool)(resources.GetObject("splitContainerControl1.CustomHeaderButtons21"))), resources.GetString("splitContainerControl1.CustomHeaderButtons22"), ((int)(resources.GetObject("splitContainerControl1.CustomHeaderButtons23"))))});
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.splitContainerControl1.Panel1.Controls.Add(this.memoEditSource);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.memoEditResult);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.ShowCaption = true;
            this.splitContainerControl1.SplitterPosition = 289;
            this.splitContainerControl1.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.splitContainerControl1_CustomButtonClick);
            // 
            // memoEditSource
            // 
            resources.ApplyResources(this.memoEditSource, "memoEditSource");
            this.memoEditSource.Name = "memoEditSource";
            this.memoEditSource.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // memoEditResult
            // 
            resources.ApplyResources(this.memoEditResult, "memoEditResult");
            this.memoEditResult.Name = "memoEditResult";
            this.memoEditResult.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEditResult.Properties.ReadOnly = true;
            // 
            // DeEncryptForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("DeEncryptForm.IconOptions.SvgImage")));
            this.Name = "DeEncryptForm";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditResult.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.MemoEdit memoEditSource;
        private DevExpress.XtraEditors.MemoEdit memoEditResult;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
    }
}
