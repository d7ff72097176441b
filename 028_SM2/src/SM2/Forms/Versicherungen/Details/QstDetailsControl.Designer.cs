using DevExpress.XtraEditors;

namespace SM2.Forms.Versicherungen.Details {
    partial class QstDetailsControl {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QstDetailsControl));
            groupControlDetails = new DevExpress.XtraEditors.GroupControl();
            separatorControl1 = new SeparatorControl();
            gridControlFiliale = new DevExpress.XtraGrid.GridControl();
            gridViewFiliale = new DevExpress.XtraGrid.Views.Grid.GridView();
            colSslNr = new DevExpress.XtraGrid.Columns.GridColumn();
            colCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            colStrasse = new DevExpress.XtraGrid.Columns.GridColumn();
            ColZusatz = new DevExpress.XtraGrid.Columns.GridColumn();
            colZip = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            labelControl35 = new DevExpress.XtraEditors.LabelControl();
            textEditZusatz2 = new DevExpress.XtraEditors.TextEdit();
            labelControlBezeichnung = new DevExpress.XtraEditors.LabelControl();
            textEditBezeichnung = new DevExpress.XtraEditors.TextEdit();
            textEditVersTyp2 = new DevExpress.XtraEditors.TextEdit();
            labelControl34 = new DevExpress.XtraEditors.LabelControl();
            labelControlCanton = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(groupControlDetails)).BeginInit();
            groupControlDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControlFiliale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewFiliale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditZusatz2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditBezeichnung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditVersTyp2.Properties)).BeginInit();
            SuspendLayout();
            // 
            // groupControlDetails
            // 
            resources.ApplyResources(groupControlDetails, "groupControlDetails");
            groupControlDetails.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            groupControlDetails.Controls.Add(separatorControl1);
            groupControlDetails.Controls.Add(gridControlFiliale);
            groupControlDetails.Controls.Add(standaloneBarDockControl1);
            groupControlDetails.Name = "groupControlDetails";
            groupControlDetails.ShowCaption = false;
            // 
            // separatorControl1
            // 
            resources.ApplyResources(separatorControl1, "separatorControl1");
            separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            separatorControl1.Name = "separatorControl1";
            // 
            // gridControlFiliale
            // 
            resources.ApplyResources(gridControlFiliale, "gridControlFiliale");
            gridControlFiliale.DataSource = typeof(Payroll.Model.Impl.TaxAtSourceBranch);
            gridControlFiliale.MainView = gridViewFiliale;
            gridControlFiliale.Name = "gridControlFiliale";
            gridControlFiliale.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewFiliale });
            // 
            // gridViewFiliale
            // 
            gridViewFiliale.ColumnPanelRowHeight = 35;
            gridViewFiliale.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colSslNr, colCompanyCode, colCompany, colStrasse, ColZusatz, colZip, colOrt });
            gridViewFiliale.GridControl = gridControlFiliale;
            gridViewFiliale.Name = "gridViewFiliale";
            gridViewFiliale.OptionsBehavior.ReadOnly = true;
            gridViewFiliale.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewFiliale.OptionsView.ShowGroupPanel = false;
            gridViewFiliale.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewFiliale.OptionsView.ShowIndicator = false;
            gridViewFiliale.RowHeight = 25;
            // 
            // colSslNr
            // 
            resources.ApplyResources(colSslNr, "colSslNr");
            colSslNr.FieldName = "SslNr";
            colSslNr.Name = "colSslNr";
            colSslNr.OptionsColumn.AllowEdit = false;
            // 
            // colCompanyCode
            // 
            resources.ApplyResources(colCompanyCode, "colCompanyCode");
            colCompanyCode.FieldName = "CompanyCode";
            colCompanyCode.Name = "colCompanyCode";
            colCompanyCode.OptionsColumn.AllowEdit = false;
            // 
            // colCompany
            // 
            resources.ApplyResources(colCompany, "colCompany");
            colCompany.FieldName = "Company";
            colCompany.Name = "colCompany";
            colCompany.OptionsColumn.AllowEdit = false;
            // 
            // colStrasse
            // 
            resources.ApplyResources(colStrasse, "colStrasse");
            colStrasse.FieldName = "Address.Street";
            colStrasse.Name = "colStrasse";
            colStrasse.OptionsColumn.AllowEdit = false;
            // 
            // ColZusatz
            // 
            resources.ApplyResources(ColZusatz, "ColZusatz");
            ColZusatz.FieldName = "Address.AdditionalText";
            ColZusatz.Name = "ColZusatz";
            ColZusatz.OptionsColumn.AllowEdit = false;
            // 
            // colZip
            // 
            resources.ApplyResources(colZip, "colZip");
            colZip.FieldName = "Address.Locality.Zip";
            colZip.Name = "colZip";
            colZip.OptionsColumn.AllowEdit = false;
            // 
            // colOrt
            // 
            resources.ApplyResources(colOrt, "colOrt");
            colOrt.FieldName = "Address.Locality.Location";
            colOrt.Name = "colOrt";
            colOrt.OptionsColumn.AllowEdit = false;
            // 
            // standaloneBarDockControl1
            // 
            resources.ApplyResources(standaloneBarDockControl1, "standaloneBarDockControl1");
            standaloneBarDockControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            standaloneBarDockControl1.Appearance.Options.UseBackColor = true;
            standaloneBarDockControl1.CausesValidation = false;
            standaloneBarDockControl1.Manager = barManager1;
            standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.DockControls.Add(standaloneBarDockControl1);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItemAdd, barButtonItemEdit, barButtonItemDelete });
            barManager1.MaxItemId = 8;
            // 
            // bar1
            // 
            bar1.BarName = "Custom 2";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            bar1.FloatLocation = new System.Drawing.Point(415, 242);
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemEdit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph) });
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DisableClose = true;
            bar1.OptionsBar.DisableCustomization = true;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.StandaloneBarDockControl = standaloneBarDockControl1;
            resources.ApplyResources(bar1, "bar1");
            // 
            // barButtonItemAdd
            // 
            resources.ApplyResources(barButtonItemAdd, "barButtonItemAdd");
            barButtonItemAdd.Id = 0;
            barButtonItemAdd.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemAdd.ImageOptions.SvgImage");
            barButtonItemAdd.Name = "barButtonItemAdd";
            // 
            // barButtonItemEdit
            // 
            resources.ApplyResources(barButtonItemEdit, "barButtonItemEdit");
            barButtonItemEdit.Id = 1;
            barButtonItemEdit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemEdit.ImageOptions.SvgImage");
            barButtonItemEdit.Name = "barButtonItemEdit";
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(barButtonItemDelete, "barButtonItemDelete");
            barButtonItemDelete.Id = 2;
            barButtonItemDelete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage");
            barButtonItemDelete.Name = "barButtonItemDelete";
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            resources.ApplyResources(barDockControlTop, "barDockControlTop");
            barDockControlTop.Manager = barManager1;
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
            barDockControlBottom.Manager = barManager1;
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
            barDockControlLeft.Manager = barManager1;
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            resources.ApplyResources(barDockControlRight, "barDockControlRight");
            barDockControlRight.Manager = barManager1;
            // 
            // labelControl35
            // 
            resources.ApplyResources(labelControl35, "labelControl35");
            labelControl35.Name = "labelControl35";
            // 
            // textEditZusatz2
            // 
            resources.ApplyResources(textEditZusatz2, "textEditZusatz2");
            textEditZusatz2.Name = "textEditZusatz2";
            // 
            // labelControlBezeichnung
            // 
            resources.ApplyResources(labelControlBezeichnung, "labelControlBezeichnung");
            labelControlBezeichnung.Name = "labelControlBezeichnung";
            // 
            // textEditBezeichnung
            // 
            resources.ApplyResources(textEditBezeichnung, "textEditBezeichnung");
            textEditBezeichnung.Name = "textEditBezeichnung";
            // 
            // textEditVersTyp2
            // 
            resources.ApplyResources(textEditVersTyp2, "textEditVersTyp2");
            textEditVersTyp2.Name = "textEditVersTyp2";
            // 
            // labelControl34
            // 
            resources.ApplyResources(labelControl34, "labelControl34");
            labelControl34.Name = "labelControl34";
            // 
            // labelControlCanton
            // 
            labelControlCanton.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlCanton.Appearance.Font");
            labelControlCanton.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlCanton, "labelControlCanton");
            labelControlCanton.Name = "labelControlCanton";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControl1.Appearance.Font");
            labelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(labelControl1);
            Controls.Add(labelControlCanton);
            Controls.Add(labelControl35);
            Controls.Add(textEditZusatz2);
            Controls.Add(labelControlBezeichnung);
            Controls.Add(textEditBezeichnung);
            Controls.Add(textEditVersTyp2);
            Controls.Add(labelControl34);
            Controls.Add(groupControlDetails);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "QstDetailsControl";
            ((System.ComponentModel.ISupportInitialize)(groupControlDetails)).EndInit();
            groupControlDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControlFiliale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewFiliale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditZusatz2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditBezeichnung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditVersTyp2.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        private DevExpress.XtraEditors.GroupControl groupControlDetails;
        private DevExpress.XtraGrid.GridControl gridControlFiliale;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFiliale;
        private DevExpress.XtraGrid.Columns.GridColumn colSslNr;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCompany;
        private DevExpress.XtraGrid.Columns.GridColumn colStrasse;
        private DevExpress.XtraGrid.Columns.GridColumn ColZusatz;
        private DevExpress.XtraGrid.Columns.GridColumn colZip;
        private DevExpress.XtraGrid.Columns.GridColumn colOrt;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.TextEdit textEditZusatz2;
        private DevExpress.XtraEditors.LabelControl labelControlBezeichnung;
        private DevExpress.XtraEditors.TextEdit textEditBezeichnung;
        private DevExpress.XtraEditors.TextEdit textEditVersTyp2;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControlCanton;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
    }
}
