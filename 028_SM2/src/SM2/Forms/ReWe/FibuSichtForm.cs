/*
 * The chart of accounts (view 1) of the current payroll run as a tree, written like KostenstelleSichtForm: accounts are
 * added, edited (FibuKontoEditDialog) and deleted here unless the run is already assigned; with the accounting
 * interface active they are imported from the accounting program instead. A new chart can start from the standard
 * chart. Every change is handed on to the later runs that are not assigned yet.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Dialogs;
using SM2.Properties;
using SM2.UIModel;

namespace SM2.Forms.ReWe
{
    using Optionen = SM2.BIZ.Optionen;

    /// <summary>
    /// Formular für die Wartung des Kontenplans (Sicht Buchhaltung)
    /// </summary>
    internal class FibuSichtForm : ModelControlBase<ReWeModel>
    {
        /// <summary>
        /// Set in ToUI from IstLLKontiert for the current run; while true, add, edit, delete,
        /// import and the standard chart are disabled and the view columns are locked.
        /// </summary>
        private bool _istKontiert;
        /// <summary>
        /// Taken from the ObbenixAktiv option; it decides between the manual buttons and the import
        /// button, and whether the structure can be edited at all.
        /// </summary>
        private bool _fibuAktiv;
        /// <summary>
        /// Key of the current payroll run, read in ToUI; a value of 0 or less means no run, and
        /// LoadData then returns an empty list.
        /// </summary>
        private int _llKey;

        private readonly FibuConfigBasis _fibuConfigBasisDao = Bootstrapper.GetInstance<FibuConfigBasis>();
        private readonly FibuKonto _fibuKontoDao = Bootstrapper.GetInstance<FibuKonto>();
        private readonly Optionen _optionenDao = Bootstrapper.GetInstance<Optionen>();
        private readonly IFibuGateway _fibuGateway = Bootstrapper.GetInstance<IFibuGateway>();

        private readonly CommonsUI.Controllers.TreeList.TreeListWithActionsController<FibuKontoStruct> _treeListController;

        public FibuSichtForm()
        {
            InitializeComponent();

            // The chain wires the toolbar buttons to AddKonto, DoEdit and Delete and uses LoadData
            // as the data source; Initialize ends the chain, and the cast gives back the concrete
            // controller type.
            _treeListController = (CommonsUI.Controllers.TreeList.TreeListWithActionsController<FibuKontoStruct>)new CommonsUI.Controllers.TreeList.TreeListWithActionsController<FibuKontoStruct>(
                treeList1, SessionManager.Current.LoggedInUser.Loginname)
                .InsertAction(barButtonItemAdd, AddKonto)
                .EditAction(barButtonItemEdit, DoEdit)
                .DeleteAction(barButtonItemDel, Delete)
                .UseI18nViewDecorator(x =>
                {
                    x.UseI18nBezeichnung();
                })
                .FocusedRowChangedAction((node, item) =>
                {
                    // ToUI never sets barButtonItemEdit.Enabled, so this is where editing gets
                    // locked; the lock is applied again each time the focused row changes.
                    barButtonItemEdit.Enabled = !_istKontiert;
                    barButtonItemAdd.Enabled = !_istKontiert;
                    barButtonItemDel.Enabled = !_istKontiert;
                })
                .CellValueChangedAction((item, e) =>
                {
                    // In-place changes to the check columns are saved at once, which also hands
                    // them on to later runs, and the node is then redrawn.
                    Save(item);
                    treeList1.RefreshNode(e.Node);
                })
                .GetStateImageAction((item, e) =>
                {
                    // The indexes follow the order of svgImageCollection1: 1 for a leaf account, 0
                    // for an expanded group and 2 for a collapsed one.
                    if (item.IstEndstufe)
                    {
                        e.NodeImageIndex = 1;
                    }
                    else
                    {
                        e.NodeImageIndex = e.Node.Expanded ? 0 : 2;
                    }
                })
                .ValidateNodeAction((item, e) =>
                {
                    // The number is checked against the accounts of run _llKey, passing the node's
                    // own key; a hit rejects the node with the error text.
                    if (FibuKonto.CheckHatDuplicateKontoNr(_llKey, item.fibukontonr, item.key_konto))
                    {
                        e.ErrorText = Resources.XtraFormFibuKonto_barButtonItemSave_ItemClick_Konto_Nr__bereits_vorhanden;
                        e.Valid = false;
                    }
                })
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .RefreshButton(simpleButtonRefresh)
                .RowCountControl(treeListRowCountControl1)
                .DataSourceAction(LoadData)
                .Initialize();
        }

        /// <summary>
        /// The three state fields must be set first, because the button states below and LoadData,
        /// called by Refresh, depend on them.
        /// </summary>
        public override void ToUI(ReWeModel model)
        {
            _llKey = Lohnlauf.AktuellerKey;
            _fibuAktiv = _optionenDao.DataStru().ObbenixAktiv;
            _istKontiert = _fibuConfigBasisDao.IstLLKontiert(_llKey);

            labelControlWarn.Text = Resources.XtraFormKostenStelleStamm_XtraFormKostenStelle_Shown_;
            labelControlWarn.Visible = _istKontiert;
            barButtonItemAdd.Enabled = !_istKontiert;
            barButtonItemDel.Enabled = !_istKontiert;
            // With the accounting interface active, Add, Edit, Delete and Standard are hidden and
            // only Import is shown; without it, it is the other way round.
            barButtonItemAdd.Visibility = _fibuAktiv ? BarItemVisibility.Never : BarItemVisibility.Always;
            barButtonItemEdit.Visibility = _fibuAktiv ? BarItemVisibility.Never : BarItemVisibility.Always;
            barButtonItemDel.Visibility = _fibuAktiv ? BarItemVisibility.Never : BarItemVisibility.Always;
            barButtonItemImport.Visibility = _fibuAktiv ? BarItemVisibility.Always : BarItemVisibility.Never;
            barButtonItemImport.Enabled = !_istKontiert;
            barButtonItemStandard.Visibility = _fibuAktiv ? BarItemVisibility.Never : BarItemVisibility.Always;
            // The structure is editable only when the interface is off and the run is not
            // assigned.
            ToggleColumnEditing(!_fibuAktiv && !_istKontiert);

            _treeListController.Refresh();
            // The standard chart is offered only for an unassigned, existing run with at most one
            // account; for example 0 or 1 accounts enable it, 2 disable it.
            barButtonItemStandard.Enabled = !_istKontiert && _llKey > 0 && _fibuKontoDao.DataList(_llKey).Count <= 1;
        }

        private void ToggleColumnEditing(bool editable)
        {
            // Endstufe and dragging follow the combined flag, while the two view columns are
            // locked only by assignment, so they stay editable with the interface active; number
            // and designation can never be edited in place, only through the dialog.
            colEndStufe.OptionsColumn.AllowEdit = editable;
            colkstaktiv.OptionsColumn.AllowEdit = !_istKontiert;
            cols3aktiv.OptionsColumn.AllowEdit = !_istKontiert;
            colfibukontonr.OptionsColumn.AllowEdit = false;
            colbezeichnung0.OptionsColumn.AllowEdit = false;
            treeList1.OptionsDragAndDrop.DragNodesMode = editable ? DragNodesMode.Single : DragNodesMode.None;
        }

        private List<FibuKontoStruct> LoadData()
        {
            // No DAO call is made without a valid run key.
            return _llKey <= 0 ? new List<FibuKontoStruct>() : _fibuKontoDao.DataList(_llKey);
        }

        private void Uebertragen()
        {
            // Called after every save, delete, import and standard-chart load, so that later
            // unassigned runs follow the current chart.
            FibuKonto.AufAlleUebertragen(_llKey);
        }

        private FibuKontoStruct AddKonto()
        {
            // The new account is placed next to a focused leaf, under the leaf's own parent; with
            // a group focused it goes under that group, and with nothing focused it gets fk_parent
            // 0. For example, a focused leaf with fk_parent 7 gives the new account fk_parent 7.
            var parent = treeList1.FocusedNode != null ? treeList1.GetRow(treeList1.FocusedNode.Id) as FibuKontoStruct : null;
            var dlg = new FibuKontoEditDialog
            {
                LLKey = _llKey,
                Model = new FibuKontoStruct
                {
                    key_konto = _fibuKontoDao.GetUniqueKey(),
                    fk_lohnlauf = _llKey,
                    fk_parent = parent == null ? 0 : parent.IstEndstufe ? parent.fk_parent : parent.key_konto,
                    endstufe = 1,
                    kstaktiv = 1
                }
            };
            // On cancel nothing is saved and null is returned.
            if (dlg.ShowDialog() != DialogResult.OK)
                return null;
            try
            {
                // If Save throws, Uebertragen is skipped, the error is shown and null is returned.
                _fibuKontoDao.Save(_llKey, dlg.Model);
                Uebertragen();
                return dlg.Model;
            }
            catch (Exception ex)
            {
                CommonsUI.NotificationHandler.ShowError(this, string.Format(Resources.XtraFormFibuKonto_barButtonItemSave_ItemClick_Fehler_bei_Fibukonto_speichern___0_, ex.Message));
                return null;
            }
        }

        private void DoEdit(FibuKontoStruct model)
        {
            // The dialog works on a copy, so cancelling leaves the row in the tree unchanged.
            var dlg = new FibuKontoEditDialog { LLKey = _llKey, Model = model.Copy() };
            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            Save(dlg.Model);
        }

        private void Save(FibuKontoStruct model)
        {
            try
            {
                // Used both for dialog edits and for in-place cell changes; errors are shown and
                // not rethrown, and Uebertragen runs only after a successful save.
                _fibuKontoDao.Save(_llKey, model);
                Uebertragen();
            }
            catch (Exception ex)
            {
                CommonsUI.NotificationHandler.ShowError(this, string.Format(Resources.XtraFormFibuKonto_barButtonItemSave_ItemClick_Fehler_bei_Fibukonto_speichern___0_, ex.Message));
            }
        }

        private void Delete(FibuKontoStruct model)
        {
            // Unlike Save, there is no try/catch here, so DAO errors pass on to the caller.
            _fibuKontoDao.Delete(_llKey, model.key_konto);
            Uebertragen();
        }

        private void barButtonItemImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing is imported unless the user answers Yes.
            if (XtraMessageBox.Show(Resources.XtraFormFibuKonto_barButtonItemObbenix_ItemClick_confirm_delete, "Import",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The callbacks, in order: a stop message naming the fiscal year that the accounting
            // program does not have, an error message, then the run key, and finally a success
            // step that hands the chart on and reloads the form through ToUI.
            _fibuGateway.FibuKontoImport(
                jahr => XtraMessageBox.Show(string.Format(Resources.XtraFormFibuKonto_barButtonItemObbenix_ItemClick_Das_Geschäftsjahr__0__in_der_Fibu_exisiert_nicht_, jahr),
                    "Import", MessageBoxButtons.OK, MessageBoxIcon.Stop),
                ex => CommonsUI.NotificationHandler.ShowError(this, string.Format(Resources.XtraFormFibuKonto_barButtonItemObbenix_ItemClick_Fehler_beim_importieren___0__, ex.Message)),
                _llKey,
                () =>
                {
                    Uebertragen();
                    ToUI(Current);
                });
        }

        private void barButtonItemStandard_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The import and the hand-on run as a UIAction under the main form, captioned with the
            // button text; the post-process ToUI reloads the tree and, once more than one account
            // exists, disables this button.
            new CommonsUI.UIAction(FormUtils.MainForm, barButtonItemStandard.Caption, args =>
                {
                    _fibuKontoDao.ImportStandardKontoplan(_llKey);
                    Uebertragen();
                })
                .PostProcess(args => ToUI(Current))
                .Execute();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colfibukontonr;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colbezeichnung0;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colbezeichnung1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colbezeichnung2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colbezeichnung3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colkstaktiv;
        private DevExpress.XtraTreeList.Columns.TreeListColumn cols3aktiv;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colbemerkung;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEndStufe;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditEndstufe;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditSicht;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private SearchControl searchControl1;
        private LabelControl labelControlWarn;
        private SimpleButton simpleButtonCustomizeColums;
        private SimpleButton simpleButtonRefresh;
        private BarManager barManager1;
        private Bar bar2;
        private BarButtonItem barButtonItemAdd;
        private BarButtonItem barButtonItemEdit;
        private BarButtonItem barButtonItemDel;
        private BarButtonItem barButtonItemImport;
        private BarButtonItem barButtonItemStandard;
        private StandaloneBarDockControl standaloneBarDockControl1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private PanelControl panelControlTop;
        private CommonsUI.Controllers.TreeList.TreeListRowCountControl treeListRowCountControl1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A negative visibleIndex creates a hidden column; the French, Italian and English
        /// designations use -1.
        /// </summary>
        private static DevExpress.XtraTreeList.Columns.TreeListColumn Column(string fieldName, string caption, int visibleIndex)
        {
            return new DevExpress.XtraTreeList.Columns.TreeListColumn
            {
                FieldName = fieldName, Name = "col" + fieldName, Caption = caption,
                Visible = visibleIndex >= 0, VisibleIndex = visibleIndex
            };
        }

        /// <summary>
        /// The tree is built from Id and fk_parent. Only Import and Standard get ItemClick handlers
        /// here, because the controller wires Add, Edit and Delete.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.treeList1 = new TreeList();
            this.colfibukontonr = Column("fibukontonr", "Konto-Nr.", 0);
            this.colbezeichnung0 = Column("Bezeichnung0", "Bezeichnung", 1);
            this.colbezeichnung1 = Column("Bezeichnung1", "Désignation", -1);
            this.colbezeichnung2 = Column("Bezeichnung2", "Designazione", -1);
            this.colbezeichnung3 = Column("Bezeichnung3", "Description", -1);
            this.colkstaktiv = Column("kstaktiv", "Kostenstellen (Sicht 2)", 2);
            this.cols3aktiv = Column("s3aktiv", "Kostenträger (Sicht 3)", 3);
            this.colEndStufe = Column("IstEndstufe", "Endstufe", 4);
            this.colbemerkung = Column("bemerkung", "Bemerkung", 5);
            this.repositoryItemCheckEditEndstufe = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEditSicht = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit { ValueChecked = 1, ValueUnchecked = 0 };
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            this.searchControl1 = new SearchControl();
            this.labelControlWarn = new LabelControl();
            this.simpleButtonCustomizeColums = new SimpleButton();
            this.simpleButtonRefresh = new SimpleButton();
            this.barManager1 = new BarManager(this.components);
            this.bar2 = new Bar();
            this.barButtonItemAdd = new BarButtonItem { Caption = "Neu", Id = 0, Name = "barButtonItemAdd" };
            this.barButtonItemEdit = new BarButtonItem { Caption = "Bearbeiten", Id = 1, Name = "barButtonItemEdit" };
            this.barButtonItemDel = new BarButtonItem { Caption = "Löschen", Id = 2, Name = "barButtonItemDel" };
            this.barButtonItemImport = new BarButtonItem { Caption = "Import aus der Finanzbuchhaltung", Id = 3, Name = "barButtonItemImport" };
            this.barButtonItemStandard = new BarButtonItem { Caption = "Standard-Kontenplan", Id = 4, Name = "barButtonItemStandard" };
            this.standaloneBarDockControl1 = new StandaloneBarDockControl();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.panelControlTop = new PanelControl();
            this.treeListRowCountControl1 = new CommonsUI.Controllers.TreeList.TreeListRowCountControl();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // treeList1
            this.treeList1.Columns.AddRange(new[] { colfibukontonr, colbezeichnung0, colbezeichnung1, colbezeichnung2, colbezeichnung3, colkstaktiv, cols3aktiv, colEndStufe, colbemerkung });
            this.treeList1.Dock = DockStyle.Fill;
            this.treeList1.ImageIndexFieldName = "endstufe";
            this.treeList1.KeyFieldName = "Id";
            this.treeList1.ParentFieldName = "fk_parent";
            this.treeList1.PreviewFieldName = "fibukontonr";
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsView.ShowHorzLines = false;
            this.treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEditEndstufe, repositoryItemCheckEditSicht });
            this.treeList1.StateImageList = this.svgImageCollection1;
            this.colEndStufe.ColumnEdit = this.repositoryItemCheckEditEndstufe;
            this.colkstaktiv.ColumnEdit = this.repositoryItemCheckEditSicht;
            this.cols3aktiv.ColumnEdit = this.repositoryItemCheckEditSicht;
            // svgImageCollection1
            this.svgImageCollection1.Add("open", "image://svgimages/actions/open.svg");
            this.svgImageCollection1.Add("bo_resume", "image://svgimages/business objects/bo_resume.svg");
            this.svgImageCollection1.Add("actions_folderclose", "image://svgimages/icon builder/actions_folderclose.svg");
            // searchControl1
            this.searchControl1.Client = this.treeList1;
            this.searchControl1.Dock = DockStyle.Right;
            this.searchControl1.Width = 250;
            this.searchControl1.Name = "searchControl1";
            // buttons
            this.simpleButtonRefresh.Dock = DockStyle.Right;
            this.simpleButtonRefresh.Text = "Aktualisieren";
            this.simpleButtonRefresh.Width = 110;
            this.simpleButtonRefresh.Name = "simpleButtonRefresh";
            this.simpleButtonCustomizeColums.Dock = DockStyle.Right;
            this.simpleButtonCustomizeColums.Text = "Spalten";
            this.simpleButtonCustomizeColums.Width = 90;
            this.simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
            // labelControlWarn
            this.labelControlWarn.Dock = DockStyle.Top;
            this.labelControlWarn.Appearance.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.labelControlWarn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControlWarn.Name = "labelControlWarn";
            this.labelControlWarn.Visible = false;
            // barManager1
            this.barManager1.Bars.AddRange(new[] { this.bar2 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] { barButtonItemAdd, barButtonItemEdit, barButtonItemDel, barButtonItemImport, barButtonItemStandard });
            this.barManager1.MaxItemId = 5;
            this.bar2.BarName = "Kontenplan";
            this.bar2.DockStyle = BarDockStyle.Standalone;
            this.bar2.LinksPersistInfo.AddRange(new[]
            {
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItemAdd, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItemEdit, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItemDel, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItemImport, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItemStandard, BarItemPaintStyle.CaptionGlyph)
            });
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.barButtonItemImport.ItemClick += this.barButtonItemImport_ItemClick;
            this.barButtonItemStandard.ItemClick += this.barButtonItemStandard_ItemClick;
            this.standaloneBarDockControl1.Dock = DockStyle.Top;
            this.standaloneBarDockControl1.Height = 30;
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlRight.Manager = this.barManager1;
            // panelControlTop (under the tool bar): search and the column/refresh buttons on the right
            this.panelControlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlTop.Dock = DockStyle.Top;
            this.panelControlTop.Height = 32;
            this.panelControlTop.Controls.Add(this.simpleButtonRefresh);
            this.panelControlTop.Controls.Add(this.simpleButtonCustomizeColums);
            this.panelControlTop.Controls.Add(this.searchControl1);
            // treeListRowCountControl1
            this.treeListRowCountControl1.Dock = DockStyle.Bottom;
            this.treeListRowCountControl1.Name = "treeListRowCountControl1";
            // FibuSichtForm
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.treeList1);
            this.Controls.Add(this.treeListRowCountControl1);
            this.Controls.Add(this.labelControlWarn);
            this.Controls.Add(this.panelControlTop);
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FibuSichtForm";
            this.Size = new System.Drawing.Size(900, 600);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
