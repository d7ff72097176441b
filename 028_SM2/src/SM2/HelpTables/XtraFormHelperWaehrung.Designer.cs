using CommonsUI;
using DevExpress.XtraGrid.Columns;

namespace SM2.HelpTables
{
	partial class XtraFormHelperWaehrung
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormHelperWaehrung));
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar3 = new DevExpress.XtraBars.Bar();
			this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemAktual = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.gridViewWaehrung = new CommonsUI.GridViewWithExport();
			this.colEinheit = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colkey_waehrung = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colbezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTextEditBez0 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTextEditBez1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colbezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTextEditBez2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colbezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTextEditBez3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colkuerzel = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTextEditKz = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colKurs = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colVorgabe = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.gridControlGeneralWaehrung = new DevExpress.XtraGrid.GridControl();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
			this.gridView1 = new CommonsUI.GridViewWithExport();
			this.colbezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colkey_familienak = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemGridLookUpEditJahr = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
			this.repositoryItemGridLookUpEdit2View = new CommonsUI.GridViewWithExport();
			this.coljahr1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colkey_jahr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemGridLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
			this.gridView2 = new CommonsUI.GridViewWithExport();
			this.colkt = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colplz1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colort1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colland = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewWaehrung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBez0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBez1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBez2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBez3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditKz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlGeneralWaehrung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditJahr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit2View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			this.SuspendLayout();
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Images = this.imageList1;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItemAktual});
			this.barManager1.MaxItemId = 3;
			// 
			// bar3
			// 
			this.bar3.BarName = "Tools";
			this.bar3.DockCol = 0;
			this.bar3.DockRow = 0;
			this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonItem2, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonItemAktual, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu)});
			resources.ApplyResources(this.bar3, "bar3");
			// 
			// barButtonItem1
			// 
			resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
			this.barButtonItem1.Id = 0;
			this.barButtonItem1.ImageOptions.Image = global::SM2.Properties.Resources.Recurrence_16x16;
			this.barButtonItem1.Name = "barButtonItem1";
			// 
			// barButtonItem2
			// 
			resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
			this.barButtonItem2.Id = 1;
			this.barButtonItem2.ImageOptions.Image = global::SM2.Properties.Resources.Edit_16x16;
			this.barButtonItem2.Name = "barButtonItem2";
			// 
			// barButtonItemAktual
			// 
			resources.ApplyResources(this.barButtonItemAktual, "barButtonItemAktual");
			this.barButtonItemAktual.Id = 2;
			this.barButtonItemAktual.ImageOptions.Image = global::SM2.Properties.Resources.download_16x16;
			this.barButtonItemAktual.Name = "barButtonItemAktual";
			this.barButtonItemAktual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAktual_ItemClick);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
			this.barDockControlTop.Manager = this.barManager1;
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
			this.barDockControlBottom.Manager = this.barManager1;
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
			this.barDockControlLeft.Manager = this.barManager1;
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
			this.barDockControlRight.Manager = this.barManager1;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "directories_16x16.png");
			this.imageList1.Images.SetKeyName(1, "documents_16x16.png");
			this.imageList1.Images.SetKeyName(2, "add box_16x16.png");
			this.imageList1.Images.SetKeyName(3, "delete box_24x24.png");
			this.imageList1.Images.SetKeyName(4, "edit_16x16.png");
			this.imageList1.Images.SetKeyName(5, "forward_16x16.png");
			this.imageList1.Images.SetKeyName(6, "save 2_16x16.png");
			this.imageList1.Images.SetKeyName(7, "undo_16x16.png");
			// 
			// gridViewWaehrung
			// 
			this.gridViewWaehrung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEinheit,
            this.colkey_waehrung,
            this.colbezeichnung0,
            this.gridColumn1,
            this.colbezeichnung2,
            this.colbezeichnung3,
            this.colkuerzel,
            this.colKurs,
            this.colVorgabe});
			this.gridViewWaehrung.GridControl = this.gridControlGeneralWaehrung;
			this.gridViewWaehrung.Name = "gridViewWaehrung";
			this.gridViewWaehrung.OptionsBehavior.AllowIncrementalSearch = true;
			this.gridViewWaehrung.OptionsCustomization.AllowGroup = false;
			this.gridViewWaehrung.OptionsView.ColumnAutoWidth = false;
			this.gridViewWaehrung.OptionsView.ShowGroupPanel = false;
			this.gridViewWaehrung.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
			this.gridViewWaehrung.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewWaehrung_CellValueChanged);
			// 
			// colEinheit
			// 
			resources.ApplyResources(this.colEinheit, "colEinheit");
			this.colEinheit.FieldName = "Einheit";
			this.colEinheit.Name = "colEinheit";
			// 
			// colkey_waehrung
			// 
			this.colkey_waehrung.FieldName = "key_waehrung";
			this.colkey_waehrung.Name = "colkey_waehrung";
			// 
			// colbezeichnung0
			// 
			resources.ApplyResources(this.colbezeichnung0, "colbezeichnung0");
			this.colbezeichnung0.ColumnEdit = this.repositoryItemTextEditBez0;
			this.colbezeichnung0.FieldName = "bezeichnung0";
			this.colbezeichnung0.Name = "colbezeichnung0";
			// 
			// repositoryItemTextEditBez0
			// 
			resources.ApplyResources(this.repositoryItemTextEditBez0, "repositoryItemTextEditBez0");
			this.repositoryItemTextEditBez0.MaxLength = 50;
			this.repositoryItemTextEditBez0.Name = "repositoryItemTextEditBez0";
			// 
			// gridColumn1
			// 
			resources.ApplyResources(this.gridColumn1, "gridColumn1");
			this.gridColumn1.ColumnEdit = this.repositoryItemTextEditBez1;
			this.gridColumn1.FieldName = "bezeichnung1";
			this.gridColumn1.Name = "gridColumn1";
			// 
			// repositoryItemTextEditBez1
			// 
			resources.ApplyResources(this.repositoryItemTextEditBez1, "repositoryItemTextEditBez1");
			this.repositoryItemTextEditBez1.MaxLength = 50;
			this.repositoryItemTextEditBez1.Name = "repositoryItemTextEditBez1";
			// 
			// colbezeichnung2
			// 
			resources.ApplyResources(this.colbezeichnung2, "colbezeichnung2");
			this.colbezeichnung2.ColumnEdit = this.repositoryItemTextEditBez2;
			this.colbezeichnung2.FieldName = "bezeichnung2";
			this.colbezeichnung2.Name = "colbezeichnung2";
			// 
			// repositoryItemTextEditBez2
			// 
			resources.ApplyResources(this.repositoryItemTextEditBez2, "repositoryItemTextEditBez2");
			this.repositoryItemTextEditBez2.MaxLength = 50;
			this.repositoryItemTextEditBez2.Name = "repositoryItemTextEditBez2";
			// 
			// colbezeichnung3
			// 
			resources.ApplyResources(this.colbezeichnung3, "colbezeichnung3");
			this.colbezeichnung3.ColumnEdit = this.repositoryItemTextEditBez3;
			this.colbezeichnung3.FieldName = "bezeichnung3";
			this.colbezeichnung3.Name = "colbezeichnung3";
			// 
			// repositoryItemTextEditBez3
			// 
			resources.ApplyResources(this.repositoryItemTextEditBez3, "repositoryItemTextEditBez3");
			this.repositoryItemTextEditBez3.MaxLength = 50;
			this.repositoryItemTextEditBez3.Name = "repositoryItemTextEditBez3";
			// 
			// colkuerzel
			// 
			resources.ApplyResources(this.colkuerzel, "colkuerzel");
			this.colkuerzel.ColumnEdit = this.repositoryItemTextEditKz;
			this.colkuerzel.FieldName = "kuerzel";
			this.colkuerzel.Name = "colkuerzel";
			// 
			// repositoryItemTextEditKz
			// 
			resources.ApplyResources(this.repositoryItemTextEditKz, "repositoryItemTextEditKz");
			this.repositoryItemTextEditKz.MaxLength = 10;
			this.repositoryItemTextEditKz.Name = "repositoryItemTextEditKz";
			// 
			// colKurs
			// 
			resources.ApplyResources(this.colKurs, "colKurs");
			this.colKurs.FieldName = "Kurs";
			this.colKurs.Name = "colKurs";
			// 
			// colVorgabe
			// 
			resources.ApplyResources(this.colVorgabe, "colVorgabe");
			this.colVorgabe.ColumnEdit = this.repositoryItemCheckEdit2;
			this.colVorgabe.FieldName = "Vorgabe";
			this.colVorgabe.Name = "colVorgabe";
			// 
			// repositoryItemCheckEdit2
			// 
			resources.ApplyResources(this.repositoryItemCheckEdit2, "repositoryItemCheckEdit2");
			this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
			// 
			// gridControlGeneralWaehrung
			// 
			resources.ApplyResources(this.gridControlGeneralWaehrung, "gridControlGeneralWaehrung");
			this.gridControlGeneralWaehrung.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridControlGenerallHelper_EmbeddedNavigator_ButtonClick);
			this.gridControlGeneralWaehrung.MainView = this.gridViewWaehrung;
			this.gridControlGeneralWaehrung.Name = "gridControlGeneralWaehrung";
			this.gridControlGeneralWaehrung.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemGridLookUpEdit1,
            this.repositoryItemGridLookUpEditJahr,
            this.repositoryItemGridLookUpEdit2,
            this.repositoryItemCheckEdit2,
            this.repositoryItemTextEditKz,
            this.repositoryItemTextEditBez0,
            this.repositoryItemTextEditBez1,
            this.repositoryItemTextEditBez2,
            this.repositoryItemTextEditBez3});
			this.gridControlGeneralWaehrung.UseEmbeddedNavigator = true;
			this.gridControlGeneralWaehrung.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWaehrung});
			// 
			// repositoryItemCheckEdit1
			// 
			resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			this.repositoryItemCheckEdit1.ValueChecked = 1;
			this.repositoryItemCheckEdit1.ValueUnchecked = 0;
			// 
			// repositoryItemGridLookUpEdit1
			// 
			resources.ApplyResources(this.repositoryItemGridLookUpEdit1, "repositoryItemGridLookUpEdit1");
			this.repositoryItemGridLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemGridLookUpEdit1.Buttons"))))});
			this.repositoryItemGridLookUpEdit1.DisplayMember = "bezeichnung";
			this.repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
			this.repositoryItemGridLookUpEdit1.PopupView = this.gridView1;
			this.repositoryItemGridLookUpEdit1.ValueMember = "key_familienak";
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colbezeichnung1,
            this.colkey_familienak});
			this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// colbezeichnung1
			// 
			resources.ApplyResources(this.colbezeichnung1, "colbezeichnung1");
			this.colbezeichnung1.FieldName = "bezeichnung";
			this.colbezeichnung1.Name = "colbezeichnung1";
			this.colbezeichnung1.OptionsColumn.AllowEdit = false;
			// 
			// colkey_familienak
			// 
			this.colkey_familienak.FieldName = "key_familienak";
			this.colkey_familienak.Name = "colkey_familienak";
			// 
			// repositoryItemGridLookUpEditJahr
			// 
			resources.ApplyResources(this.repositoryItemGridLookUpEditJahr, "repositoryItemGridLookUpEditJahr");
			this.repositoryItemGridLookUpEditJahr.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemGridLookUpEditJahr.Buttons"))))});
			this.repositoryItemGridLookUpEditJahr.DisplayMember = "jahr";
			this.repositoryItemGridLookUpEditJahr.Name = "repositoryItemGridLookUpEditJahr";
			this.repositoryItemGridLookUpEditJahr.PopupView = this.repositoryItemGridLookUpEdit2View;
			this.repositoryItemGridLookUpEditJahr.ValueMember = "key_jahr";
			// 
			// repositoryItemGridLookUpEdit2View
			// 
			this.repositoryItemGridLookUpEdit2View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coljahr1,
            this.colkey_jahr});
			this.repositoryItemGridLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.repositoryItemGridLookUpEdit2View.Name = "repositoryItemGridLookUpEdit2View";
			this.repositoryItemGridLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.repositoryItemGridLookUpEdit2View.OptionsView.ShowGroupPanel = false;
			// 
			// coljahr1
			// 
			resources.ApplyResources(this.coljahr1, "coljahr1");
			this.coljahr1.FieldName = "jahr";
			this.coljahr1.Name = "coljahr1";
			this.coljahr1.OptionsColumn.AllowEdit = false;
			// 
			// colkey_jahr
			// 
			this.colkey_jahr.FieldName = "key_jahr";
			this.colkey_jahr.Name = "colkey_jahr";
			// 
			// repositoryItemGridLookUpEdit2
			// 
			resources.ApplyResources(this.repositoryItemGridLookUpEdit2, "repositoryItemGridLookUpEdit2");
			this.repositoryItemGridLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemGridLookUpEdit2.Buttons"))))});
			this.repositoryItemGridLookUpEdit2.DisplayMember = "ort";
			this.repositoryItemGridLookUpEdit2.Name = "repositoryItemGridLookUpEdit2";
			this.repositoryItemGridLookUpEdit2.PopupView = this.gridView2;
			this.repositoryItemGridLookUpEdit2.ValueMember = "This";
			// 
			// gridView2
			// 
			this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colkt,
            this.colplz1,
            this.colort1,
            this.colland});
			this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView2.Name = "gridView2";
			this.gridView2.OptionsBehavior.Editable = false;
			this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView2.OptionsView.ShowGroupPanel = false;
			// 
			// colkt
			// 
			resources.ApplyResources(this.colkt, "colkt");
			this.colkt.FieldName = "kt";
			this.colkt.Name = "colkt";
			// 
			// colplz1
			// 
			resources.ApplyResources(this.colplz1, "colplz1");
			this.colplz1.FieldName = "plz";
			this.colplz1.Name = "colplz1";
			// 
			// colort1
			// 
			resources.ApplyResources(this.colort1, "colort1");
			this.colort1.FieldName = "ort";
			this.colort1.Name = "colort1";
			// 
			// colland
			// 
			resources.ApplyResources(this.colland, "colland");
			this.colland.FieldName = "land";
			this.colland.Name = "colland";
			// 
			// XtraFormHelperWaehrung
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gridControlGeneralWaehrung);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "XtraFormHelperWaehrung";
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.XtraFormHelperWaehrung_Load);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewWaehrung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBez0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBez1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBez2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBez3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditKz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlGeneralWaehrung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditJahr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit2View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar3;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem2;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private System.Windows.Forms.ImageList imageList1;


		protected DevExpress.XtraGrid.GridControl gridControlGeneralWaehrung;
		private GridViewWithExport gridViewWaehrung;
		private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit2;
		private GridViewWithExport gridView2;
		private GridColumn colkt;
		private GridColumn colplz1;
		private GridColumn colort1;
		private GridColumn colland;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
		private GridViewWithExport gridView1;
		private GridColumn colbezeichnung1;
		private GridColumn colkey_familienak;
		private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEditJahr;
		private GridViewWithExport repositoryItemGridLookUpEdit2View;
		private GridColumn coljahr1;
		private GridColumn colkey_jahr;
		private GridColumn colkey_waehrung;
		private GridColumn colbezeichnung0;
		private GridColumn gridColumn1;
		private GridColumn colbezeichnung2;
		private GridColumn colbezeichnung3;
		private GridColumn colkuerzel;
		private GridColumn colKurs;
		private DevExpress.XtraBars.BarButtonItem barButtonItemAktual;
		private GridColumn colEinheit;
		private GridColumn colVorgabe;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditBez0;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditBez1;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditBez2;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditBez3;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditKz;
	}
}
