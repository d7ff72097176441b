namespace SM2.Forms
{
    partial class XtraFormSichten
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colkstnr;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colThis;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colkey;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnKEY_Kst;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colbezeichnung0;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colbezeichnung1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colbezeichnung2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colbezeichnung3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colbemerkungen;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colfromdate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltodate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colinsertdate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colinsertuser;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colinsertmachine;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colendstufe;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colfk_parent;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEdit;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUndo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUebertragen;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemObbenix;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colStartdatum;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEnddatum;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormSichten));
            this.colkstnr = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.colThis = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colkey = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnKEY_Kst = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colbezeichnung0 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colbezeichnung1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colbezeichnung2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colbezeichnung3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colbemerkungen = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colfromdate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.coltodate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colinsertdate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colinsertuser = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colinsertmachine = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colendstufe = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colfk_parent = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colStartdatum = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEnddatum = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUndo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUebertragen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemObbenix = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // colkstnr
            // 
            resources.ApplyResources(this.colkstnr, "colkstnr");
            this.colkstnr.FieldName = "kstnr";
            this.colkstnr.Name = "colkstnr";
            this.colkstnr.OptionsColumn.AllowEdit = false;
            this.colkstnr.OptionsColumn.ReadOnly = true;
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colThis,
            this.colkey,
            this.treeListColumnKEY_Kst,
            this.treeListColumn2,
            this.treeListColumn3,
            this.treeListColumn4,
            this.colkstnr,
            this.treeListColumn1,
            this.colbezeichnung0,
            this.colbezeichnung1,
            this.colbezeichnung2,
            this.colbezeichnung3,
            this.colbemerkungen,
            this.colfromdate,
            this.coltodate,
            this.colinsertdate,
            this.colinsertuser,
            this.colinsertmachine,
            this.colendstufe,
            this.colfk_parent,
            this.colStartdatum,
            this.colEnddatum});
            this.treeList1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.treeList1, "treeList1");
            this.treeList1.ImageIndexFieldName = "endstufe";
            this.treeList1.KeyFieldName = "Id";
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.PopulateServiceColumns = true;
            this.treeList1.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            this.treeList1.ParentFieldName = "fk_parent";
            this.treeList1.PreviewFieldName = "kstnr";
            this.treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.treeList1.SelectImageList = this.imageList1;
            this.treeList1.ValidateNode += new DevExpress.XtraTreeList.ValidateNodeEventHandler(this.treeList1_ValidateNode);
            // 
            // colThis
            // 
            this.colThis.FieldName = "This";
            this.colThis.Name = "colThis";
            this.colThis.OptionsColumn.ReadOnly = true;
            this.colThis.OptionsColumn.ShowInCustomizationForm = false;
            resources.ApplyResources(this.colThis, "colThis");
            // 
            // colkey
            // 
            this.colkey.FieldName = "key_kst";
            this.colkey.Name = "colkey";
            this.colkey.OptionsColumn.AllowEdit = false;
            this.colkey.OptionsColumn.ReadOnly = true;
            this.colkey.OptionsColumn.ShowInCustomizationForm = false;
            resources.ApplyResources(this.colkey, "colkey");
            // 
            // treeListColumnKEY_Kst
            // 
            this.treeListColumnKEY_Kst.FieldName = "key.key_kst";
            this.treeListColumnKEY_Kst.Name = "treeListColumnKEY_Kst";
            this.treeListColumnKEY_Kst.OptionsColumn.ShowInCustomizationForm = false;
            resources.ApplyResources(this.treeListColumnKEY_Kst, "treeListColumnKEY_Kst");
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.FieldName = "key.fk_lohnlauf";
            this.treeListColumn2.Name = "treeListColumn2";
            resources.ApplyResources(this.treeListColumn2, "treeListColumn2");
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.FieldName = "FK_Firma!";
            this.treeListColumn3.Name = "treeListColumn3";
            resources.ApplyResources(this.treeListColumn3, "treeListColumn3");
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.FieldName = "FK_Firma!Key";
            this.treeListColumn4.Name = "treeListColumn4";
            resources.ApplyResources(this.treeListColumn4, "treeListColumn4");
            // 
            // treeListColumn1
            // 
            resources.ApplyResources(this.treeListColumn1, "treeListColumn1");
            this.treeListColumn1.FieldName = "sichtweise";
            this.treeListColumn1.Name = "treeListColumn1";
            // 
            // colbezeichnung0
            // 
            resources.ApplyResources(this.colbezeichnung0, "colbezeichnung0");
            this.colbezeichnung0.FieldName = "bezeichnung0";
            this.colbezeichnung0.Name = "colbezeichnung0";
            this.colbezeichnung0.OptionsColumn.AllowEdit = false;
            this.colbezeichnung0.OptionsColumn.ReadOnly = true;
            // 
            // colbezeichnung1
            // 
            resources.ApplyResources(this.colbezeichnung1, "colbezeichnung1");
            this.colbezeichnung1.FieldName = "bezeichnung1";
            this.colbezeichnung1.Name = "colbezeichnung1";
            // 
            // colbezeichnung2
            // 
            resources.ApplyResources(this.colbezeichnung2, "colbezeichnung2");
            this.colbezeichnung2.FieldName = "bezeichnung2";
            this.colbezeichnung2.Name = "colbezeichnung2";
            // 
            // colbezeichnung3
            // 
            resources.ApplyResources(this.colbezeichnung3, "colbezeichnung3");
            this.colbezeichnung3.FieldName = "bezeichnung3";
            this.colbezeichnung3.Name = "colbezeichnung3";
            // 
            // colbemerkungen
            // 
            resources.ApplyResources(this.colbemerkungen, "colbemerkungen");
            this.colbemerkungen.FieldName = "bemerkungen";
            this.colbemerkungen.Name = "colbemerkungen";
            // 
            // colfromdate
            // 
            this.colfromdate.FieldName = "fromdate";
            this.colfromdate.Name = "colfromdate";
            resources.ApplyResources(this.colfromdate, "colfromdate");
            // 
            // coltodate
            // 
            this.coltodate.FieldName = "todate";
            this.coltodate.Name = "coltodate";
            resources.ApplyResources(this.coltodate, "coltodate");
            // 
            // colinsertdate
            // 
            this.colinsertdate.FieldName = "insertdate";
            this.colinsertdate.Name = "colinsertdate";
            this.colinsertdate.OptionsColumn.AllowEdit = false;
            this.colinsertdate.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.colinsertdate, "colinsertdate");
            // 
            // colinsertuser
            // 
            this.colinsertuser.FieldName = "insertuser";
            this.colinsertuser.Name = "colinsertuser";
            this.colinsertuser.OptionsColumn.AllowEdit = false;
            this.colinsertuser.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.colinsertuser, "colinsertuser");
            // 
            // colinsertmachine
            // 
            this.colinsertmachine.FieldName = "insertmachine";
            this.colinsertmachine.Name = "colinsertmachine";
            this.colinsertmachine.OptionsColumn.AllowEdit = false;
            this.colinsertmachine.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.colinsertmachine, "colinsertmachine");
            // 
            // colendstufe
            // 
            resources.ApplyResources(this.colendstufe, "colendstufe");
            this.colendstufe.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colendstufe.FieldName = "endstufe";
            this.colendstufe.Name = "colendstufe";
            // 
            // repositoryItemCheckEdit2
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit2, "repositoryItemCheckEdit2");
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = 1;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0;
            // 
            // colfk_parent
            // 
            this.colfk_parent.FieldName = "fk_parent";
            this.colfk_parent.Name = "colfk_parent";
            this.colfk_parent.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colStartdatum
            // 
            resources.ApplyResources(this.colStartdatum, "colStartdatum");
            this.colStartdatum.FieldName = "Startdatum";
            this.colStartdatum.Format.FormatString = "d";
            this.colStartdatum.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colStartdatum.Name = "colStartdatum";
            // 
            // colEnddatum
            // 
            resources.ApplyResources(this.colEnddatum, "colEnddatum");
            this.colEnddatum.FieldName = "Enddatum";
            this.colEnddatum.Format.FormatString = "d";
            this.colEnddatum.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colEnddatum.Name = "colEnddatum";
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 1;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;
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
            this.imageList1.Images.SetKeyName(8, "Obbenix_32x32_32bit.ico");
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(this.barButtonItemDelete, "barButtonItemDelete");
            this.barButtonItemDelete.Id = 1;
            this.barButtonItemDelete.ImageOptions.Image = global::SM2.Properties.Resources.Delete_16x16;
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
            // 
            // barButtonItemAdd
            // 
            resources.ApplyResources(this.barButtonItemAdd, "barButtonItemAdd");
            this.barButtonItemAdd.Id = 0;
            this.barButtonItemAdd.ImageOptions.Image = global::SM2.Properties.Resources.Add_16x16;
            this.barButtonItemAdd.Name = "barButtonItemAdd";
            this.barButtonItemAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAdd_ItemClick);
            // 
            // barButtonItemEdit
            // 
            resources.ApplyResources(this.barButtonItemEdit, "barButtonItemEdit");
            this.barButtonItemEdit.Id = 6;
            this.barButtonItemEdit.ImageOptions.Image = global::SM2.Properties.Resources.Edit_16x16;
            this.barButtonItemEdit.Name = "barButtonItemEdit";
            this.barButtonItemEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEdit_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEdit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSave, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemUndo, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemUebertragen, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemObbenix, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // barButtonItemSave
            // 
            resources.ApplyResources(this.barButtonItemSave, "barButtonItemSave");
            this.barButtonItemSave.Id = 4;
            this.barButtonItemSave.ImageOptions.Image = global::SM2.Properties.Resources.save_16x16;
            this.barButtonItemSave.Name = "barButtonItemSave";
            this.barButtonItemSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemUndo
            // 
            resources.ApplyResources(this.barButtonItemUndo, "barButtonItemUndo");
            this.barButtonItemUndo.Id = 5;
            this.barButtonItemUndo.ImageOptions.Image = global::SM2.Properties.Resources.Undo_16x16;
            this.barButtonItemUndo.Name = "barButtonItemUndo";
            this.barButtonItemUndo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemUebertragen
            // 
            resources.ApplyResources(this.barButtonItemUebertragen, "barButtonItemUebertragen");
            this.barButtonItemUebertragen.Id = 3;
            this.barButtonItemUebertragen.ImageOptions.Image = global::SM2.Properties.Resources.Recurrence_16x16;
            this.barButtonItemUebertragen.Name = "barButtonItemUebertragen";
            this.barButtonItemUebertragen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUebertragen_ItemClick);
            // 
            // barButtonItemObbenix
            // 
            resources.ApplyResources(this.barButtonItemObbenix, "barButtonItemObbenix");
            this.barButtonItemObbenix.Id = 7;
            this.barButtonItemObbenix.ImageOptions.Image = global::SM2.Properties.Resources.download_16x16;
            this.barButtonItemObbenix.Name = "barButtonItemObbenix";
            this.barButtonItemObbenix.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemObbenix_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemAdd,
            this.barButtonItemDelete,
            this.barButtonItemUebertragen,
            this.barButtonItemSave,
            this.barButtonItemUndo,
            this.barButtonItemEdit,
            this.barButtonItemObbenix});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 8;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar3, "bar3");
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
            // popupMenu1
            // 
            this.popupMenu1.Name = "popupMenu1";
            // 
            // XtraFormSichten
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeList1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "XtraFormSichten";
            this.ShowIcon = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormSichten_FormClosed);
            this.Load += new System.EventHandler(this.XtraFormSichten_Load);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
