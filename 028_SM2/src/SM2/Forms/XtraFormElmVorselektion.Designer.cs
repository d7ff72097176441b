namespace SM2.Forms
{
    partial class XtraFormElmVorselektion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormElmVorselektion));
            this.gridControlELMVorselektion = new DevExpress.XtraGrid.GridControl();
            this.gridViewELMVorselektion = new CommonsUI.GridViewWithExport();
            this.colKey_ELMStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colURL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPasswort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeclarations_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRequest_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResponse_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusReq_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusRes_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGueltig_bis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarnungen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBestaetigt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransmissionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbgeholt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTestCase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErsatzMeldung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonBestaetigung = new DevExpress.XtraEditors.SimpleButton();
            this.CheckeditAbgeholt = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlELMVorselektion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewELMVorselektion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckeditAbgeholt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlELMVorselektion
            // 
            resources.ApplyResources(this.gridControlELMVorselektion, "gridControlELMVorselektion");
            this.gridControlELMVorselektion.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlELMVorselektion.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlELMVorselektion.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlELMVorselektion.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlELMVorselektion.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControlELMVorselektion.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControlELMVorselektion.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlELMVorselektion.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(((int)(resources.GetObject("gridControlELMVorselektion.EmbeddedNavigator.CustomButtons"))), ((int)(resources.GetObject("gridControlELMVorselektion.EmbeddedNavigator.CustomButtons1"))), resources.GetString("gridControlELMVorselektion.EmbeddedNavigator.CustomButtons2"))});
            this.gridControlELMVorselektion.MainView = this.gridViewELMVorselektion;
            this.gridControlELMVorselektion.Name = "gridControlELMVorselektion";
            this.gridControlELMVorselektion.UseEmbeddedNavigator = true;
            this.gridControlELMVorselektion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewELMVorselektion});
            // 
            // gridViewELMVorselektion
            // 
            this.gridViewELMVorselektion.ColumnPanelRowHeight = 40;
            this.gridViewELMVorselektion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKey_ELMStatus,
            this.colName,
            this.colURL,
            this.colKey,
            this.colPasswort,
            this.colDeclarations_ID,
            this.colRequest_ID,
            this.colResponse_ID,
            this.colStatusReq_ID,
            this.colStatusRes_ID,
            this.colStatus,
            this.colGueltig_bis,
            this.colWarnungen,
            this.colBestaetigt,
            this.colTransmissionDate,
            this.colAbgeholt,
            this.colTestCase,
            this.colErsatzMeldung});
            this.gridViewELMVorselektion.GridControl = this.gridControlELMVorselektion;
            this.gridViewELMVorselektion.Name = "gridViewELMVorselektion";
            this.gridViewELMVorselektion.OptionsBehavior.Editable = false;
            this.gridViewELMVorselektion.OptionsCustomization.AllowGroup = false;
            this.gridViewELMVorselektion.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewELMVorselektion.OptionsView.ColumnAutoWidth = false;
            this.gridViewELMVorselektion.OptionsView.ShowGroupPanel = false;
            this.gridViewELMVorselektion.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewELMVorselektion.OptionsView.ShowIndicator = false;
            this.gridViewELMVorselektion.RowHeight = 25;
            this.gridViewELMVorselektion.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.gridViewELMVorselektion.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTransmissionDate, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridViewELMVorselektion.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewELMVorselektion_CustomColumnDisplayText);
            // 
            // colKey_ELMStatus
            // 
            this.colKey_ELMStatus.FieldName = "Key_ELMStatus";
            this.colKey_ELMStatus.Name = "colKey_ELMStatus";
            this.colKey_ELMStatus.OptionsColumn.AllowEdit = false;
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colName, "colName");
            // 
            // colURL
            // 
            this.colURL.FieldName = "URL";
            this.colURL.Name = "colURL";
            this.colURL.OptionsColumn.AllowEdit = false;
            // 
            // colKey
            // 
            this.colKey.FieldName = "Key";
            this.colKey.Name = "colKey";
            this.colKey.OptionsColumn.AllowEdit = false;
            // 
            // colPasswort
            // 
            this.colPasswort.FieldName = "Passwort";
            this.colPasswort.Name = "colPasswort";
            this.colPasswort.OptionsColumn.AllowEdit = false;
            // 
            // colDeclarations_ID
            // 
            resources.ApplyResources(this.colDeclarations_ID, "colDeclarations_ID");
            this.colDeclarations_ID.FieldName = "Declarations_ID";
            this.colDeclarations_ID.Name = "colDeclarations_ID";
            this.colDeclarations_ID.OptionsColumn.AllowEdit = false;
            // 
            // colRequest_ID
            // 
            this.colRequest_ID.FieldName = "Request_ID";
            this.colRequest_ID.Name = "colRequest_ID";
            this.colRequest_ID.OptionsColumn.AllowEdit = false;
            // 
            // colResponse_ID
            // 
            this.colResponse_ID.FieldName = "Response_ID";
            this.colResponse_ID.Name = "colResponse_ID";
            this.colResponse_ID.OptionsColumn.AllowEdit = false;
            // 
            // colStatusReq_ID
            // 
            this.colStatusReq_ID.FieldName = "StatusReq_ID";
            this.colStatusReq_ID.Name = "colStatusReq_ID";
            this.colStatusReq_ID.OptionsColumn.AllowEdit = false;
            // 
            // colStatusRes_ID
            // 
            this.colStatusRes_ID.FieldName = "StatusRes_ID";
            this.colStatusRes_ID.Name = "colStatusRes_ID";
            this.colStatusRes_ID.OptionsColumn.AllowEdit = false;
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colStatus, "colStatus");
            // 
            // colGueltig_bis
            // 
            this.colGueltig_bis.FieldName = "Gueltig_bis";
            this.colGueltig_bis.Name = "colGueltig_bis";
            this.colGueltig_bis.OptionsColumn.AllowEdit = false;
            // 
            // colWarnungen
            // 
            resources.ApplyResources(this.colWarnungen, "colWarnungen");
            this.colWarnungen.FieldName = "Warnungen";
            this.colWarnungen.Name = "colWarnungen";
            this.colWarnungen.OptionsColumn.AllowEdit = false;
            // 
            // colBestaetigt
            // 
            this.colBestaetigt.FieldName = "Bestaetigt";
            this.colBestaetigt.Name = "colBestaetigt";
            this.colBestaetigt.OptionsColumn.AllowEdit = false;
            // 
            // colTransmissionDate
            // 
            resources.ApplyResources(this.colTransmissionDate, "colTransmissionDate");
            this.colTransmissionDate.DisplayFormat.FormatString = "g";
            this.colTransmissionDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTransmissionDate.FieldName = "TransmissionDate";
            this.colTransmissionDate.Name = "colTransmissionDate";
            // 
            // colAbgeholt
            // 
            this.colAbgeholt.FieldName = "Abgeholt";
            this.colAbgeholt.Name = "colAbgeholt";
            // 
            // colTestCase
            // 
            this.colTestCase.FieldName = "TestCase";
            this.colTestCase.Name = "colTestCase";
            // 
            // colErsatzMeldung
            // 
            this.colErsatzMeldung.FieldName = "ErsatzMeldung";
            this.colErsatzMeldung.Name = "colErsatzMeldung";
            // 
            // simpleButtonBestaetigung
            // 
            resources.ApplyResources(this.simpleButtonBestaetigung, "simpleButtonBestaetigung");
            this.simpleButtonBestaetigung.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonBestaetigung.Name = "simpleButtonBestaetigung";
            this.simpleButtonBestaetigung.Click += new System.EventHandler(this.simpleButtonBestaetigung_Click);
            // 
            // CheckeditAbgeholt
            // 
            resources.ApplyResources(this.CheckeditAbgeholt, "CheckeditAbgeholt");
            this.CheckeditAbgeholt.Name = "CheckeditAbgeholt";
            this.CheckeditAbgeholt.Properties.AutoWidth = true;
            this.CheckeditAbgeholt.Properties.Caption = resources.GetString("CheckeditAbgeholt.Properties.Caption");
            this.CheckeditAbgeholt.CheckedChanged += new System.EventHandler(this.CheckeditAbgeholt_CheckedChanged);
            // 
            // XtraFormElmVorselektion
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CheckeditAbgeholt);
            this.Controls.Add(this.simpleButtonBestaetigung);
            this.Controls.Add(this.gridControlELMVorselektion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "XtraFormElmVorselektion";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormElmVorselektion_FormClosed);
            this.Load += new System.EventHandler(this.XtraFormElmVorselektion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlELMVorselektion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewELMVorselektion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckeditAbgeholt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlELMVorselektion;
        private CommonsUI.GridViewWithExport gridViewELMVorselektion;
        private DevExpress.XtraGrid.Columns.GridColumn colKey_ELMStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colURL;
        private DevExpress.XtraGrid.Columns.GridColumn colKey;
        private DevExpress.XtraGrid.Columns.GridColumn colPasswort;
        private DevExpress.XtraGrid.Columns.GridColumn colDeclarations_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colRequest_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colResponse_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusReq_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusRes_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colGueltig_bis;
        private DevExpress.XtraGrid.Columns.GridColumn colWarnungen;
        private DevExpress.XtraGrid.Columns.GridColumn colBestaetigt;
        private DevExpress.XtraGrid.Columns.GridColumn colTransmissionDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAbgeholt;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBestaetigung;
        private DevExpress.XtraEditors.CheckEdit CheckeditAbgeholt;
        private DevExpress.XtraGrid.Columns.GridColumn colTestCase;
        private DevExpress.XtraGrid.Columns.GridColumn colErsatzMeldung;
    }
}
