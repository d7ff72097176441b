namespace SM2.Forms.ELM
{
    partial class ELMStatusDetailsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ELMStatusDetailsForm));
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlStatusTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPeriode = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSenddate = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNameContent = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPeriodContent = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDateContent = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colURL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPasswort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMeldung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersicherungsTyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarnungen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGueltigBis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbgeholt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlElmDetails = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlName
            // 
            resources.ApplyResources(this.labelControlName, "labelControlName");
            this.labelControlName.Name = "labelControlName";
            // 
            // labelControlStatusTitle
            // 
            resources.ApplyResources(this.labelControlStatusTitle, "labelControlStatusTitle");
            this.labelControlStatusTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlStatusTitle.Appearance.Font")));
            this.labelControlStatusTitle.Appearance.Options.UseFont = true;
            this.labelControlStatusTitle.Name = "labelControlStatusTitle";
            // 
            // labelControlPeriode
            // 
            resources.ApplyResources(this.labelControlPeriode, "labelControlPeriode");
            this.labelControlPeriode.Name = "labelControlPeriode";
            // 
            // labelControlSenddate
            // 
            resources.ApplyResources(this.labelControlSenddate, "labelControlSenddate");
            this.labelControlSenddate.Name = "labelControlSenddate";
            // 
            // labelControlNameContent
            // 
            resources.ApplyResources(this.labelControlNameContent, "labelControlNameContent");
            this.labelControlNameContent.Name = "labelControlNameContent";
            // 
            // labelControlPeriodContent
            // 
            resources.ApplyResources(this.labelControlPeriodContent, "labelControlPeriodContent");
            this.labelControlPeriodContent.Name = "labelControlPeriodContent";
            // 
            // labelControlDateContent
            // 
            resources.ApplyResources(this.labelControlDateContent, "labelControlDateContent");
            this.labelControlDateContent.Name = "labelControlDateContent";
            // 
            // gridControl1
            // 
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.DataSource = typeof(SM2.BIZ.Model.ElmResultModel);
            this.gridControl1.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControl1.EmbeddedNavigator.AccessibleDescription");
            this.gridControl1.EmbeddedNavigator.AccessibleName = resources.GetString("gridControl1.EmbeddedNavigator.AccessibleName");
            this.gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControl1.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl1.EmbeddedNavigator.Anchor")));
            this.gridControl1.EmbeddedNavigator.AutoSize = ((bool)(resources.GetObject("gridControl1.EmbeddedNavigator.AutoSize")));
            this.gridControl1.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControl1.EmbeddedNavigator.BackgroundImage")));
            this.gridControl1.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl1.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControl1.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl1.EmbeddedNavigator.ImeMode")));
            this.gridControl1.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControl1.EmbeddedNavigator.Margin")));
            this.gridControl1.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControl1.EmbeddedNavigator.MaximumSize")));
            this.gridControl1.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl1.EmbeddedNavigator.TextLocation")));
            this.gridControl1.EmbeddedNavigator.ToolTip = resources.GetString("gridControl1.EmbeddedNavigator.ToolTip");
            this.gridControl1.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl1.EmbeddedNavigator.ToolTipIconType")));
            this.gridControl1.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControl1.EmbeddedNavigator.ToolTipTitle");
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            resources.ApplyResources(this.gridView1, "gridView1");
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colKey,
            this.colName,
            this.colURL,
            this.colPasswort,
            this.colMeldung,
            this.colStatus,
            this.colVersicherungsTyp,
            this.colWarnungen,
            this.colGueltigBis,
            this.colAbgeholt});
            this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(2771, 355, 302, 432);
            this.gridView1.DetailHeight = 416;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsEditForm.PopupEditFormWidth = 914;
            // 
            // colId
            // 
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "Id";
            this.colId.ImageOptions.ImageKey = resources.GetString("colId.ImageOptions.ImageKey");
            this.colId.MinWidth = 23;
            this.colId.Name = "colId";
            // 
            // colKey
            // 
            resources.ApplyResources(this.colKey, "colKey");
            this.colKey.FieldName = "Key";
            this.colKey.ImageOptions.ImageKey = resources.GetString("colKey.ImageOptions.ImageKey");
            this.colKey.MinWidth = 23;
            this.colKey.Name = "colKey";
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.ImageOptions.ImageKey = resources.GetString("colName.ImageOptions.ImageKey");
            this.colName.MinWidth = 23;
            this.colName.Name = "colName";
            // 
            // colURL
            // 
            resources.ApplyResources(this.colURL, "colURL");
            this.colURL.FieldName = "URL";
            this.colURL.ImageOptions.ImageKey = resources.GetString("colURL.ImageOptions.ImageKey");
            this.colURL.MinWidth = 23;
            this.colURL.Name = "colURL";
            // 
            // colPasswort
            // 
            resources.ApplyResources(this.colPasswort, "colPasswort");
            this.colPasswort.FieldName = "Passwort";
            this.colPasswort.ImageOptions.ImageKey = resources.GetString("colPasswort.ImageOptions.ImageKey");
            this.colPasswort.MinWidth = 23;
            this.colPasswort.Name = "colPasswort";
            // 
            // colMeldung
            // 
            resources.ApplyResources(this.colMeldung, "colMeldung");
            this.colMeldung.FieldName = "Meldung";
            this.colMeldung.ImageOptions.ImageKey = resources.GetString("colMeldung.ImageOptions.ImageKey");
            this.colMeldung.MinWidth = 23;
            this.colMeldung.Name = "colMeldung";
            // 
            // colStatus
            // 
            resources.ApplyResources(this.colStatus, "colStatus");
            this.colStatus.FieldName = "Status";
            this.colStatus.ImageOptions.ImageKey = resources.GetString("colStatus.ImageOptions.ImageKey");
            this.colStatus.MinWidth = 23;
            this.colStatus.Name = "colStatus";
            // 
            // colVersicherungsTyp
            // 
            resources.ApplyResources(this.colVersicherungsTyp, "colVersicherungsTyp");
            this.colVersicherungsTyp.FieldName = "VersicherungsTyp";
            this.colVersicherungsTyp.ImageOptions.ImageKey = resources.GetString("colVersicherungsTyp.ImageOptions.ImageKey");
            this.colVersicherungsTyp.MinWidth = 23;
            this.colVersicherungsTyp.Name = "colVersicherungsTyp";
            // 
            // colWarnungen
            // 
            resources.ApplyResources(this.colWarnungen, "colWarnungen");
            this.colWarnungen.FieldName = "Warnungen";
            this.colWarnungen.ImageOptions.ImageKey = resources.GetString("colWarnungen.ImageOptions.ImageKey");
            this.colWarnungen.MinWidth = 23;
            this.colWarnungen.Name = "colWarnungen";
            // 
            // colGueltigBis
            // 
            resources.ApplyResources(this.colGueltigBis, "colGueltigBis");
            this.colGueltigBis.FieldName = "GueltigBis";
            this.colGueltigBis.ImageOptions.ImageKey = resources.GetString("colGueltigBis.ImageOptions.ImageKey");
            this.colGueltigBis.MinWidth = 23;
            this.colGueltigBis.Name = "colGueltigBis";
            // 
            // colAbgeholt
            // 
            resources.ApplyResources(this.colAbgeholt, "colAbgeholt");
            this.colAbgeholt.FieldName = "Abgeholt";
            this.colAbgeholt.ImageOptions.ImageKey = resources.GetString("colAbgeholt.ImageOptions.ImageKey");
            this.colAbgeholt.MinWidth = 23;
            this.colAbgeholt.Name = "colAbgeholt";
            // 
            // simpleButtonCustomizeColums
            // 
            resources.ApplyResources(this.simpleButtonCustomizeColums, "simpleButtonCustomizeColums");
            this.simpleButtonCustomizeColums.ImageOptions.ImageKey = resources.GetString("simpleButtonCustomizeColums.ImageOptions.ImageKey");
            this.simpleButtonCustomizeColums.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonCustomizeColums.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage")));
            this.simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(this.simpleButtonRefresh, "simpleButtonRefresh");
            this.simpleButtonRefresh.ImageOptions.ImageKey = resources.GetString("simpleButtonRefresh.ImageOptions.ImageKey");
            this.simpleButtonRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage")));
            this.simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonRefresh.Name = "simpleButtonRefresh";
            // 
            // labelControlElmDetails
            // 
            resources.ApplyResources(this.labelControlElmDetails, "labelControlElmDetails");
            this.labelControlElmDetails.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlElmDetails.Appearance.Font")));
            this.labelControlElmDetails.Appearance.Options.UseFont = true;
            this.labelControlElmDetails.Name = "labelControlElmDetails";
            // 
            // ELMStatusDetailsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlElmDetails);
            this.Controls.Add(this.simpleButtonCustomizeColums);
            this.Controls.Add(this.simpleButtonRefresh);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.labelControlDateContent);
            this.Controls.Add(this.labelControlPeriodContent);
            this.Controls.Add(this.labelControlNameContent);
            this.Controls.Add(this.labelControlSenddate);
            this.Controls.Add(this.labelControlPeriode);
            this.Controls.Add(this.labelControlStatusTitle);
            this.Controls.Add(this.labelControlName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "ELMStatusDetailsForm";
            this.Load += new System.EventHandler(this.ELMStatusDetailsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.LabelControl labelControlStatusTitle;
        private DevExpress.XtraEditors.LabelControl labelControlPeriode;
        private DevExpress.XtraEditors.LabelControl labelControlSenddate;
        private DevExpress.XtraEditors.LabelControl labelControlNameContent;
        private DevExpress.XtraEditors.LabelControl labelControlPeriodContent;
        private DevExpress.XtraEditors.LabelControl labelControlDateContent;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colKey;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colURL;
        private DevExpress.XtraGrid.Columns.GridColumn colPasswort;
        private DevExpress.XtraGrid.Columns.GridColumn colMeldung;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colVersicherungsTyp;
        private DevExpress.XtraGrid.Columns.GridColumn colWarnungen;
        private DevExpress.XtraGrid.Columns.GridColumn colGueltigBis;
        private DevExpress.XtraGrid.Columns.GridColumn colAbgeholt;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private DevExpress.XtraEditors.LabelControl labelControlElmDetails;
    }
}
