namespace SM2.Forms.Versicherungen
{
    partial class FakVerbandForm
    {

        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colbezeichnung;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditFakKanton;
        private DevExpress.XtraEditors.LabelControl labelControlFakKt;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEdit;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditHistory;
        private DevExpress.XtraEditors.LabelControl labelControlFrom;
        private DevExpress.XtraGrid.GridControl gridControlVersData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVersData;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraEditors.CheckEdit checkEditArchAnzeigen;
        private DevExpress.XtraGrid.Columns.GridColumn colCodenummer;
        private DevExpress.XtraEditors.LabelControl labelControlTyp;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung0;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung1;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung2;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung3;
        private DevExpress.XtraGrid.Columns.GridColumn colKommentar0;
        private DevExpress.XtraGrid.Columns.GridColumn colKommentar1;
        private DevExpress.XtraGrid.Columns.GridColumn colKommentar2;
        private DevExpress.XtraGrid.Columns.GridColumn colKommentar3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControl1;
        private DevExpress.XtraEditors.SearchControl searchControl;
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
        private Payroll.Model.Impl.FamilyAllowanceAssociationDetails _familyAllowanceAssociationDetails;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.LabelControl labelControlSubNr;
        private DevExpress.XtraEditors.TextEdit textEditSubnummer;
        private DevExpress.XtraEditors.TextEdit textEditNummer;
        private DevExpress.XtraEditors.LabelControl labelControlNr;

        /// <summary>Clean up any resources being used.</summary>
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

