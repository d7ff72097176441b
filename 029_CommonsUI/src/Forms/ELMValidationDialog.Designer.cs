namespace CommonsUI.Forms
{
    partial class ELMValidationDialog
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponentendesigner generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ELMValidationDialog));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPerson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstitutionId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinePosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colError = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOpenLog = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonXmlSpeichern = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.DataSource = typeof(Commons.IXmlError);
            // 
            // 
            // 
            this.gridControl1.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControl1.EmbeddedNavigator.Margin")));
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.ColumnPanelRowHeight = 49;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNode,
            this.colPerson,
            this.colInstitutionId,
            this.colLineNumber,
            this.colLinePosition,
            this.colError});
            this.gridView1.DetailHeight = 431;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupCount = 3;
            this.gridView1.GroupRowHeight = 31;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AlignGroupSummaryInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.RowHeight = 31;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colNode, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colPerson, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colInstitutionId, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colNode
            // 
            resources.ApplyResources(this.colNode, "colNode");
            this.colNode.FieldName = "NodeName";
            this.colNode.MinWidth = 23;
            this.colNode.Name = "colNode";
            // 
            // colPerson
            // 
            resources.ApplyResources(this.colPerson, "colPerson");
            this.colPerson.FieldName = "Person";
            this.colPerson.MinWidth = 23;
            this.colPerson.Name = "colPerson";
            // 
            // colInstitutionId
            // 
            resources.ApplyResources(this.colInstitutionId, "colInstitutionId");
            this.colInstitutionId.FieldName = "InstitutionId";
            this.colInstitutionId.MinWidth = 23;
            this.colInstitutionId.Name = "colInstitutionId";
            // 
            // colLineNumber
            // 
            resources.ApplyResources(this.colLineNumber, "colLineNumber");
            this.colLineNumber.FieldName = "LineNumber";
            this.colLineNumber.MinWidth = 23;
            this.colLineNumber.Name = "colLineNumber";
            // 
            // colLinePosition
            // 
            resources.ApplyResources(this.colLinePosition, "colLinePosition");
            this.colLinePosition.FieldName = "LinePosition";
            this.colLinePosition.MinWidth = 23;
            this.colLinePosition.Name = "colLinePosition";
            // 
            // colError
            // 
            resources.ApplyResources(this.colError, "colError");
            this.colError.FieldName = "Error";
            this.colError.MinWidth = 23;
            this.colError.Name = "colError";
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOk.Appearance.Font")));
            this.simpleButtonOk.Appearance.Options.UseFont = true;
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // simpleButtonOpenLog
            // 
            resources.ApplyResources(this.simpleButtonOpenLog, "simpleButtonOpenLog");
            this.simpleButtonOpenLog.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOpenLog.Appearance.Font")));
            this.simpleButtonOpenLog.Appearance.Options.UseFont = true;
            this.simpleButtonOpenLog.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.simpleButtonOpenLog.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonOpenLog.Name = "simpleButtonOpenLog";
            this.simpleButtonOpenLog.Click += new System.EventHandler(this.simpleButtonOpenLog_Click);
            // 
            // simpleButtonXmlSpeichern
            // 
            resources.ApplyResources(this.simpleButtonXmlSpeichern, "simpleButtonXmlSpeichern");
            this.simpleButtonXmlSpeichern.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonXmlSpeichern.Appearance.Font")));
            this.simpleButtonXmlSpeichern.Appearance.Options.UseFont = true;
            this.simpleButtonXmlSpeichern.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.simpleButtonXmlSpeichern.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonXmlSpeichern.Name = "simpleButtonXmlSpeichern";
            this.simpleButtonXmlSpeichern.Click += new System.EventHandler(this.simpleButtonXmlSpeichern_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl1.ImageOptions.SvgImage")));
            this.labelControl1.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // ELMValidationDialog
            // 
            this.AcceptButton = this.simpleButtonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlTitle);
            this.Controls.Add(this.simpleButtonXmlSpeichern);
            this.Controls.Add(this.simpleButtonOpenLog);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.simpleButtonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.IconOptions.ShowIcon = false;
            this.LookAndFeel.TouchUIMode = DevExpress.Utils.DefaultBoolean.False;
            this.Name = "ELMValidationDialog";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colNode;
        private DevExpress.XtraGrid.Columns.GridColumn colPerson;
        private DevExpress.XtraGrid.Columns.GridColumn colInstitutionId;
        private DevExpress.XtraGrid.Columns.GridColumn colLineNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colLinePosition;
        private DevExpress.XtraGrid.Columns.GridColumn colError;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOpenLog;
        private DevExpress.XtraEditors.SimpleButton simpleButtonXmlSpeichern;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
    }
}
