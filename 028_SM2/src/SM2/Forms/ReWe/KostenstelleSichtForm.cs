/*
 * Shows the cost centres of the current Lohnlauf as a tree and lets the user maintain them, either
 * through inline cell edits or through FibuKostenstelleEditDialog. ToUI must run first: it reads
 * the options, resolves the Fibu service, stores the run key and its kontiert state, and sets
 * which buttons and columns are available before refreshing the tree controller, which pulls rows
 * from LoadData. Add, Edit, Delete and cell changes each go through their own handler and open a
 * separate Session or UnitOfWork per operation. When Obbenix/Fibu is active, the form becomes
 * read-only and offers only an import that runs through the Fibu service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using SM2.BIZ;
using SM2.BIZ.Fibu;
using SM2.BIZ.Fibu.API;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Dialogs;
using SM2.Properties;
using SM2.UIModel;
using OptionenStru = SM2.BIZ.Optionen.OptionenStru;
using KstKey = SM2.BIZ.sal_kostenstellen.KstKey;

namespace SM2.Forms.ReWe
{
    using Optionen = SM2.BIZ.Optionen;
    /// <summary>
    /// Formular für die Wartung der Kostenstellen erfassen 
    /// </summary>
    internal class KostenstelleSichtForm : ModelControlBase<ReWeModel>
    {
        // region Classfields
        private IFibuService _fibuService;

        /// <summary>
        /// True when the current run is already kontiert. It shows the warning label and disables
        /// Add, Edit, Delete and Import.
        /// </summary>
        private bool _istKontiert;
        /// <summary>
        /// Taken from optionen.ObbenixAktiv in ToUI. When true, it hides the manual Add/Edit/Delete
        /// buttons, shows Import, and makes every editable column read-only.
        /// </summary>
        private bool _fibuAktiv;
        /// <summary>
        /// Key of the current Lohnlauf, set only in ToUI. While it is 0 or less, LoadData returns
        /// an empty list without querying.
        /// </summary>
        private int _llKey;

        /// <summary>
        /// These DAOs are resolved once from the Bootstrapper container when the form is
        /// constructed and are reused for every call.
        /// </summary>
        readonly FibuConfigBasis _fibuConfigBasisDao = Bootstrapper.GetInstance<FibuConfigBasis>();
        readonly SM2.BIZ.Kostenstelle _kostenstelleDao = Bootstrapper.GetInstance<SM2.BIZ.Kostenstelle>();
        readonly Optionen _optionenDao = Bootstrapper.GetInstance<Optionen>();

        /// <summary>
        /// Connects treeList1 to the bar buttons, validation, state images and data loading
        /// configured in the constructor.
        /// </summary>
        private readonly CommonsUI.Controllers.TreeList.TreeListWithActionsController<KostenstelleModel> _treeListController;

        public KostenstelleSichtForm()
        {
            InitializeComponent();

            // Each fluent call registers one handler on the controller. Initialize comes last so
            // that it sees the complete configuration.
            _treeListController = (CommonsUI.Controllers.TreeList.TreeListWithActionsController<KostenstelleModel>)new CommonsUI.Controllers.TreeList.TreeListWithActionsController<KostenstelleModel>(
                treeList1, SessionManager.Current.LoggedInUser.Loginname)
                .InsertAction(barButtonItemAdd, AddKostenstelle)
                .EditAction(barButtonItemEdit, DoEdit)
                .DeleteAction(barButtonItemDel, Delete)
                .UseI18nViewDecorator(x =>
                {
                    // Makes the tree show localized Bezeichnung values through the controller's
                    // i18n decorator.
                    x.UseI18nBezeichnung();
                })
                .FocusedRowChangedAction((node, item) =>
                {
                    // Reapplied on every focus change so the kontiert lock still holds after the
                    // controller switches nodes. This is the only place the Edit button's Enabled
                    // state is set.
                    barButtonItemEdit.Enabled = !_istKontiert;
                    barButtonItemAdd.Enabled = !_istKontiert;
                    barButtonItemDel.Enabled = !_istKontiert;
                })
                .CellValueChangedAction((item, e) =>
                {
                    // Every committed cell change is written to the database at once through Save.
                    // Only the changed node is redrawn afterwards.
                    Save(item);
                    treeList1.RefreshNode(e.Node);
                })
                .GetStateImageAction((item, e) =>
                {
                    // Indices refer to svgImageCollection1 in insertion order: 1 is bo_resume for
                    // end-level nodes, 0 is open for expanded nodes, and 2 is actions_folderclose
                    // for collapsed nodes. For example, a collapsed non-end node gets index 2.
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
                    // Validates the whole node using its current kstnr. The item's own key_kst is
                    // passed, presumably so the record does not count as its own duplicate.
                    if (Kostenstelle.CheckHatDuplicateKuerzel(_llKey, item.kstnr, item.Key.key_kst))
                    {
                        e.ErrorText = Resources.FibuKostenstelleEditDialog_ValidateUI_Kostenstelle_Nummer_ist_schon_vorhanden;
                        e.Valid = false;
                    }
                })
                .ValidatingEditorAction((item, e) =>
                {
                    // Only the kstnr column is checked while editing. Other columns pass without a
                    // duplicate check.
                    if (!Equals(treeList1.FocusedColumn, colkstnr))
                    {
                        return;
                    }

                    // Checks the value still in the editor, before it reaches the item, so a
                    // duplicate number is rejected before CellValueChangedAction can save it.
                    if (Kostenstelle.CheckHatDuplicateKuerzel(
                        _llKey, e.Value.ToString(), item.Key.key_kst))
                    {
                        e.ErrorText = Resources.FibuKostenstelleEditDialog_ValidateUI_Kostenstelle_Nummer_ist_schon_vorhanden;
                        e.Valid = false;
                    }
                })
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .RefreshButton(simpleButtonRefresh)
                .RowCountControl(treeListRowCountControl1)
                .DataSourceAction(LoadData)

                .Initialize();
        }

        #region Form Functions

        /// <summary>
        /// Rebuilds the form state from the stored options and the current run. It ends with a
        /// Refresh so that LoadData sees the new _llKey.
        /// </summary>
        public override void ToUI(ReWeModel model)
        {
            Optionen.OptionenStru optionen = _optionenDao.DataStru();
            _fibuService = FibuServiceProvider.GetFibuService(optionen);
            _llKey = Lohnlauf.AktuellerKey;
            _fibuAktiv = optionen.ObbenixAktiv;
            _istKontiert = _fibuConfigBasisDao.IstLLKontiert(_llKey);

            // The warning text is always set, but the label is visible only for a kontiert run.
            labelControlWarn.Text = Resources.XtraFormKostenStelleStamm_XtraFormKostenStelle_Shown_;
            labelControlWarn.Visible = _istKontiert;
            barButtonItemAdd.Enabled = !_istKontiert;
            barButtonItemDel.Enabled = !_istKontiert;
            // Add, Edit and Delete are visible exactly when Import is hidden, so manual
            // maintenance and Fibu import never appear together.
            barButtonItemAdd.Visibility = _fibuAktiv ? BarItemVisibility.Never : BarItemVisibility.Always;
            barButtonItemEdit.Visibility = _fibuAktiv ? BarItemVisibility.Never : BarItemVisibility.Always;
            barButtonItemDel.Visibility = _fibuAktiv ? BarItemVisibility.Never : BarItemVisibility.Always;
            barButtonItemImport.Visibility = _fibuAktiv ? BarItemVisibility.Always : BarItemVisibility.Never;
            barButtonItemImport.Enabled = !_istKontiert;
            // Columns become editable only without Fibu. The kontiert state does not affect column
            // editing.
            ToggleColumnEditing(!_fibuAktiv);

            _treeListController.Refresh();
        }

        /// <summary>
        /// Sets both AllowEdit and ReadOnly on each maintained column. It also turns node
        /// drag-and-drop on or off with the same flag.
        /// </summary>
        private void ToggleColumnEditing(bool editable)
        {
            colEndStufe.OptionsColumn.AllowEdit = editable;
            colbezeichnung0.OptionsColumn.AllowEdit = editable;
            colbezeichnung1.OptionsColumn.AllowEdit = editable;
            colbezeichnung2.OptionsColumn.AllowEdit = editable;
            colbezeichnung3.OptionsColumn.AllowEdit = editable;
            colkstnr.OptionsColumn.AllowEdit = editable;
            colfromdate.OptionsColumn.AllowEdit = editable;
            coltodate.OptionsColumn.AllowEdit = editable;
            colEndStufe.OptionsColumn.ReadOnly = !editable;
            colbezeichnung0.OptionsColumn.ReadOnly = !editable;
            colbezeichnung0.OptionsColumn.ReadOnly = !editable;
            colbezeichnung1.OptionsColumn.ReadOnly = !editable;
            colbezeichnung2.OptionsColumn.ReadOnly = !editable;
            colbezeichnung3.OptionsColumn.ReadOnly = !editable;
            colkstnr.OptionsColumn.ReadOnly = !editable;
            colfromdate.OptionsColumn.ReadOnly = !editable;
            coltodate.OptionsColumn.ReadOnly = !editable;
            treeList1.OptionsDragAndDrop.DragNodesMode = editable ? DragNodesMode.Single : DragNodesMode.None;
        }

        /// <summary>
        /// Supplies the controller's data source for the current run. It returns a new list of
        /// models on every call.
        /// </summary>
        private List<KostenstelleModel> LoadData()
        {
            if (_llKey <= 0)
            {
                return new List<KostenstelleModel>();
            }

            // The conversion to KostenstelleModel runs inside the using block, so the session is
            // still open while each record is read.
            using (Session session = new Session())
            {
                return _kostenstelleDao.Data(session, _llKey)
                    .ConvertAll(x => new KostenstelleModel(x));
            }

        }

        #endregion

        #region Handlers

        /// <summary>
        /// Skipped in the designer. At runtime it passes the current _llKey to CheckData when the
        /// form loads.
        /// </summary>
        private void FirmaBurForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            _kostenstelleDao.CheckData(_llKey);
        }

        /// <summary>
        /// Opens the edit dialog on the selected model. After OK, it reloads the record by run key
        /// and Id in a fresh Session and copies the dialog values onto it.
        /// </summary>
        private void DoEdit(KostenstelleModel model)
        {
            FibuKostenstelleEditDialog dlg = new FibuKostenstelleEditDialog
            {
                Model = model,
                Lohnlauf = _llKey,
                FibuAktiv = _fibuAktiv,
            };
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    using (Session session = new Session())
                    {
                        sal_kostenstellen toSave = _kostenstelleDao.ByKey(_llKey, dlg.Model.Id, session);
                        // If the record no longer exists, the dialog result is discarded without a
                        // message.
                        if (toSave == null)
                        {
                            return;
                        }

                        toSave.kstnr = dlg.Model.kstnr;
                        toSave.bemerkungen = dlg.Model.bemerkungen;
                        toSave.endstufe = dlg.Model.endstufe;
                        toSave.bezeichnung0 = dlg.Model.Bezeichnung0;
                        toSave.bezeichnung1 = dlg.Model.Bezeichnung1;
                        toSave.bezeichnung2 = dlg.Model.Bezeichnung2;
                        toSave.bezeichnung3 = dlg.Model.Bezeichnung3;
                        // On edit, insertuser is overwritten with the current login. fromdate and
                        // todate are not copied here, unlike in Save.
                        toSave.insertuser = SessionManager.Current.LoggedInUser.Loginname;
                        toSave.fk_parent = dlg.Model.fk_parent;
                        toSave.Save();
                    }
                }
                catch (Exception ex)
                {
                    // Any exception during loading or saving is shown as an error that includes
                    // the outer and inner messages. The handler then returns normally.
                    CommonsUI.NotificationHandler.ShowError(this,
                        string.Format(
                            Resources.KostenstelleSichtForm_simpleButtonAdd_Click_Kostenstelle_konnte_nicht_gespeichert_werden__0___1_,
                            ex.Message, ex.InnerException?.Message));
                }
            }
        }

        /// <summary>
        /// Creates a new cost centre under the focused node. It returns the new model, or null when
        /// the dialog is not confirmed.
        /// </summary>
        private KostenstelleModel AddKostenstelle()
        {
            FibuKostenstelleEditDialog dlg = new FibuKostenstelleEditDialog
            {
                Model = new KostenstelleModel(),
                Lohnlauf = _llKey,
                FibuAktiv = _fibuAktiv,
            };

            // The parent is taken from the node focused before the dialog opens. If nothing usable
            // is focused, the new record gets fk_parent 0. For example, with node Id 17 focused,
            // the new record gets fk_parent 17.
            KostenstelleModel parentModel = null;
            if (treeList1.FocusedNode != null && treeList1.FocusedNode.Id != null)
            {
                KostenstelleModel focusedModel = treeList1.GetRow(treeList1.FocusedNode.Id) as KostenstelleModel;
                if (focusedModel != null)
                    parentModel = focusedModel;
            }

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                sal_kostenstellen toSave = null;
                // Generates the key with GetUniqueKey inside the same separate transaction that
                // saves the record. Errors go to the second callback, which shows them to the
                // user.
                BizHelper.ExecuteInOneSeparateTransaction(session =>
                {
                    toSave = new sal_kostenstellen(session)
                    {
                        key = new KstKey { fk_lohnlauf = _llKey, key_kst = _kostenstelleDao.GetUniqueKey(session) },
                        kstnr = dlg.Model.kstnr,
                        bemerkungen = dlg.Model.bemerkungen,
                        endstufe = dlg.Model.IstEndstufe ? 1 : 0,
                        bezeichnung0 = dlg.Model.Bezeichnung0,
                        bezeichnung1 = dlg.Model.Bezeichnung1,
                        bezeichnung2 = dlg.Model.Bezeichnung2,
                        bezeichnung3 = dlg.Model.Bezeichnung3,
                        FK_Firma = SM2.BIZ.Firma.StandardFirmaData(session),
                        insertdate = DateTime.Now,
                        insertuser = SessionManager.Current.LoggedInUser.Loginname,
                        fk_parent = parentModel?.Id ?? 0
                    };
                    toSave.Save();
                }, exception =>
                {
                    CommonsUI.NotificationHandler.ShowError(this,
                        string.Format(Resources.KostenstelleSichtForm_simpleButtonAdd_Click_Kostenstelle_konnte_nicht_gespeichert_werden__0___1_,
                            exception.Message, exception.InnerException?.Message));
                }, false);

                // Built from the toSave variable after the transaction callback has run.
                return new KostenstelleModel(toSave);
            }

            return null;
        }

        /// <summary>
        /// Deletes by the composite key (run and key_kst) in its own Session.
        /// </summary>
        private void Delete(KostenstelleModel model)
        {
            using (Session session = new Session())
            {
                _kostenstelleDao.Delete(session, model.Key);
            }
        }

        /// <summary>
        /// Asks for confirmation first. Anything other than Yes cancels the import.
        /// </summary>
        private void barButtonItemImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult pResult = XtraMessageBox.Show(
                Resources.XtraFormKostenStelleStamm_barButtonItemObbenix_ItemClick_, 
                Resources.KostenstelleSichtForm_barButtonItemImport_ItemClick_Importieren,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (pResult != DialogResult.Yes)
            {
                return;
            }

            // The import for the current Lohnlauf runs as a UIAction on the main form. Afterwards,
            // the tree is refreshed and ToUI runs again so the kontiert state and buttons are
            // re-read; ToUI ends with its own Refresh.
            new CommonsUI.UIAction(FormUtils.MainForm, Resources.KostenstelleSichtForm_barButtonItemImport_ItemClick_Importieren,
                    args=>
                    {
                        _fibuService.KostenStelleImport(Lohnlauf.GetAktuellerLohnlauf(_llKey));
                    })
                .PostProcess(args =>
                {
                    _treeListController.Refresh();
                    ToUI(Current);
                })
                .Execute();
        }

        /// <summary>
        /// Handles inline edits. It loads the record by model.Key in a new UnitOfWork, copies every
        /// editable field including the date range and parent, and commits.
        /// </summary>
        private void Save(KostenstelleModel model)
        {
            using (var unitOfWork = new DevExpress.Xpo.UnitOfWork())
            {
                var toSave = unitOfWork.GetObjectByKey<sal_kostenstellen>(model.Key);
                toSave.kstnr = model.kstnr;
                toSave.bemerkungen = model.bemerkungen;
                // The boolean IstEndstufe is stored as 1 or 0 in the endstufe column.
                toSave.endstufe = model.IstEndstufe ? 1 : 0;
                toSave.bezeichnung0 = model.Bezeichnung0;
                toSave.bezeichnung1 = model.Bezeichnung1;
                toSave.bezeichnung2 = model.Bezeichnung2;
                toSave.bezeichnung3 = model.Bezeichnung3;
                toSave.fromdate = model.fromdate;
                toSave.todate = model.todate;
                toSave.fk_parent = model.fk_parent;
                // Saving only marks the object. Nothing reaches the database until
                // CommitTransaction.
                unitOfWork.Save(toSave);
                unitOfWork.CommitTransaction();
            }
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for designer components such as svgImageCollection1 and barManager1. Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colkstnr;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colbezeichnung0;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colbezeichnung1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colbezeichnung2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colbezeichnung3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colbemerkungen;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colfk_parent;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnKEY_Kst;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colkey;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colfromdate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltodate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colinsertdate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colinsertuser;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colinsertmachine;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colThis;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraEditors.LabelControl labelControlWarn;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        /// <summary>
        /// Bound to IstEndstufe through a check editor. Its value also selects the state image and
        /// is written back by Save.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEndStufe;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditEndstufe;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDel;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImport;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private CommonsUI.Controllers.TreeList.TreeListRowCountControl treeListRowCountControl1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEdit;

        /// <summary>
        /// Disposes the designer container only when called with disposing true, then lets the base
        /// class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tree builds its hierarchy from KeyFieldName "Id" and ParentFieldName "fk_parent", so
        /// each record appears under the record whose Id matches its fk_parent. Images come from
        /// svgImageCollection1 in its insertion order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KostenstelleSichtForm));
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.colkstnr = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colbezeichnung0 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colbezeichnung1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colbezeichnung2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colbezeichnung3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colbemerkungen = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colfk_parent = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnKEY_Kst = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colkey = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colfromdate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.coltodate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colinsertdate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colinsertuser = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colinsertmachine = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colThis = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEndStufe = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEditEndstufe = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.labelControlWarn = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImport = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.treeListRowCountControl1 = new CommonsUI.Controllers.TreeList.TreeListRowCountControl();
            this.barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditEndstufe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            this.SuspendLayout();
            // treeList1
            resources.ApplyResources(this.treeList1, "treeList1");
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
                this.colkstnr,
                this.colbezeichnung0,
                this.colbezeichnung1,
                this.colbezeichnung2,
                this.colbezeichnung3,
                this.colbemerkungen,
                this.colfk_parent,
                this.treeListColumn2,
                this.treeListColumn3,
                this.treeListColumn4,
                this.treeListColumnKEY_Kst,
                this.colkey,
                this.colfromdate,
                this.coltodate,
                this.colinsertdate,
                this.colinsertuser,
                this.colinsertmachine,
                this.colThis,
                this.colEndStufe});
            this.treeList1.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeList1.ImageIndexFieldName = "endstufe";
            this.treeList1.KeyFieldName = "Id";
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.PopulateServiceColumns = true;
            this.treeList1.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            this.treeList1.OptionsView.ShowHorzLines = false;
            this.treeList1.ParentFieldName = "fk_parent";
            this.treeList1.PreviewFieldName = "kstnr";
            this.treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemTextEdit1,
                this.repositoryItemTextEdit2,
                this.repositoryItemTextEdit3,
                this.repositoryItemCheckEditEndstufe});
            this.treeList1.StateImageList = this.svgImageCollection1;
            // colkstnr
            resources.ApplyResources(this.colkstnr, "colkstnr");
            this.colkstnr.ColumnEdit = this.repositoryItemTextEdit1;
            this.colkstnr.FieldName = "kstnr";
            this.colkstnr.Name = "colkstnr";
            // repositoryItemTextEdit1
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.MaxLength = 20;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // colbezeichnung0
            resources.ApplyResources(this.colbezeichnung0, "colbezeichnung0");
            this.colbezeichnung0.ColumnEdit = this.repositoryItemTextEdit2;
            this.colbezeichnung0.FieldName = "Bezeichnung0";
            this.colbezeichnung0.Name = "colbezeichnung0";
            this.colbezeichnung0.OptionsColumn.ShowInCustomizationForm = false;
            // repositoryItemTextEdit2
            resources.ApplyResources(this.repositoryItemTextEdit2, "repositoryItemTextEdit2");
            this.repositoryItemTextEdit2.MaxLength = 50;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // colbezeichnung1
            resources.ApplyResources(this.colbezeichnung1, "colbezeichnung1");
            this.colbezeichnung1.ColumnEdit = this.repositoryItemTextEdit2;
            this.colbezeichnung1.FieldName = "Bezeichnung1";
            this.colbezeichnung1.Name = "colbezeichnung1";
            this.colbezeichnung1.OptionsColumn.ShowInCustomizationForm = false;
            // colbezeichnung2
            resources.ApplyResources(this.colbezeichnung2, "colbezeichnung2");
            this.colbezeichnung2.ColumnEdit = this.repositoryItemTextEdit2;
            this.colbezeichnung2.FieldName = "Bezeichnung2";
            this.colbezeichnung2.Name = "colbezeichnung2";
            this.colbezeichnung2.OptionsColumn.ShowInCustomizationForm = false;
            // colbezeichnung3
            resources.ApplyResources(this.colbezeichnung3, "colbezeichnung3");
            this.colbezeichnung3.ColumnEdit = this.repositoryItemTextEdit2;
            this.colbezeichnung3.FieldName = "Bezeichnung3";
            this.colbezeichnung3.Name = "colbezeichnung3";
            this.colbezeichnung3.OptionsColumn.ShowInCustomizationForm = false;
            // colbemerkungen
            resources.ApplyResources(this.colbemerkungen, "colbemerkungen");
            this.colbemerkungen.ColumnEdit = this.repositoryItemTextEdit3;
            this.colbemerkungen.FieldName = "bemerkungen";
            this.colbemerkungen.Name = "colbemerkungen";
            this.colbemerkungen.OptionsColumn.ShowInCustomizationForm = false;
            // repositoryItemTextEdit3
            resources.ApplyResources(this.repositoryItemTextEdit3, "repositoryItemTextEdit3");
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // colfk_parent
            this.colfk_parent.FieldName = "fk_parent";
            this.colfk_parent.Name = "colfk_parent";
            this.colfk_parent.OptionsColumn.ShowInCustomizationForm = false;
            // treeListColumn2
            this.treeListColumn2.FieldName = "fk_lohnlauf";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.ShowInCustomizationForm = false;
            resources.ApplyResources(this.treeListColumn2, "treeListColumn2");
            // treeListColumn3
            this.treeListColumn3.FieldName = "FK_Firma";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.OptionsColumn.ShowInCustomizationForm = false;
            resources.ApplyResources(this.treeListColumn3, "treeListColumn3");
            // treeListColumn4
            this.treeListColumn4.FieldName = "FK_Firma!Key";
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.OptionsColumn.ShowInCustomizationForm = false;
            resources.ApplyResources(this.treeListColumn4, "treeListColumn4");
            // treeListColumnKEY_Kst
            this.treeListColumnKEY_Kst.FieldName = "key.key_kst";
            this.treeListColumnKEY_Kst.Name = "treeListColumnKEY_Kst";
            this.treeListColumnKEY_Kst.OptionsColumn.ShowInCustomizationForm = false;
            resources.ApplyResources(this.treeListColumnKEY_Kst, "treeListColumnKEY_Kst");
            // colkey
            this.colkey.FieldName = "key.key_kst";
            this.colkey.Name = "colkey";
            this.colkey.OptionsColumn.ShowInCustomizationForm = false;
            resources.ApplyResources(this.colkey, "colkey");
            // colfromdate
            this.colfromdate.FieldName = "fromdate";
            this.colfromdate.Name = "colfromdate";
            this.colfromdate.OptionsColumn.ShowInCustomizationForm = false;
            resources.ApplyResources(this.colfromdate, "colfromdate");
            // coltodate
            this.coltodate.FieldName = "todate";
            this.coltodate.Name = "coltodate";
            this.coltodate.OptionsColumn.ShowInCustomizationForm = false;
            resources.ApplyResources(this.coltodate, "coltodate");
            // colinsertdate
            this.colinsertdate.FieldName = "insertdate";
            this.colinsertdate.Name = "colinsertdate";
            this.colinsertdate.OptionsColumn.ShowInCustomizationForm = false;
            resources.ApplyResources(this.colinsertdate, "colinsertdate");
            // colinsertuser
            this.colinsertuser.FieldName = "insertuser";
            this.colinsertuser.Name = "colinsertuser";
            this.colinsertuser.OptionsColumn.ShowInCustomizationForm = false;
            resources.ApplyResources(this.colinsertuser, "colinsertuser");
            // colinsertmachine
            this.colinsertmachine.FieldName = "insertmachine";
            this.colinsertmachine.Name = "colinsertmachine";
            this.colinsertmachine.OptionsColumn.ShowInCustomizationForm = false;
            resources.ApplyResources(this.colinsertmachine, "colinsertmachine");
            // colThis
            this.colThis.FieldName = "This";
            this.colThis.Name = "colThis";
            this.colThis.OptionsColumn.ShowInCustomizationForm = false;
            resources.ApplyResources(this.colThis, "colThis");
            // colEndStufe
            resources.ApplyResources(this.colEndStufe, "colEndStufe");
            this.colEndStufe.ColumnEdit = this.repositoryItemCheckEditEndstufe;
            this.colEndStufe.FieldName = "IstEndstufe";
            this.colEndStufe.Name = "colEndStufe";
            // repositoryItemCheckEditEndstufe
            resources.ApplyResources(this.repositoryItemCheckEditEndstufe, "repositoryItemCheckEditEndstufe");
            this.repositoryItemCheckEditEndstufe.Name = "repositoryItemCheckEditEndstufe";
            // svgImageCollection1
            this.svgImageCollection1.Add("open", "image://svgimages/actions/open.svg");
            this.svgImageCollection1.Add("bo_resume", "image://svgimages/business objects/bo_resume.svg");
            this.svgImageCollection1.Add("actions_folderclose", "image://svgimages/icon builder/actions_folderclose.svg");
            // searchControl1
            this.searchControl1.Client = this.treeList1;
            resources.ApplyResources(this.searchControl1, "searchControl1");
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Repository.ClearButton(),
                new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.treeList1;
            // labelControlWarn
            this.labelControlWarn.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControlWarn.Appearance.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.labelControlWarn.Appearance.Options.UseBackColor = true;
            this.labelControlWarn.Appearance.Options.UseBorderColor = true;
            resources.ApplyResources(this.labelControlWarn, "labelControlWarn");
            this.labelControlWarn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControlWarn.Name = "labelControlWarn";
            // simpleButtonCustomizeColums
            resources.ApplyResources(this.simpleButtonCustomizeColums, "simpleButtonCustomizeColums");
            this.simpleButtonCustomizeColums.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonCustomizeColums.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage")));
            this.simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
            // simpleButtonRefresh
            resources.ApplyResources(this.simpleButtonRefresh, "simpleButtonRefresh");
            this.simpleButtonRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage")));
            this.simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonRefresh.Name = "simpleButtonRefresh";
            // barManager1
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
                this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.barButtonItemAdd,
                this.barButtonItemDel,
                this.barButtonItemImport,
                this.barButtonItemEdit});
            this.barManager1.MaxItemId = 4;
            // bar2
            this.bar2.BarName = "Custom 3";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar2.FloatLocation = new System.Drawing.Point(1982, 192);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEdit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemImport, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.StandaloneBarDockControl = this.standaloneBarDockControl1;
            resources.ApplyResources(this.bar2, "bar2");
            // barButtonItemAdd
            resources.ApplyResources(this.barButtonItemAdd, "barButtonItemAdd");
            this.barButtonItemAdd.Id = 0;
            this.barButtonItemAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAdd.ImageOptions.SvgImage")));
            this.barButtonItemAdd.Name = "barButtonItemAdd";
            // barButtonItemDel
            resources.ApplyResources(this.barButtonItemDel, "barButtonItemDel");
            this.barButtonItemDel.Id = 1;
            this.barButtonItemDel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDel.ImageOptions.SvgImage")));
            this.barButtonItemDel.Name = "barButtonItemDel";
            // barButtonItemImport
            resources.ApplyResources(this.barButtonItemImport, "barButtonItemImport");
            this.barButtonItemImport.Id = 2;
            this.barButtonItemImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemImport.ImageOptions.SvgImage")));
            this.barButtonItemImport.Name = "barButtonItemImport";
            this.barButtonItemImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImport_ItemClick);
            // standaloneBarDockControl1
            resources.ApplyResources(this.standaloneBarDockControl1, "standaloneBarDockControl1");
            this.standaloneBarDockControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.standaloneBarDockControl1.Appearance.Options.UseBackColor = true;
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            // barDockControlTop
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager1;
            // barDockControlBottom
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager1;
            // barDockControlLeft
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager1;
            // barDockControlRight
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager1;
            // separatorControl1
            resources.ApplyResources(this.separatorControl1, "separatorControl1");
            this.separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.separatorControl1.Name = "separatorControl1";
            // treeListRowCountControl1
            resources.ApplyResources(this.treeListRowCountControl1, "treeListRowCountControl1");
            this.treeListRowCountControl1.Name = "treeListRowCountControl1";
            // barButtonItemEdit
            resources.ApplyResources(this.barButtonItemEdit, "barButtonItemEdit");
            this.barButtonItemEdit.Id = 3;
            this.barButtonItemEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem1.ImageOptions.SvgImage")));
            this.barButtonItemEdit.Name = "barButtonItemEdit";
            // KostenstelleSichtForm
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeListRowCountControl1);
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.simpleButtonCustomizeColums);
            this.Controls.Add(this.simpleButtonRefresh);
            this.Controls.Add(this.labelControlWarn);
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.treeList1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "KostenstelleSichtForm";
            this.Load += new System.EventHandler(this.FirmaBurForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditEndstufe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