        /// <summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FakVerbandForm));
            colbezeichnung = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            comboBoxEditFakKanton = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControlFakKt = new DevExpress.XtraEditors.LabelControl();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
            searchControl = new DevExpress.XtraEditors.SearchControl();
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
            checkEditArchAnzeigen = new DevExpress.XtraEditors.CheckEdit();
            gridControlVersData = new DevExpress.XtraGrid.GridControl();
            gridViewVersData = new DevExpress.XtraGrid.Views.Grid.GridView();
            colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodenummer = new DevExpress.XtraGrid.Columns.GridColumn();
            colBezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            colBezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colBezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colBezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colKommentar0 = new DevExpress.XtraGrid.Columns.GridColumn();
            colKommentar1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colKommentar2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colKommentar3 = new DevExpress.XtraGrid.Columns.GridColumn();
            simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            lookUpEditHistory = new DevExpress.XtraEditors.LookUpEdit();
            labelControlFrom = new DevExpress.XtraEditors.LabelControl();
            labelControlTyp = new DevExpress.XtraEditors.LabelControl();
            labelControlNr = new DevExpress.XtraEditors.LabelControl();
            textEditNummer = new DevExpress.XtraEditors.TextEdit();
            textEditSubnummer = new DevExpress.XtraEditors.TextEdit();
            labelControlSubNr = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)comboBoxEditFakKanton.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)separatorControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchControl.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditArchAnzeigen.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlVersData).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewVersData).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookUpEditHistory.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditNummer.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditSubnummer.Properties).BeginInit();
            SuspendLayout();
            // 
            // colbezeichnung
            // 
            resources.ApplyResources(colbezeichnung, "colbezeichnung");
            colbezeichnung.FieldName = "Bezeichnung";
            colbezeichnung.Name = "colbezeichnung";
            colbezeichnung.OptionsColumn.AllowSort = false;
            colbezeichnung.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            colbezeichnung.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
            // 
            // comboBoxEditFakKanton
            // 
            resources.ApplyResources(comboBoxEditFakKanton, "comboBoxEditFakKanton");
            comboBoxEditFakKanton.Name = "comboBoxEditFakKanton";
            comboBoxEditFakKanton.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBoxEditFakKanton.Properties.Buttons")) });
            comboBoxEditFakKanton.Properties.Items.AddRange(new object[] { resources.GetString("comboBoxEditFakKanton.Properties.Items"), resources.GetString("comboBoxEditFakKanton.Properties.Items1"), resources.GetString("comboBoxEditFakKanton.Properties.Items2"), resources.GetString("comboBoxEditFakKanton.Properties.Items3"), resources.GetString("comboBoxEditFakKanton.Properties.Items4"), resources.GetString("comboBoxEditFakKanton.Properties.Items5"), resources.GetString("comboBoxEditFakKanton.Properties.Items6"), resources.GetString("comboBoxEditFakKanton.Properties.Items7"), resources.GetString("comboBoxEditFakKanton.Properties.Items8"), resources.GetString("comboBoxEditFakKanton.Properties.Items9"), resources.GetString("comboBoxEditFakKanton.Properties.Items10"), resources.GetString("comboBoxEditFakKanton.Properties.Items11"), resources.GetString("comboBoxEditFakKanton.Properties.Items12"), resources.GetString("comboBoxEditFakKanton.Properties.Items13"), resources.GetString("comboBoxEditFakKanton.Properties.Items14"), resources.GetString("comboBoxEditFakKanton.Properties.Items15"), resources.GetString("comboBoxEditFakKanton.Properties.Items16"), resources.GetString("comboBoxEditFakKanton.Properties.Items17"), resources.GetString("comboBoxEditFakKanton.Properties.Items18"), resources.GetString("comboBoxEditFakKanton.Properties.Items19"), resources.GetString("comboBoxEditFakKanton.Properties.Items20"), resources.GetString("comboBoxEditFakKanton.Properties.Items21"), resources.GetString("comboBoxEditFakKanton.Properties.Items22"), resources.GetString("comboBoxEditFakKanton.Properties.Items23"), resources.GetString("comboBoxEditFakKanton.Properties.Items24"), resources.GetString("comboBoxEditFakKanton.Properties.Items25") });
            comboBoxEditFakKanton.SelectedIndexChanged += comboBoxEditFakKanton_SelectedIndexChanged;
            // 
            // labelControlFakKt
            // 
            labelControlFakKt.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlFakKt.Appearance.Font");
            labelControlFakKt.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlFakKt, "labelControlFakKt");
            labelControlFakKt.Name = "labelControlFakKt";
            // 
            // panelControl1
            // 
            resources.ApplyResources(panelControl1, "panelControl1");
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            panelControl1.Controls.Add(labelControl1);
            panelControl1.Controls.Add(separatorControl1);
            panelControl1.Controls.Add(simpleButtonCustomizeColums);
            panelControl1.Controls.Add(simpleButtonRefresh);
            panelControl1.Controls.Add(gridRowCountControl1);
            panelControl1.Controls.Add(searchControl);
            panelControl1.Controls.Add(standaloneBarDockControl1);
            panelControl1.Controls.Add(checkEditArchAnzeigen);
            panelControl1.Controls.Add(gridControlVersData);
            panelControl1.Controls.Add(simpleButtonEdit);
            panelControl1.Controls.Add(lookUpEditHistory);
            panelControl1.Controls.Add(labelControlFrom);
            panelControl1.Name = "panelControl1";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControl1.Appearance.Font");
            labelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // separatorControl1
            // 
            resources.ApplyResources(separatorControl1, "separatorControl1");
            separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            separatorControl1.Name = "separatorControl1";
            // 
            // simpleButtonCustomizeColums
            // 
            resources.ApplyResources(simpleButtonCustomizeColums, "simpleButtonCustomizeColums");
            simpleButtonCustomizeColums.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            simpleButtonCustomizeColums.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage");
            simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(simpleButtonRefresh, "simpleButtonRefresh");
            simpleButtonRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            simpleButtonRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage");
            simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButtonRefresh.Name = "simpleButtonRefresh";
            // 
            // gridRowCountControl1
            // 
            resources.ApplyResources(gridRowCountControl1, "gridRowCountControl1");
            gridRowCountControl1.Name = "gridRowCountControl1";
            // 
            // searchControl
            // 
            resources.ApplyResources(searchControl, "searchControl");
            searchControl.Name = "searchControl";
            searchControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Repository.ClearButton(), new DevExpress.XtraEditors.Repository.SearchButton() });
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
            // checkEditArchAnzeigen
            // 
            resources.ApplyResources(checkEditArchAnzeigen, "checkEditArchAnzeigen");
            checkEditArchAnzeigen.Name = "checkEditArchAnzeigen";
            checkEditArchAnzeigen.Properties.Caption = resources.GetString("checkEditArchAnzeigen.Properties.Caption");
            checkEditArchAnzeigen.CheckedChanged += checkEditArchAnzeigen_CheckedChanged;
            // 
            // gridControlVersData
            // 
            resources.ApplyResources(gridControlVersData, "gridControlVersData");
            gridControlVersData.DataSource = typeof(UIModel.VersicherungData);
            gridControlVersData.MainView = gridViewVersData;
            gridControlVersData.Name = "gridControlVersData";
            gridControlVersData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewVersData });
            gridViewVersData.Appearance.ViewCaption.Options.UseTextOptions = true;
            gridViewVersData.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridViewVersData.ColumnPanelRowHeight = 35;
            gridViewVersData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colValue, colCodenummer, colBezeichnung0, colBezeichnung1, colBezeichnung2, colBezeichnung3, colKommentar0, colKommentar1, colKommentar2, colKommentar3 });
            gridViewVersData.GridControl = gridControlVersData;
            gridViewVersData.Name = "gridViewVersData";
            gridViewVersData.OptionsBehavior.Editable = false;
            gridViewVersData.OptionsBehavior.ReadOnly = true;
            gridViewVersData.OptionsCustomization.AllowGroup = false;
            gridViewVersData.OptionsCustomization.AllowSort = false;
            gridViewVersData.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewVersData.OptionsSelection.UseIndicatorForSelection = false;
            gridViewVersData.OptionsView.ShowGroupPanel = false;
            gridViewVersData.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewVersData.OptionsView.ShowIndicator = false;
            gridViewVersData.RowHeight = 25;
            resources.ApplyResources(gridViewVersData, "gridViewVersData");
            // 
            // colValue
            // 
            resources.ApplyResources(colValue, "colValue");
            colValue.FieldName = "Wert";
            colValue.Name = "colValue";
            // 
            // colCodenummer
            // 
            resources.ApplyResources(colCodenummer, "colCodenummer");
            colCodenummer.FieldName = "Codenummer";
            colCodenummer.Name = "colCodenummer";
            // 
            // colBezeichnung0
            // 
            colBezeichnung0.FieldName = "Bezeichnung0";
            colBezeichnung0.Name = "colBezeichnung0";
            resources.ApplyResources(colBezeichnung0, "colBezeichnung0");
            // 
            // colBezeichnung1
            // 
            colBezeichnung1.FieldName = "Bezeichnung1";
            colBezeichnung1.Name = "colBezeichnung1";
            resources.ApplyResources(colBezeichnung1, "colBezeichnung1");
            // 
            // colBezeichnung2
            // 
            colBezeichnung2.FieldName = "Bezeichnung2";
            colBezeichnung2.Name = "colBezeichnung2";
            resources.ApplyResources(colBezeichnung2, "colBezeichnung2");
            // 
            // colBezeichnung3
            // 
            colBezeichnung3.FieldName = "Bezeichnung3";
            colBezeichnung3.Name = "colBezeichnung3";
            resources.ApplyResources(colBezeichnung3, "colBezeichnung3");
            // 
            // colKommentar0
            // 
            colKommentar0.FieldName = "Kommentar0";
            colKommentar0.Name = "colKommentar0";
            resources.ApplyResources(colKommentar0, "colKommentar0");
            // 
            // colKommentar1
            // 
            colKommentar1.FieldName = "Kommentar1";
            colKommentar1.Name = "colKommentar1";
            resources.ApplyResources(colKommentar1, "colKommentar1");
            // 
            // colKommentar2
            // 
            colKommentar2.FieldName = "Kommentar2";
            colKommentar2.Name = "colKommentar2";
            resources.ApplyResources(colKommentar2, "colKommentar2");
            // 
            // colKommentar3
            // 
            colKommentar3.FieldName = "Kommentar3";
            colKommentar3.Name = "colKommentar3";
            resources.ApplyResources(colKommentar3, "colKommentar3");
            // 
            // simpleButtonEdit
            // 
            simpleButtonEdit.Appearance.BackColor = System.Drawing.Color.Transparent;
            simpleButtonEdit.Appearance.BorderColor = System.Drawing.Color.Transparent;
            simpleButtonEdit.Appearance.Options.UseBackColor = true;
            simpleButtonEdit.Appearance.Options.UseBorderColor = true;
            simpleButtonEdit.AppearancePressed.BackColor = System.Drawing.Color.Transparent;
            simpleButtonEdit.AppearancePressed.BorderColor = System.Drawing.Color.Transparent;
            simpleButtonEdit.AppearancePressed.Options.UseBackColor = true;
            simpleButtonEdit.AppearancePressed.Options.UseBorderColor = true;
            simpleButtonEdit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            simpleButtonEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            simpleButtonEdit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonEdit.ImageOptions.SvgImage");
            simpleButtonEdit.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(simpleButtonEdit, "simpleButtonEdit");
            simpleButtonEdit.Name = "simpleButtonEdit";
            simpleButtonEdit.Click += simpleButtonEdit_Click;
            // 
            // lookUpEditHistory
            // 
            resources.ApplyResources(lookUpEditHistory, "lookUpEditHistory");
            lookUpEditHistory.Name = "lookUpEditHistory";
            lookUpEditHistory.Properties.Appearance.BackColor = System.Drawing.Color.White;
            lookUpEditHistory.Properties.Appearance.Options.UseBackColor = true;
            lookUpEditHistory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("lookUpEditHistory.Properties.Buttons")) });
            lookUpEditHistory.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditHistory.Properties.Columns"), resources.GetString("lookUpEditHistory.Properties.Columns1"), ((int)resources.GetObject("lookUpEditHistory.Properties.Columns2")), ((DevExpress.Utils.FormatType)resources.GetObject("lookUpEditHistory.Properties.Columns3")), resources.GetString("lookUpEditHistory.Properties.Columns4"), ((bool)resources.GetObject("lookUpEditHistory.Properties.Columns5")), ((DevExpress.Utils.HorzAlignment)resources.GetObject("lookUpEditHistory.Properties.Columns6")), ((DevExpress.Data.ColumnSortOrder)resources.GetObject("lookUpEditHistory.Properties.Columns7")), ((DevExpress.Utils.DefaultBoolean)resources.GetObject("lookUpEditHistory.Properties.Columns8"))), new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditHistory.Properties.Columns9"), resources.GetString("lookUpEditHistory.Properties.Columns10")) });
            lookUpEditHistory.Properties.DropDownRows = 5;
            lookUpEditHistory.Properties.NullText = resources.GetString("lookUpEditHistory.Properties.NullText");
            lookUpEditHistory.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
            lookUpEditHistory.Properties.ShowFooter = false;
            lookUpEditHistory.Properties.ShowHeader = false;
            lookUpEditHistory.Properties.ShowLines = false;
            lookUpEditHistory.EditValueChanged += lookUpEditHistory_EditValueChanged;
            lookUpEditHistory.CustomDisplayText += lookUpEditHistory_CustomDisplayText;
            // 
            // labelControlFrom
            // 
            resources.ApplyResources(labelControlFrom, "labelControlFrom");
            labelControlFrom.Name = "labelControlFrom";
            // 
            // labelControlTyp
            // 
            labelControlTyp.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlTyp.Appearance.Font");
            labelControlTyp.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlTyp, "labelControlTyp");
            labelControlTyp.Name = "labelControlTyp";
            // 
            // labelControlNr
            // 
            resources.ApplyResources(labelControlNr, "labelControlNr");
            labelControlNr.Name = "labelControlNr";
            // 
            // textEditNummer
            // 
            resources.ApplyResources(textEditNummer, "textEditNummer");
            textEditNummer.MenuManager = barManager1;
            textEditNummer.Name = "textEditNummer";
            // 
            // textEditSubnummer
            // 
            resources.ApplyResources(textEditSubnummer, "textEditSubnummer");
            textEditSubnummer.MenuManager = barManager1;
            textEditSubnummer.Name = "textEditSubnummer";
            // 
            // labelControlSubNr
            // 
            resources.ApplyResources(labelControlSubNr, "labelControlSubNr");
            labelControlSubNr.Name = "labelControlSubNr";
            // 
            // FakVerbandForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(labelControlSubNr);
            Controls.Add(textEditSubnummer);
            Controls.Add(textEditNummer);
            Controls.Add(labelControlNr);
            Controls.Add(labelControlTyp);
            Controls.Add(panelControl1);
            Controls.Add(comboBoxEditFakKanton);
            Controls.Add(labelControlFakKt);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "FakVerbandForm";
            ((System.ComponentModel.ISupportInitialize)comboBoxEditFakKanton.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)separatorControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchControl.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditArchAnzeigen.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlVersData).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewVersData).EndInit();
            ((System.ComponentModel.ISupportInitialize)lookUpEditHistory.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditNummer.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditSubnummer.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
