namespace SM2.Dialogs
{
    partial class StructuredAddressValidateForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StructuredAddressValidateForm));
            this.labelControlEmplAdresses = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPaymentAdresses = new DevExpress.XtraEditors.LabelControl();
            this.gridControlMitarbeiterAdressen = new DevExpress.XtraGrid.GridControl();
            this.gridViewMitarbeiterAdressen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPersNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstrasse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHouseNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlWarnText1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWarnText2 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlMitarbeiterAuszahlungen = new DevExpress.XtraGrid.GridControl();
            this.gridViewMitarbeiterAuszahlungen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPersNr1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorname1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeguenstigter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStrasse1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHouseNr1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMitarbeiterAdressen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMitarbeiterAdressen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMitarbeiterAuszahlungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMitarbeiterAuszahlungen)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlEmplAdresses
            // 
            this.labelControlEmplAdresses.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlEmplAdresses.Appearance.Font")));
            this.labelControlEmplAdresses.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlEmplAdresses, "labelControlEmplAdresses");
            this.labelControlEmplAdresses.Name = "labelControlEmplAdresses";
            // 
            // labelControlPaymentAdresses
            // 
            this.labelControlPaymentAdresses.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlPaymentAdresses.Appearance.Font")));
            this.labelControlPaymentAdresses.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlPaymentAdresses, "labelControlPaymentAdresses");
            this.labelControlPaymentAdresses.Name = "labelControlPaymentAdresses";
            // 
            // gridControlMitarbeiterAdressen
            // 
            resources.ApplyResources(this.gridControlMitarbeiterAdressen, "gridControlMitarbeiterAdressen");
            this.gridControlMitarbeiterAdressen.DataSource = typeof(SM2.BIZ.sal_mitarbeiteradressen);
            this.gridControlMitarbeiterAdressen.MainView = this.gridViewMitarbeiterAdressen;
            this.gridControlMitarbeiterAdressen.Name = "gridControlMitarbeiterAdressen";
            this.gridControlMitarbeiterAdressen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMitarbeiterAdressen});
            // 
            // gridViewMitarbeiterAdressen
            // 
            this.gridViewMitarbeiterAdressen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPersNr,
            this.colName,
            this.colVorname,
            this.colstrasse,
            this.colHouseNr});
            this.gridViewMitarbeiterAdressen.GridControl = this.gridControlMitarbeiterAdressen;
            this.gridViewMitarbeiterAdressen.Name = "gridViewMitarbeiterAdressen";
            this.gridViewMitarbeiterAdressen.OptionsView.ShowGroupPanel = false;
            this.gridViewMitarbeiterAdressen.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewMitarbeiterAdressen.OptionsView.ShowIndicator = false;
            this.gridViewMitarbeiterAdressen.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewMitarbeiterAdressen_RowCellStyle);
            this.gridViewMitarbeiterAdressen.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewMitarbeiterAdressen_CustomColumnDisplayText);
            // 
            // colPersNr
            // 
            resources.ApplyResources(this.colPersNr, "colPersNr");
            this.colPersNr.FieldName = "colPersNr";
            this.colPersNr.Name = "colPersNr";
            this.colPersNr.OptionsColumn.AllowEdit = false;
            this.colPersNr.OptionsColumn.ReadOnly = true;
            this.colPersNr.UnboundDataType = typeof(string);
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "colName";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.UnboundDataType = typeof(string);
            // 
            // colVorname
            // 
            resources.ApplyResources(this.colVorname, "colVorname");
            this.colVorname.FieldName = "colVorname";
            this.colVorname.Name = "colVorname";
            this.colVorname.OptionsColumn.AllowEdit = false;
            this.colVorname.OptionsColumn.ReadOnly = true;
            this.colVorname.UnboundDataType = typeof(string);
            // 
            // colstrasse
            // 
            resources.ApplyResources(this.colstrasse, "colstrasse");
            this.colstrasse.FieldName = "strasse";
            this.colstrasse.Name = "colstrasse";
            // 
            // colHouseNr
            // 
            resources.ApplyResources(this.colHouseNr, "colHouseNr");
            this.colHouseNr.FieldName = "HouseNr";
            this.colHouseNr.Name = "colHouseNr";
            // 
            // simpleButtonApply
            // 
            resources.ApplyResources(this.simpleButtonApply, "simpleButtonApply");
            this.simpleButtonApply.Name = "simpleButtonApply";
            this.simpleButtonApply.Click += new System.EventHandler(this.simpleButtonApply_Click_1);
            // 
            // labelControlWarnText1
            // 
            resources.ApplyResources(this.labelControlWarnText1, "labelControlWarnText1");
            this.labelControlWarnText1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlWarnText1.Appearance.Font")));
            this.labelControlWarnText1.Appearance.Options.UseFont = true;
            this.labelControlWarnText1.Appearance.Options.UseTextOptions = true;
            this.labelControlWarnText1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlWarnText1.AutoEllipsis = true;
            this.labelControlWarnText1.Name = "labelControlWarnText1";
            // 
            // labelControlWarnText2
            // 
            resources.ApplyResources(this.labelControlWarnText2, "labelControlWarnText2");
            this.labelControlWarnText2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.labelControlWarnText2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlWarnText2.Appearance.Font")));
            this.labelControlWarnText2.Appearance.Options.UseBackColor = true;
            this.labelControlWarnText2.Appearance.Options.UseFont = true;
            this.labelControlWarnText2.AutoEllipsis = true;
            this.labelControlWarnText2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlWarnText2.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlWarnText2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlWarnText2.ImageOptions.SvgImage")));
            this.labelControlWarnText2.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.labelControlWarnText2.Name = "labelControlWarnText2";
            // 
            // gridControlMitarbeiterAuszahlungen
            // 
            resources.ApplyResources(this.gridControlMitarbeiterAuszahlungen, "gridControlMitarbeiterAuszahlungen");
            this.gridControlMitarbeiterAuszahlungen.DataSource = typeof(SM2.BIZ.sal_mitarbeiterauszahlung);
            this.gridControlMitarbeiterAuszahlungen.MainView = this.gridViewMitarbeiterAuszahlungen;
            this.gridControlMitarbeiterAuszahlungen.Name = "gridControlMitarbeiterAuszahlungen";
            this.gridControlMitarbeiterAuszahlungen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMitarbeiterAuszahlungen});
            // 
            // gridViewMitarbeiterAuszahlungen
            // 
            this.gridViewMitarbeiterAuszahlungen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPersNr1,
            this.colName1,
            this.colVorname1,
            this.colBeguenstigter,
            this.colStrasse1,
            this.colHouseNr1});
            this.gridViewMitarbeiterAuszahlungen.GridControl = this.gridControlMitarbeiterAuszahlungen;
            this.gridViewMitarbeiterAuszahlungen.Name = "gridViewMitarbeiterAuszahlungen";
            this.gridViewMitarbeiterAuszahlungen.OptionsView.ShowGroupPanel = false;
            this.gridViewMitarbeiterAuszahlungen.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewMitarbeiterAuszahlungen.OptionsView.ShowIndicator = false;
            this.gridViewMitarbeiterAuszahlungen.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewMitarbeiterAuszahlungen_RowCellStyle);
            this.gridViewMitarbeiterAuszahlungen.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewMitarbeiterAuszahlungen_CustomColumnDisplayText);
            // 
            // colPersNr1
            // 
            resources.ApplyResources(this.colPersNr1, "colPersNr1");
            this.colPersNr1.FieldName = "colPersNr1";
            this.colPersNr1.Name = "colPersNr1";
            this.colPersNr1.OptionsColumn.AllowEdit = false;
            this.colPersNr1.OptionsColumn.ReadOnly = true;
            this.colPersNr1.UnboundDataType = typeof(string);
            // 
            // colName1
            // 
            resources.ApplyResources(this.colName1, "colName1");
            this.colName1.FieldName = "colName1";
            this.colName1.Name = "colName1";
            this.colName1.OptionsColumn.AllowEdit = false;
            this.colName1.OptionsColumn.ReadOnly = true;
            this.colName1.UnboundDataType = typeof(string);
            // 
            // colVorname1
            // 
            resources.ApplyResources(this.colVorname1, "colVorname1");
            this.colVorname1.FieldName = "colVorname1";
            this.colVorname1.Name = "colVorname1";
            this.colVorname1.OptionsColumn.AllowEdit = false;
            this.colVorname1.OptionsColumn.ReadOnly = true;
            this.colVorname1.UnboundDataType = typeof(string);
            // 
            // colBeguenstigter
            // 
            this.colBeguenstigter.AppearanceCell.Options.UseTextOptions = true;
            this.colBeguenstigter.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colBeguenstigter, "colBeguenstigter");
            this.colBeguenstigter.FieldName = "Beguenstigter";
            this.colBeguenstigter.Name = "colBeguenstigter";
            this.colBeguenstigter.OptionsColumn.AllowEdit = false;
            this.colBeguenstigter.OptionsColumn.ReadOnly = true;
            this.colBeguenstigter.UnboundDataType = typeof(string);
            // 
            // colStrasse1
            // 
            resources.ApplyResources(this.colStrasse1, "colStrasse1");
            this.colStrasse1.FieldName = "Strasse";
            this.colStrasse1.Name = "colStrasse1";
            // 
            // colHouseNr1
            // 
            resources.ApplyResources(this.colHouseNr1, "colHouseNr1");
            this.colHouseNr1.FieldName = "HouseNr";
            this.colHouseNr1.Name = "colHouseNr1";
            // 
            // StructuredAddressValidateForm
            // 
            this.AcceptButton = this.simpleButtonApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlWarnText1);
            this.Controls.Add(this.gridControlMitarbeiterAuszahlungen);
            this.Controls.Add(this.labelControlEmplAdresses);
            this.Controls.Add(this.simpleButtonApply);
            this.Controls.Add(this.labelControlWarnText2);
            this.Controls.Add(this.gridControlMitarbeiterAdressen);
            this.Controls.Add(this.labelControlPaymentAdresses);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("StructuredAddressValidateForm.IconOptions.SvgImage")));
            this.Name = "StructuredAddressValidateForm";
            this.Load += new System.EventHandler(this.StructuredAddressValidateForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMitarbeiterAdressen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMitarbeiterAdressen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMitarbeiterAuszahlungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMitarbeiterAuszahlungen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlEmplAdresses;
        private DevExpress.XtraEditors.LabelControl labelControlPaymentAdresses;
        private DevExpress.XtraGrid.GridControl gridControlMitarbeiterAdressen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMitarbeiterAdressen;
        private DevExpress.XtraGrid.Columns.GridColumn colStrasse1;
        private DevExpress.XtraGrid.Columns.GridColumn colHouseNr1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
        private DevExpress.XtraEditors.LabelControl labelControlWarnText1;
        private DevExpress.XtraEditors.LabelControl labelControlWarnText2;
        private DevExpress.XtraGrid.GridControl gridControlMitarbeiterAuszahlungen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMitarbeiterAuszahlungen;
        private DevExpress.XtraGrid.Columns.GridColumn colPersNr;
        private DevExpress.XtraGrid.Columns.GridColumn colstrasse;
        private DevExpress.XtraGrid.Columns.GridColumn colHouseNr;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colPersNr1;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname1;
        private DevExpress.XtraGrid.Columns.GridColumn colBeguenstigter;
    }
}
