namespace SM2.Forms
{
    partial class XtraFormFibuKonto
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormFibuKonto));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeListFibu = new DevExpress.XtraTreeList.TreeList();
            this.colThis = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colkey = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnKey_fibu = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colfibukontonr = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colbezeichnung0 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colbezeichnung1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colbezeichnung2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colbezeichnung3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colkontotyp = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colkontoart = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colWaehrung = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn7 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn8 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colkstaktiv = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colbemerkung = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cols3aktiv = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cols4aktiv = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colfromdate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.coltodate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colinsertdate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colinsertuser = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colinsertmachine = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnEndstufe = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.memoEditBemerkung = new DevExpress.XtraEditors.MemoEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUndo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUebertragen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemObbenix = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit3Sicht = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2Sicht = new DevExpress.XtraEditors.CheckEdit();
            this.xtraUserControlWaehrung1 = new SM2.UserControls.XtraUserControlWaehrung();
            this.textEditBez3 = new DevExpress.XtraEditors.TextEdit();
            this.textEditBez2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditBez1 = new DevExpress.XtraEditors.TextEdit();
            this.textEditBez0 = new DevExpress.XtraEditors.TextEdit();
            this.textEditFibuKontoNr = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemStandardanlegen = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListFibu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditBemerkung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3Sicht.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2Sicht.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBez3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBez2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBez1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBez0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFibuKontoNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.treeListFibu);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            this.splitContainerControl1.Panel2.Controls.Add(this.memoEditBemerkung);
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraUserControlWaehrung1);
            this.splitContainerControl1.Panel2.Controls.Add(this.textEditBez3);
            this.splitContainerControl1.Panel2.Controls.Add(this.textEditBez2);
            this.splitContainerControl1.Panel2.Controls.Add(this.textEditBez1);
            this.splitContainerControl1.Panel2.Controls.Add(this.textEditBez0);
            this.splitContainerControl1.Panel2.Controls.Add(this.textEditFibuKontoNr);
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControl6);
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControl5);
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControl4);
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControl3);
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControl2);
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControl1);
            this.splitContainerControl1.Panel2.MinSize = 380;
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 398;
            // 
            // treeListFibu
            // 
            this.treeListFibu.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colThis,
            this.colkey,
            this.treeListColumnKey_fibu,
            this.colfibukontonr,
            this.colbezeichnung0,
            this.colbezeichnung1,
            this.colbezeichnung2,
            this.colbezeichnung3,
            this.colkontotyp,
            this.colkontoart,
            this.colWaehrung,
            this.treeListColumn6,
            this.treeListColumn7,
            this.treeListColumn8,
            this.colkstaktiv,
            this.colbemerkung,
            this.cols3aktiv,
            this.cols4aktiv,
            this.colfromdate,
            this.coltodate,
            this.colinsertdate,
            this.colinsertuser,
            this.colinsertmachine,
            this.treeListColumnEndstufe});
            this.treeListFibu.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.treeListFibu, "treeListFibu");
            this.treeListFibu.ImageIndexFieldName = "endstufe";
            this.treeListFibu.KeyFieldName = "key_konto";
            this.treeListFibu.Name = "treeListFibu";
            this.treeListFibu.OptionsBehavior.Editable = false;
            this.treeListFibu.ParentFieldName = "fk_parent";
            this.treeListFibu.PreviewFieldName = "fibukontonr";
            this.treeListFibu.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.treeListFibu.SelectImageList = this.imageList1;
            this.treeListFibu.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListFibu_FocusedNodeChanged);
            // 
            // colThis
            // 
            this.colThis.FieldName = "This";
            this.colThis.Name = "colThis";
            this.colThis.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.colThis, "colThis");
            // 
            // colkey
            // 
            this.colkey.FieldName = "key";
            this.colkey.Name = "colkey";
            resources.ApplyResources(this.colkey, "colkey");
            // 
            // treeListColumnKey_fibu
            // 
            this.treeListColumnKey_fibu.FieldName = "key_konto";
            this.treeListColumnKey_fibu.Name = "treeListColumnKey_fibu";
            resources.ApplyResources(this.treeListColumnKey_fibu, "treeListColumnKey_fibu");
            // 
            // colfibukontonr
            // 
            resources.ApplyResources(this.colfibukontonr, "colfibukontonr");
            this.colfibukontonr.FieldName = "fibukontonr";
            this.colfibukontonr.Name = "colfibukontonr";
            // 
            // colbezeichnung0
            // 
            resources.ApplyResources(this.colbezeichnung0, "colbezeichnung0");
            this.colbezeichnung0.FieldName = "bezeichnung0";
            this.colbezeichnung0.Name = "colbezeichnung0";
            // 
            // colbezeichnung1
            // 
            this.colbezeichnung1.FieldName = "bezeichnung1";
            this.colbezeichnung1.Name = "colbezeichnung1";
            resources.ApplyResources(this.colbezeichnung1, "colbezeichnung1");
            // 
            // colbezeichnung2
            // 
            this.colbezeichnung2.FieldName = "bezeichnung2";
            this.colbezeichnung2.Name = "colbezeichnung2";
            resources.ApplyResources(this.colbezeichnung2, "colbezeichnung2");
            // 
            // colbezeichnung3
            // 
            this.colbezeichnung3.FieldName = "bezeichnung3";
            this.colbezeichnung3.Name = "colbezeichnung3";
            resources.ApplyResources(this.colbezeichnung3, "colbezeichnung3");
            // 
            // colkontotyp
            // 
            this.colkontotyp.FieldName = "kontotyp";
            this.colkontotyp.Name = "colkontotyp";
            resources.ApplyResources(this.colkontotyp, "colkontotyp");
            // 
            // colkontoart
            // 
            this.colkontoart.FieldName = "kontoart";
            this.colkontoart.Name = "colkontoart";
            resources.ApplyResources(this.colkontoart, "colkontoart");
            // 
            // colWaehrung
            // 
            this.colWaehrung.FieldName = "fk_waehrung";
            this.colWaehrung.Name = "colWaehrung";
            resources.ApplyResources(this.colWaehrung, "colWaehrung");
            // 
            // treeListColumn6
            // 
            this.treeListColumn6.FieldName = "fk_waehrung!Key";
            this.treeListColumn6.Name = "treeListColumn6";
            resources.ApplyResources(this.treeListColumn6, "treeListColumn6");
            // 
            // treeListColumn7
            // 
            this.treeListColumn7.FieldName = "fk_mwst!";
            this.treeListColumn7.Name = "treeListColumn7";
            resources.ApplyResources(this.treeListColumn7, "treeListColumn7");
            // 
            // treeListColumn8
            // 
            this.treeListColumn8.FieldName = "fk_mwst!Key";
            this.treeListColumn8.Name = "treeListColumn8";
            resources.ApplyResources(this.treeListColumn8, "treeListColumn8");
            // 
            // colkstaktiv
            // 
            this.colkstaktiv.FieldName = "kstaktiv";
            this.colkstaktiv.Name = "colkstaktiv";
            resources.ApplyResources(this.colkstaktiv, "colkstaktiv");
            // 
            // colbemerkung
            // 
            this.colbemerkung.FieldName = "bemerkung";
            this.colbemerkung.Name = "colbemerkung";
            resources.ApplyResources(this.colbemerkung, "colbemerkung");
            // 
            // cols3aktiv
            // 
            this.cols3aktiv.FieldName = "s3aktiv";
            this.cols3aktiv.Name = "cols3aktiv";
            resources.ApplyResources(this.cols3aktiv, "cols3aktiv");
            // 
            // cols4aktiv
            // 
            this.cols4aktiv.FieldName = "s4aktiv";
            this.cols4aktiv.Name = "cols4aktiv";
            resources.ApplyResources(this.cols4aktiv, "cols4aktiv");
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
            resources.ApplyResources(this.colinsertdate, "colinsertdate");
            // 
            // colinsertuser
            // 
            this.colinsertuser.FieldName = "insertuser";
            this.colinsertuser.Name = "colinsertuser";
            resources.ApplyResources(this.colinsertuser, "colinsertuser");
            // 
            // colinsertmachine
            // 
            this.colinsertmachine.FieldName = "insertmachine";
            this.colinsertmachine.Name = "colinsertmachine";
            resources.ApplyResources(this.colinsertmachine, "colinsertmachine");
            // 
            // treeListColumnEndstufe
            // 
            resources.ApplyResources(this.treeListColumnEndstufe, "treeListColumnEndstufe");
            this.treeListColumnEndstufe.FieldName = "endstufe";
            this.treeListColumnEndstufe.Name = "treeListColumnEndstufe";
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
            // memoEditBemerkung
            // 
            resources.ApplyResources(this.memoEditBemerkung, "memoEditBemerkung");
            this.memoEditBemerkung.MenuManager = this.barManager1;
            this.memoEditBemerkung.Name = "memoEditBemerkung";
            this.memoEditBemerkung.Modified += new System.EventHandler(this.textEditFibuKontoNr_Modified);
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
            this.barButtonItemObbenix,
            this.barButtonItemStandardanlegen});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 8;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSave, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemUndo, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemUebertragen, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemObbenix, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemStandardanlegen, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // barButtonItemAdd
            // 
            resources.ApplyResources(this.barButtonItemAdd, "barButtonItemAdd");
            this.barButtonItemAdd.Id = 0;
            this.barButtonItemAdd.ImageOptions.Image = global::SM2.Properties.Resources.Add_16x16;
            this.barButtonItemAdd.Name = "barButtonItemAdd";
            this.barButtonItemAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAdd_ItemClick);
            // 
            // barButtonItemSave
            // 
            resources.ApplyResources(this.barButtonItemSave, "barButtonItemSave");
            this.barButtonItemSave.Id = 4;
            this.barButtonItemSave.ImageOptions.Image = global::SM2.Properties.Resources.save_16x16;
            this.barButtonItemSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.barButtonItemSave.Name = "barButtonItemSave";
            this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
            // 
            // barButtonItemUndo
            // 
            resources.ApplyResources(this.barButtonItemUndo, "barButtonItemUndo");
            this.barButtonItemUndo.Id = 5;
            this.barButtonItemUndo.ImageOptions.Image = global::SM2.Properties.Resources.Undo_16x16;
            this.barButtonItemUndo.Name = "barButtonItemUndo";
            this.barButtonItemUndo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUndo_ItemClick);
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(this.barButtonItemDelete, "barButtonItemDelete");
            this.barButtonItemDelete.Id = 1;
            this.barButtonItemDelete.ImageOptions.Image = global::SM2.Properties.Resources.Delete_16x16;
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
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
            this.barButtonItemObbenix.Id = 6;
            this.barButtonItemObbenix.ImageOptions.Image = global::SM2.Properties.Resources.movedown_16x16;
            this.barButtonItemObbenix.ImageOptions.LargeImage = global::SM2.Properties.Resources.movedown_32x32;
            this.barButtonItemObbenix.Name = "barButtonItemObbenix";
            this.barButtonItemObbenix.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemObbenix_ItemClick);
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
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Controls.Add(this.checkEdit3Sicht);
            this.groupControl1.Controls.Add(this.checkEdit2Sicht);
            this.groupControl1.Name = "groupControl1";
            // 
            // checkEdit3Sicht
            // 
            resources.ApplyResources(this.checkEdit3Sicht, "checkEdit3Sicht");
            this.checkEdit3Sicht.Name = "checkEdit3Sicht";
            this.checkEdit3Sicht.Properties.AutoWidth = true;
            this.checkEdit3Sicht.Properties.Caption = resources.GetString("checkEdit3Sicht.Properties.Caption");
            this.checkEdit3Sicht.Modified += new System.EventHandler(this.textEditFibuKontoNr_Modified);
            // 
            // checkEdit2Sicht
            // 
            resources.ApplyResources(this.checkEdit2Sicht, "checkEdit2Sicht");
            this.checkEdit2Sicht.MenuManager = this.barManager1;
            this.checkEdit2Sicht.Name = "checkEdit2Sicht";
            this.checkEdit2Sicht.Properties.AutoWidth = true;
            this.checkEdit2Sicht.Properties.Caption = resources.GetString("checkEdit2Sicht.Properties.Caption");
            this.checkEdit2Sicht.Modified += new System.EventHandler(this.textEditFibuKontoNr_Modified);
            // 
            // xtraUserControlWaehrung1
            // 
            resources.ApplyResources(this.xtraUserControlWaehrung1, "xtraUserControlWaehrung1");
            this.xtraUserControlWaehrung1.Name = "xtraUserControlWaehrung1";
            // 
            // textEditBez3
            // 
            resources.ApplyResources(this.textEditBez3, "textEditBez3");
            this.textEditBez3.Name = "textEditBez3";
            this.textEditBez3.Modified += new System.EventHandler(this.textEditFibuKontoNr_Modified);
            // 
            // textEditBez2
            // 
            resources.ApplyResources(this.textEditBez2, "textEditBez2");
            this.textEditBez2.Name = "textEditBez2";
            this.textEditBez2.Modified += new System.EventHandler(this.textEditFibuKontoNr_Modified);
            // 
            // textEditBez1
            // 
            resources.ApplyResources(this.textEditBez1, "textEditBez1");
            this.textEditBez1.Name = "textEditBez1";
            this.textEditBez1.Modified += new System.EventHandler(this.textEditFibuKontoNr_Modified);
            // 
            // textEditBez0
            // 
            resources.ApplyResources(this.textEditBez0, "textEditBez0");
            this.textEditBez0.Name = "textEditBez0";
            this.textEditBez0.Modified += new System.EventHandler(this.textEditFibuKontoNr_Modified);
            // 
            // textEditFibuKontoNr
            // 
            resources.ApplyResources(this.textEditFibuKontoNr, "textEditFibuKontoNr");
            this.textEditFibuKontoNr.MenuManager = this.barManager1;
            this.textEditFibuKontoNr.Name = "textEditFibuKontoNr";
            this.textEditFibuKontoNr.Modified += new System.EventHandler(this.textEditFibuKontoNr_Modified);
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // popupMenu1
            // 
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barButtonItemStandardanlegen
            // 
            resources.ApplyResources(this.barButtonItemStandardanlegen, "barButtonItemStandardanlegen");
            this.barButtonItemStandardanlegen.Id = 7;
            this.barButtonItemStandardanlegen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem1.ImageOptions.SvgImage")));
            this.barButtonItemStandardanlegen.Name = "barButtonItemStandardanlegen";
            this.barButtonItemStandardanlegen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemStandardanlegen_ItemClick);
            // 
            // XtraFormFibuKonto
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "XtraFormFibuKonto";
            this.ShowIcon = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormFibuKonto_FormClosed);
            this.Load += new System.EventHandler(this.XtraFormFibuKonto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListFibu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditBemerkung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3Sicht.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2Sicht.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBez3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBez2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBez1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBez0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFibuKontoNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTreeList.TreeList treeListFibu;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colThis;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colkey;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnKey_fibu;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colfibukontonr;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colbezeichnung0;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colbezeichnung1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colbezeichnung2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colbezeichnung3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colkontotyp;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colkontoart;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colWaehrung;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn7;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn8;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colkstaktiv;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colbemerkung;
        private DevExpress.XtraTreeList.Columns.TreeListColumn cols3aktiv;
        private DevExpress.XtraTreeList.Columns.TreeListColumn cols4aktiv;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colfromdate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltodate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colinsertdate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colinsertuser;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colinsertmachine;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUebertragen;
        private DevExpress.XtraEditors.TextEdit textEditBez3;
        private DevExpress.XtraEditors.TextEdit textEditBez2;
        private DevExpress.XtraEditors.TextEdit textEditBez1;
        private DevExpress.XtraEditors.TextEdit textEditBez0;
        private DevExpress.XtraEditors.TextEdit textEditFibuKontoNr;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private SM2.UserControls.XtraUserControlWaehrung xtraUserControlWaehrung1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit checkEdit3Sicht;
        private DevExpress.XtraEditors.CheckEdit checkEdit2Sicht;
        private DevExpress.XtraEditors.MemoEdit memoEditBemerkung;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUndo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnEndstufe;
        private DevExpress.XtraBars.BarButtonItem barButtonItemObbenix;
        private DevExpress.XtraBars.BarButtonItem barButtonItemStandardanlegen;
    }
}
