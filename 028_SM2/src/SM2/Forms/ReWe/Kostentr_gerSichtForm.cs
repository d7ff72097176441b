/*
 * Shows the Kostenträger view (Sichten.KostenträgerSicht) of the current Lohnlauf as an editable
 * tree list and writes changes back through XPO sessions. The constructor wires a
 * TreeListWithActionsController whose insert, edit, delete, validation and data-source callbacks
 * are private methods of this class. ToUI must run before rows load, because it sets _llKey,
 * _istKontiert and _fibuAktiv, which LoadData and the button and column states read. When
 * ObbenixAktiv is set, manual add, edit and delete are hidden and columns become read-only,
 * leaving import through IFibuService. Cell edits are saved row by row in Save, dialog edits in
 * DoEdit, and new rows in AddKostenträger inside a separate transaction.
 */
using CommonsUI;
using CommonsUI.Controllers.TreeList;
using CommonsUI.Decorators;
using Commons;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using SM2.BIZ;
using SM2.BIZ.Fibu;
using SM2.BIZ.Fibu.API;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Dialogs;
using SM2.Properties;
using SM2.UIModel;
using KstKey = SM2.BIZ.sal_kostenstellen.KstKey;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SM2.Forms.ReWe
{
    using Optionen = SM2.BIZ.Optionen;
    /// <summary>
    /// Bound to ReWeModel through ModelControlBase; ToUI is the entry point that loads the state,
    /// and the model it receives is not read by the code here.
    /// </summary>
    internal class KostenträgerSichtForm : ModelControlBase<ReWeModel>
    {
        /// <summary>
        /// Resolved from the Bootstrapper container when the instance is created; _kstSichtenDao
        /// serves every read and write of tree rows, while the other two are read only in ToUI.
        /// </summary>
        readonly FibuConfigBasis _fibuConfigBasisDao = Bootstrapper.GetInstance<FibuConfigBasis>();
        readonly KstSichten _kstSichtenDao = Bootstrapper.GetInstance<KstSichten>();
        readonly Optionen _optionenDao = Bootstrapper.GetInstance<Optionen>();
        /// <summary>
        /// Chosen in ToUI from the current options and used only by the import action, so it needs
        /// ToUI to have run first.
        /// </summary>
        private IFibuService _fibuService;

        /// <summary>
        /// Key of the current Lohnlauf, set in ToUI; a value of zero or below, including the
        /// default before ToUI, makes LoadData return an empty list.
        /// </summary>
        private int _llKey;
        /// <summary>
        /// Copy of ObbenixAktiv from the options; switches the form between manual editing and
        /// import only.
        /// </summary>
        private bool _fibuAktiv;
        /// <summary>
        /// Result of IstLLKontiert for _llKey; when true it disables add, delete and import,
        /// disables edit on each row change, and shows the warning label.
        /// </summary>
        private bool _istKontiert;
        /// <summary>
        /// Drives the tree list behaviour; built once in the constructor and refreshed by ToUI and
        /// after an import.
        /// </summary>
        readonly TreeListWithActionsController<KostenträgerModel> _treeListController;

        /// <summary>
        /// Designer container disposed in Dispose; it holds the image collection and the bar
        /// manager.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Designer-created controls; columns bind to KostenträgerModel properties by FieldName,
        /// and the tree hierarchy comes from KeyFieldName Id and ParentFieldName fk_parent.
        /// </summary>
        private TreeList treeList1;
        private TreeListColumn colThis;
        private TreeListColumn colkey;
        private TreeListColumn treeListColumnKEY_Kst;
        private TreeListColumn treeListColumn2;
        private TreeListColumn treeListColumn3;
        private TreeListColumn treeListColumn4;
        private TreeListColumn colkstnr;
        private TreeListColumn treeListColumn1;
        private TreeListColumn colbezeichnung0;
        private TreeListColumn colbezeichnung1;
        private TreeListColumn colbezeichnung2;
        private TreeListColumn colbezeichnung3;
        private TreeListColumn colbemerkungen;
        private TreeListColumn colfromdate;
        private TreeListColumn coltodate;
        private TreeListColumn colinsertdate;
        private TreeListColumn colinsertuser;
        private TreeListColumn colinsertmachine;
        private TreeListColumn colfk_parent;
        private TreeListColumn colStartdatum;
        private TreeListColumn colEnddatum;
        private LabelControl labelControlWarn;
        private SearchControl searchControl1;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private RepositoryItemTextEdit repositoryItemTextEdit3;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private SvgImageCollection svgImageCollection1;
        private TreeListColumn colEndStufe;
        private RepositoryItemCheckEdit repositoryItemCheckEditEndstufe;
        private SeparatorControl separatorControl1;
        private BarManager barManager1;
        private Bar bar2;
        private BarButtonItem barButtonItemAdd;
        private BarButtonItem barButtonItemDelete;
        private BarButtonItem barButtonItemImport;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private StandaloneBarDockControl standaloneBarDockControl1;
        private TreeListRowCountControl treeListRowCountControl1;
        private SimpleButton simpleButtonCustomizeColums;
        private SimpleButton simpleButtonRefresh;
        private BarButtonItem barButtonItemEdit;

        public KostenträgerSichtForm()
        {            
            // InitializeComponent must run first, because the controller is handed the
            // designer-created tree list, bar buttons and helper controls.
            InitializeComponent();
            // Each fluent call attaches one handler, and the logged-in user's login name is passed
            // to the controller; DataSourceAction(LoadData) supplies the rows whenever the
            // controller refreshes.
            _treeListController = (TreeListWithActionsController<KostenträgerModel>) new TreeListWithActionsController<KostenträgerModel>(
                                                                                                                                          treeList1,
                                                                                                                                          SessionManager.Current.LoggedInUser.Loginname)
                                                                                    .InsertAction(barButtonItemAdd,
                                                                                                  AddKostenträger)
                                                                                    .EditAction(barButtonItemEdit,
                                                                                                DoEdit)
                                                                                        .DeleteAction(barButtonItemDelete,
                                                                                                      Delete)
                                                                                    .UseI18nViewDecorator(x =>
                                                                                                          {
                                                                                                              // Turns on the I18n Bezeichnung display through the
                                                                                                              // controller's view decorator.
                                                                                                              x.UseI18nBezeichnung();
                                                                                                          })
                                                                                    .FocusedRowChangedAction((node, item) =>
                                                                                                           {
                                                                                                             // Runs on every focus change; ToUI sets add and
                                                                                                             // delete but not edit, so this is where edit is also
                                                                                                             // disabled for a kontiert Lohnlauf.
                                                                                                             barButtonItemEdit.Enabled = !_istKontiert;
                                                                                                             barButtonItemAdd.Enabled =!_istKontiert;
                                                                                                             barButtonItemDelete.Enabled =!_istKontiert;
                                                                                                           })
                                                                                    .CellValueChangedAction((item, e) =>
                                                                                    {
                                                                                        // Writes the edited row at once, then repaints the
                                                                                        // node so values and state image follow, e.g.
                                                                                        // ticking IstEndstufe switches the icon to index 1.
                                                                                        Save(item);
                                                                                        treeList1.RefreshNode(e.Node);
                                                                                    })
                                                                                    .GetStateImageAction((item, e) =>
                                                                                    {
                                                                                         // Indexes into svgImageCollection1: 1 (bo_resume)
                                                                                         // for an Endstufe row, otherwise 0 (open) when
                                                                                         // expanded and 2 (actions_folderclose) when
                                                                                         // collapsed.
                                                                                         if(item.IstEndstufe) 
                                                                                            e.NodeImageIndex = 1; 
                                                                                                     else 
                                                                                            e.NodeImageIndex = e.Node.Expanded ? 0 : 2;
                                                                                    }) 
                                                                                    .ValidateNodeAction((item, e) =>
                                                                                        {
                                                                           
                                                                                       // Asks KstSichten whether item.kstnr counts as a
                                                                                       // duplicate for this Lohnlauf, row key_kst and view;
                                                                                       // a true result marks the whole node invalid with
                                                                                       // the duplicate-number message.
                                                                                       if (KstSichten.CheckHatDuplicateKuerzel(_llKey,item.kstnr, item.Key.key_kst, Sichten.KostenträgerSicht))
                                                                                           {
                                                                                            e.ErrorText = SM2.Properties.Resources.FibuKostenstelleEditDialog_ValidateUI_Kostenstelle_Nummer_ist_schon_vorhanden;
                                                                                            e.Valid = false;
                                                                                      }
                                                                                   }
                                                                               ) 
                                                                                   .ValidatingEditorAction((item, e) =>
                                                                                    {
                                                                                       // Only edits in the kstnr column are checked here;
                                                                                       // every other column passes straight through.
                                                                                       if (treeList1.FocusedColumn !=  colkstnr) return;
                                                                           
                                                                                       // Checks the editor's pending value instead of
                                                                                       // item.kstnr, so a duplicate number is refused
                                                                                       // before it reaches the model and the
                                                                                       // CellValueChanged save; e.Value is converted with
                                                                                       // ToString.
                                                                                       if (KstSichten.CheckHatDuplicateKuerzel(_llKey,e.Value.ToString(), item.Key.key_kst, Sichten.KostenträgerSicht))
                                                                                        {
                                                                                           e.ErrorText = SM2.Properties.Resources.FibuKostenstelleEditDialog_ValidateUI_Kostenstelle_Nummer_ist_schon_vorhanden;
                                                                                           e.Valid = false;
                                                                                       }
                                                                                   }
                                                                               ) 
                                                                                    .CustomizeColumnsButton(simpleButtonCustomizeColums)
                                                                                    .RefreshButton(simpleButtonRefresh)
                                                                                    .RowCountControl(treeListRowCountControl1)
                .DataSourceAction(LoadData)
                .Initialize();
        }             

        /// <summary>
        /// Loads the per-Lohnlauf state, applies it to the buttons and columns, then refreshes the
        /// tree, which calls LoadData with the new _llKey; _llKey and _istKontiert have to be set
        /// before the refresh and before any button state is derived from them.
        /// </summary>
        public override void ToUI(ReWeModel model)
        {
            _llKey = Lohnlauf.AktuellerKey;

            // _fibuService and _fibuAktiv both come from this one options snapshot.
            var optionen = _optionenDao.DataStru();
            _fibuService = FibuServiceProvider.GetFibuService(optionen);
            _istKontiert = _fibuConfigBasisDao.IstLLKontiert(_llKey);
            _fibuAktiv = optionen.ObbenixAktiv;

            // The warning text is always set; only its visibility depends on the kontiert state.
            labelControlWarn.Text = SM2.Properties.Resources.XtraFormKostenStelleStamm_XtraFormKostenStelle_Shown_;
            labelControlWarn.Visible = _istKontiert;

            barButtonItemAdd.Enabled = !_istKontiert;
            barButtonItemDelete.Enabled = !_istKontiert;

            // With _fibuAktiv the manual buttons are hidden and only import shows, otherwise the
            // reverse; e.g. _fibuAktiv true and _istKontiert true leaves import visible but
            // disabled.
            barButtonItemAdd.Visibility = _fibuAktiv ? BarItemVisibility.Never : BarItemVisibility.Always;
            barButtonItemEdit.Visibility = _fibuAktiv ? BarItemVisibility.Never : BarItemVisibility.Always;
            barButtonItemDelete.Visibility = _fibuAktiv ? BarItemVisibility.Never : BarItemVisibility.Always;
            barButtonItemImport.Visibility = _fibuAktiv ? BarItemVisibility.Always : BarItemVisibility.Never;
            barButtonItemImport.Enabled = !_istKontiert;

            // Column editing depends only on _fibuAktiv; the kontiert state does not lock columns
            // here.
            ToggleColumnEditing(!_fibuAktiv);
            _treeListController.Refresh();
        }

        /// <summary>
        /// Sets AllowEdit and ReadOnly together for each listed column, so the editor opens and
        /// accepts values only when editable is true; columns not listed keep their designer
        /// settings.
        /// </summary>
        private void ToggleColumnEditing(bool editable)
        {
            colEndStufe.OptionsColumn.AllowEdit = editable;
            colbezeichnung0.OptionsColumn.AllowEdit = editable;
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

            // Dragging nodes changes the tree structure, so it follows the same editable flag.
            treeList1.OptionsDragAndDrop.DragNodesMode = editable ? DragNodesMode.Single : DragNodesMode.None;
        }

        /// <summary>
        /// Returns the rows of the current Lohnlauf wrapped in KostenträgerModel; with _llKey zero
        /// or below it returns an empty list without opening a session.
        /// </summary>
        private List<KostenträgerModel> LoadData()
        {
            if (_llKey <= 0)
                return new List<KostenträgerModel>();

            // The session is disposed on return, so the models are built inside the using block
            // from the loaded objects.
            using (var session = new Session())
            {
                return _kstSichtenDao.Data(session,  _llKey).ConvertAll(x => new KostenträgerModel(x));
            }
        }
        
        /// <summary>
        /// Runs on Load outside the designer and has KstSichten check the KostenträgerSicht data of
        /// _llKey, which is zero if ToUI has not run yet.
        /// </summary>
        private void FirmaBurForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            _kstSichtenDao.CheckData(_llKey, Sichten.KostenträgerSicht);
        }

        /// <summary>
        /// Opens the edit dialog on the row; on OK it reloads the stored record by Id in a fresh
        /// session, copies the dialog values onto it and saves. When no record matches, nothing is
        /// written; exceptions are shown to the user instead of propagating.
        /// </summary>
        private void DoEdit(KostenträgerModel model)
        {           
            var dlg = new FibuKostenträgerEditDialog { Model = model, Lohnlauf = _llKey, FibuAktiv = _fibuAktiv };    
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    using (var session = new Session())
                    {
                        var kst = _kstSichtenDao.ByKey(_llKey, dlg.Model.Id, session);
                        if (kst == null)
                            return;

                        kst.kstnr = dlg.Model.kstnr;
                        kst.bemerkungen = dlg.Model.bemerkungen;
                        kst.endstufe = dlg.Model.endstufe;
                        kst.bezeichnung0 = dlg.Model.Bezeichnung0;
                        kst.bezeichnung1 = dlg.Model.Bezeichnung1;
                        kst.bezeichnung2 = dlg.Model.Bezeichnung2;
                        kst.bezeichnung3 = dlg.Model.Bezeichnung3;
                        kst.Startdatum = dlg.Model.Startdatum;
                        kst.Enddatum = dlg.Model.Enddatum;
                        // insertuser is overwritten with the current login on every edit.
                        kst.insertuser = SessionManager.Current.LoggedInUser.Loginname;
                        // A null parent is stored as 0, the same value AddKostenträger uses for a
                        // row without parent.
                        kst.fk_parent = dlg.Model.fk_parent ?? 0;                        
                        kst.Save();
                    }
                }
                catch (Exception exception)
                {
                    // The message combines the exception text and, when present, the inner
                    // exception text.
                    NotificationHandler.ShowError(this, string.Format(Resources.KostenträgerSichtForm_simpleButtonAdd_Click_Kostenträger_konnte_nicht_gespeichert_werden__0___1_,exception.Message, exception.InnerException?.Message));
                }
            }
        }

        /// <summary>
        /// Takes the focused row as parent, collects the values in the dialog and, on OK, creates a
        /// sal_kstsichtweisen record in one separate transaction. Returns the new row as a model
        /// for the controller to insert, or null when the dialog is cancelled.
        /// </summary>
        private KostenträgerModel AddKostenträger() 
        {             
            var dlg = new FibuKostenträgerEditDialog { Model = new KostenträgerModel(), Lohnlauf = _llKey, FibuAktiv = _fibuAktiv };            
            KostenträgerModel parentModel = null; 
            // With no focused node, parentModel stays null and the new row is stored with
            // fk_parent 0.
            if (treeList1.FocusedNode?.Id != null)
            {  
                if (treeList1.GetRow(treeList1.FocusedNode.Id) is KostenträgerModel model)
                {
                   parentModel = model;
                }
            }            

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                sal_kstsichtweisen toSave = null;

                // Builds and saves the record inside BizHelper's own transaction; failures are
                // handed to the second callback, which shows them with the same message as DoEdit.
                BizHelper.ExecuteInOneSeparateTransaction(session =>
                                                          {
                                                              // key_kst comes from GetUniqueKey in the same
                                                              // session and pairs with _llKey to form the KstKey;
                                                              // sichtweise tags the row as KostenträgerSicht so
                                                              // LoadData of this view picks it up.
                                                              toSave = new sal_kstsichtweisen(session)
                                                              {
                                                                  key = new KstKey
                                                                        {
                                                                            fk_lohnlauf = _llKey,
                                                                            key_kst = _kstSichtenDao.GetUniqueKey(session)
                                                                        },
                                                                  sichtweise = (int)Sichten.KostenträgerSicht,
                                                                  kstnr = dlg.Model.kstnr,
                                                                  bemerkungen = dlg.Model.bemerkungen,
                                                                  endstufe = dlg.Model.endstufe,
                                                                  bezeichnung0 = dlg.Model.Bezeichnung0,
                                                                  bezeichnung1 = dlg.Model.Bezeichnung1,
                                                                  bezeichnung2 = dlg.Model.Bezeichnung2,
                                                                  bezeichnung3 = dlg.Model.Bezeichnung3,
                                                                  Startdatum = dlg.Model.Startdatum,
                                                                  Enddatum = dlg.Model.Enddatum,
                                                                  FK_Firma = SM2.BIZ.Firma.StandardFirmaData(session),
                                                                  insertdate = DateTime.Now,
                                                                  insertuser =
                                                                      SessionManager.Current.LoggedInUser.Loginname,
                                                                  fk_parent = parentModel?.Id ?? 0
                                                              };
                                                              toSave.Save();
                                                          },
                                                          exception =>
                                                              NotificationHandler.ShowError(
                                                                                            this,
                                                                                            string.Format(
                                                                                                          Resources
                                                                                                              .KostenträgerSichtForm_simpleButtonAdd_Click_Kostenträger_konnte_nicht_gespeichert_werden__0___1_,
                                                                                                          exception.Message,
                                                                                                          exception
                                                                                                              .InnerException
                                                                                                              ?.Message)));
                // Wraps the created entity so the controller can insert it into the tree.
                return new KostenträgerModel(toSave);
            }           
            return null;
        }

        /// <summary>
        /// Removes the record by its composite key through KstSichten in a short-lived session.
        /// </summary>
        void Delete(KostenträgerModel model)
        {
            using (var session = new Session())
            {
                _kstSichtenDao.Delete(session, model.Key);
            }
        }

        /// <summary>
        /// Loads the entity by the model's key in a new UnitOfWork, overwrites every editable field
        /// from the model and commits; IstEndstufe is stored as 1 or 0 and a null fk_parent as 0.
        /// Called after each cell change, so one edit means one commit.
        /// </summary>
        void Save(KostenträgerModel model)
        {
            using (var unitOfWork = new UnitOfWork())
            {
                var entity = unitOfWork.GetObjectByKey<sal_kstsichtweisen>(model.Key);
                // sichtweise is reset to KostenträgerSicht on each save, keeping the row in this
                // view.
                entity.sichtweise = (int)Sichten.KostenträgerSicht;
                entity.kstnr = model.kstnr;
                entity.bemerkungen = model.bemerkungen;
                entity.endstufe = model.IstEndstufe ? 1 : 0;
                entity.bezeichnung0 = model.Bezeichnung0;
                entity.bezeichnung1 = model.Bezeichnung1;
                entity.bezeichnung2 = model.Bezeichnung2;
                entity.bezeichnung3 = model.Bezeichnung3;
                entity.Startdatum = model.Startdatum;
                entity.Enddatum = model.Enddatum;
                entity.fk_parent = model.fk_parent ?? 0;
                unitOfWork.Save(entity);                
                unitOfWork.CommitTransaction();
            }
        }

        /// <summary>
        /// Asks for confirmation and does nothing unless the answer is Yes. The import runs as a
        /// UIAction on the main form; its post step refreshes the tree and reruns ToUI with
        /// Current, so the kontiert and Fibu states and the buttons are read again after the
        /// import.
        /// </summary>
        private void barButtonItemImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(SM2.Properties.Resources.XtraFormSichten_barButtonItemObbenix_ItemClick_,
                                    SM2.Properties.Resources.XtraFormSichten_barButtonItemObbenix_ItemClick_Import,
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            new UIAction(FormUtils.MainForm,
                         Resources.KostenstelleSichtForm_barButtonItemImport_ItemClick_Importieren,
                         args =>
                         {
                             // Imports the KostenträgerSicht rows for the Lohnlauf object fetched
                             // by _llKey, through the service chosen in ToUI.
                             _fibuService.ImportSichten(Lohnlauf.GetAktuellerLohnlauf(_llKey), Sichten.KostenträgerSicht);
                         }).PostProcess(args =>{
                                                          _treeListController.Refresh();
                                                          ToUI(Current);
                                                      }).Execute();
        }

        /// <summary>
        /// Disposes the designer container together with this control; base disposal always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: binds the tree through KeyFieldName Id and ParentFieldName fk_parent,
        /// attaches the repository editors, formats Startdatum and Enddatum as dd.MM.yyyy, loads
        /// the three state images used by GetStateImageAction, links the search control to the
        /// tree, and hooks barButtonItemImport_ItemClick and FirmaBurForm_Load.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(KostenträgerSichtForm));
            treeList1 = new TreeList();
            colThis = new TreeListColumn();
            colkey = new TreeListColumn();
            treeListColumnKEY_Kst = new TreeListColumn();
            treeListColumn2 = new TreeListColumn();
            treeListColumn3 = new TreeListColumn();
            treeListColumn4 = new TreeListColumn();
            colkstnr = new TreeListColumn();
            repositoryItemTextEdit1 = new RepositoryItemTextEdit();
            treeListColumn1 = new TreeListColumn();
            colbezeichnung0 = new TreeListColumn();
            repositoryItemTextEdit2 = new RepositoryItemTextEdit();
            colbezeichnung1 = new TreeListColumn();
            colbezeichnung2 = new TreeListColumn();
            colbezeichnung3 = new TreeListColumn();
            colbemerkungen = new TreeListColumn();
            repositoryItemTextEdit3 = new RepositoryItemTextEdit();
            colfromdate = new TreeListColumn();
            coltodate = new TreeListColumn();
            colinsertdate = new TreeListColumn();
            colinsertuser = new TreeListColumn();
            colinsertmachine = new TreeListColumn();
            colfk_parent = new TreeListColumn();
            colStartdatum = new TreeListColumn();
            repositoryItemDateEdit1 = new RepositoryItemDateEdit();
            colEnddatum = new TreeListColumn();
            repositoryItemDateEdit2 = new RepositoryItemDateEdit();
            colEndStufe = new TreeListColumn();
            repositoryItemCheckEditEndstufe = new RepositoryItemCheckEdit();
            svgImageCollection1 = new SvgImageCollection(components);
            labelControlWarn = new LabelControl();
            searchControl1 = new SearchControl();
            separatorControl1 = new SeparatorControl();
            barManager1 = new BarManager(components);
            bar2 = new Bar();
            barButtonItemAdd = new BarButtonItem();
            barButtonItemDelete = new BarButtonItem();
            barButtonItemImport = new BarButtonItem();
            standaloneBarDockControl1 = new StandaloneBarDockControl();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            treeListRowCountControl1 = new TreeListRowCountControl();
            simpleButtonCustomizeColums = new SimpleButton();
            simpleButtonRefresh = new SimpleButton();
            barButtonItemEdit = new BarButtonItem();
            ((ISupportInitialize)treeList1).BeginInit();
            ((ISupportInitialize)repositoryItemTextEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemTextEdit2).BeginInit();
            ((ISupportInitialize)repositoryItemTextEdit3).BeginInit();
            ((ISupportInitialize)repositoryItemDateEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemDateEdit1.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)repositoryItemDateEdit2).BeginInit();
            ((ISupportInitialize)repositoryItemDateEdit2.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)repositoryItemCheckEditEndstufe).BeginInit();
            ((ISupportInitialize)svgImageCollection1).BeginInit();
            ((ISupportInitialize)searchControl1.Properties).BeginInit();
            ((ISupportInitialize)separatorControl1).BeginInit();
            ((ISupportInitialize)barManager1).BeginInit();
            SuspendLayout();
            // 
            // treeList1
            // 
            resources.ApplyResources(treeList1, "treeList1");
            treeList1.Columns.AddRange(new TreeListColumn[] {
                colThis,
                colkey,
                treeListColumnKEY_Kst,
                treeListColumn2,
                treeListColumn3,
                treeListColumn4,
                colkstnr,
                treeListColumn1,
                colbezeichnung0,
                colbezeichnung1,
                colbezeichnung2,
                colbezeichnung3,
                colbemerkungen,
                colfromdate,
                coltodate,
                colinsertdate,
                colinsertuser,
                colinsertmachine,
                colfk_parent,
                colStartdatum,
                colEnddatum,
                colEndStufe});
            treeList1.Cursor = Cursors.Default;
            treeList1.ImageIndexFieldName = "IsEndStufe";
            treeList1.KeyFieldName = "Id";
            treeList1.Name = "treeList1";
            treeList1.OptionsBehavior.PopulateServiceColumns = true;
            treeList1.OptionsDragAndDrop.DragNodesMode = DragNodesMode.Single;
            treeList1.ParentFieldName = "fk_parent";
            treeList1.PreviewFieldName = "kstnr";
            treeList1.RepositoryItems.AddRange(new RepositoryItem[] {
                repositoryItemTextEdit1,
                repositoryItemTextEdit2,
                repositoryItemTextEdit3,
                repositoryItemDateEdit1,
                repositoryItemDateEdit2,
                repositoryItemCheckEditEndstufe});
            treeList1.StateImageList = svgImageCollection1;
            // 
            // colThis
            // 
            colThis.FieldName = "This";
            colThis.Name = "colThis";
            colThis.OptionsColumn.ReadOnly = true;
            colThis.OptionsColumn.ShowInCustomizationForm = false;
            resources.ApplyResources(colThis, "colThis");
            // 
            // colkey
            // 
            colkey.FieldName = "key_kst";
            colkey.Name = "colkey";
            colkey.OptionsColumn.AllowEdit = false;
            colkey.OptionsColumn.ReadOnly = true;
            colkey.OptionsColumn.ShowInCustomizationForm = false;
            resources.ApplyResources(colkey, "colkey");
            // 
            // treeListColumnKEY_Kst
            // 
            treeListColumnKEY_Kst.FieldName = "key.key_kst";
            treeListColumnKEY_Kst.Name = "treeListColumnKEY_Kst";
            treeListColumnKEY_Kst.OptionsColumn.ShowInCustomizationForm = false;
            resources.ApplyResources(treeListColumnKEY_Kst, "treeListColumnKEY_Kst");
            // 
            // treeListColumn2
            // 
            treeListColumn2.FieldName = "key.fk_lohnlauf";
            treeListColumn2.Name = "treeListColumn2";
            treeListColumn2.OptionsColumn.ShowInCustomizationForm = false;
            resources.ApplyResources(treeListColumn2, "treeListColumn2");
            // 
            // treeListColumn3
            // 
            treeListColumn3.FieldName = "FK_Firma!";
            treeListColumn3.Name = "treeListColumn3";
            treeListColumn3.OptionsColumn.ShowInCustomizationForm = false;
            resources.ApplyResources(treeListColumn3, "treeListColumn3");
            // 
            // treeListColumn4
            // 
            treeListColumn4.FieldName = "FK_Firma!Key";
            treeListColumn4.Name = "treeListColumn4";
            treeListColumn4.OptionsColumn.ShowInCustomizationForm = false;
            resources.ApplyResources(treeListColumn4, "treeListColumn4");
            // 
            // colkstnr
            // 
            resources.ApplyResources(colkstnr, "colkstnr");
            colkstnr.ColumnEdit = repositoryItemTextEdit1;
            colkstnr.FieldName = "kstnr";
            colkstnr.Name = "colkstnr";
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(repositoryItemTextEdit1, "repositoryItemTextEdit1");
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // treeListColumn1
            // 
            resources.ApplyResources(treeListColumn1, "treeListColumn1");
            treeListColumn1.FieldName = "sichtweise";
            treeListColumn1.Name = "treeListColumn1";
            treeListColumn1.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colbezeichnung0
            // 
            resources.ApplyResources(colbezeichnung0, "colbezeichnung0");
            colbezeichnung0.ColumnEdit = repositoryItemTextEdit2;
            colbezeichnung0.FieldName = "Bezeichnung0";
            colbezeichnung0.Name = "colbezeichnung0";
            colbezeichnung0.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemTextEdit2
            // 
            resources.ApplyResources(repositoryItemTextEdit2, "repositoryItemTextEdit2");
            repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // colbezeichnung1
            // 
            resources.ApplyResources(colbezeichnung1, "colbezeichnung1");
            colbezeichnung1.ColumnEdit = repositoryItemTextEdit2;
            colbezeichnung1.FieldName = "Bezeichnung1";
            colbezeichnung1.Name = "colbezeichnung1";
            // 
            // colbezeichnung2
            // 
            resources.ApplyResources(colbezeichnung2, "colbezeichnung2");
            colbezeichnung2.ColumnEdit = repositoryItemTextEdit2;
            colbezeichnung2.FieldName = "Bezeichnung2";
            colbezeichnung2.Name = "colbezeichnung2";
            // 
            // colbezeichnung3
            // 
            resources.ApplyResources(colbezeichnung3, "colbezeichnung3");
            colbezeichnung3.ColumnEdit = repositoryItemTextEdit2;
            colbezeichnung3.FieldName = "Bezeichnung3";
            colbezeichnung3.Name = "colbezeichnung3";
            // 
            // colbemerkungen
            // 
            resources.ApplyResources(colbemerkungen, "colbemerkungen");
            colbemerkungen.ColumnEdit = repositoryItemTextEdit3;
            colbemerkungen.FieldName = "bemerkungen";
            colbemerkungen.Name = "colbemerkungen";
            // 
            // repositoryItemTextEdit3
            // 
            resources.ApplyResources(repositoryItemTextEdit3, "repositoryItemTextEdit3");
            repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // colfromdate
            // 
            colfromdate.FieldName = "fromdate";
            colfromdate.Name = "colfromdate";
            resources.ApplyResources(colfromdate, "colfromdate");
            // 
            // coltodate
            // 
            coltodate.FieldName = "todate";
            coltodate.Name = "coltodate";
            resources.ApplyResources(coltodate, "coltodate");
            // 
            // colinsertdate
            // 
            colinsertdate.FieldName = "insertdate";
            colinsertdate.Name = "colinsertdate";
            colinsertdate.OptionsColumn.AllowEdit = false;
            colinsertdate.OptionsColumn.ReadOnly = true;
            colinsertdate.OptionsColumn.ShowInCustomizationForm = false;
            resources.ApplyResources(colinsertdate, "colinsertdate");
            // 
            // colinsertuser
            // 
            colinsertuser.FieldName = "insertuser";
            colinsertuser.Name = "colinsertuser";
            colinsertuser.OptionsColumn.AllowEdit = false;
            colinsertuser.OptionsColumn.ReadOnly = true;
            colinsertuser.OptionsColumn.ShowInCustomizationForm = false;
            resources.ApplyResources(colinsertuser, "colinsertuser");
            // 
            // colinsertmachine
            // 
            colinsertmachine.FieldName = "insertmachine";
            colinsertmachine.Name = "colinsertmachine";
            colinsertmachine.OptionsColumn.AllowEdit = false;
            colinsertmachine.OptionsColumn.ReadOnly = true;
            colinsertmachine.OptionsColumn.ShowInCustomizationForm = false;
            resources.ApplyResources(colinsertmachine, "colinsertmachine");
            // 
            // colfk_parent
            // 
            colfk_parent.FieldName = "fk_parent";
            colfk_parent.Name = "colfk_parent";
            colfk_parent.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colStartdatum
            // 
            resources.ApplyResources(colStartdatum, "colStartdatum");
            colStartdatum.ColumnEdit = repositoryItemDateEdit1;
            colStartdatum.FieldName = "Startdatum";
            colStartdatum.Format.FormatString = "dd.MM.yyyy";
            colStartdatum.Format.FormatType = FormatType.DateTime;
            colStartdatum.Name = "colStartdatum";
            // 
            // repositoryItemDateEdit1
            // 
            resources.ApplyResources(repositoryItemDateEdit1, "repositoryItemDateEdit1");
            repositoryItemDateEdit1.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemDateEdit1.Buttons"))});
            repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemDateEdit1.CalendarTimeProperties.Buttons"))});
            repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // colEnddatum
            // 
            resources.ApplyResources(colEnddatum, "colEnddatum");
            colEnddatum.ColumnEdit = repositoryItemDateEdit2;
            colEnddatum.FieldName = "Enddatum";
            colEnddatum.Format.FormatString = "dd.MM.yyyy";
            colEnddatum.Format.FormatType = FormatType.DateTime;
            colEnddatum.Name = "colEnddatum";
            // 
            // repositoryItemDateEdit2
            // 
            resources.ApplyResources(repositoryItemDateEdit2, "repositoryItemDateEdit2");
            repositoryItemDateEdit2.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemDateEdit2.Buttons"))});
            repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemDateEdit2.CalendarTimeProperties.Buttons"))});
            repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // colEndStufe
            // 
            resources.ApplyResources(colEndStufe, "colEndStufe");
            colEndStufe.ColumnEdit = repositoryItemCheckEditEndstufe;
            colEndStufe.FieldName = "IstEndstufe";
            colEndStufe.Name = "colEndStufe";
            // 
            // repositoryItemCheckEditEndstufe
            // 
            resources.ApplyResources(repositoryItemCheckEditEndstufe, "repositoryItemCheckEditEndstufe");
            repositoryItemCheckEditEndstufe.Name = "repositoryItemCheckEditEndstufe";
            // 
            // svgImageCollection1
            // 
            svgImageCollection1.Add("open", "image://svgimages/actions/open.svg");
            svgImageCollection1.Add("bo_resume", "image://svgimages/business objects/bo_resume.svg");
            svgImageCollection1.Add("actions_folderclose", "image://svgimages/icon builder/actions_folderclose.svg");
            // 
            // labelControlWarn
            // 
            labelControlWarn.Appearance.BackColor = Color.Transparent;
            labelControlWarn.Appearance.BorderColor = Color.FromArgb(255, 128, 0);
            labelControlWarn.Appearance.Options.UseBackColor = true;
            labelControlWarn.Appearance.Options.UseBorderColor = true;
            resources.ApplyResources(labelControlWarn, "labelControlWarn");
            labelControlWarn.BorderStyle = BorderStyles.Simple;
            labelControlWarn.Name = "labelControlWarn";
            // 
            // searchControl1
            // 
            searchControl1.Client = treeList1;
            resources.ApplyResources(searchControl1, "searchControl1");
            searchControl1.Name = "searchControl1";
            searchControl1.Properties.Buttons.AddRange(new EditorButton[] {
                new ClearButton(),
                new SearchButton()});
            searchControl1.Properties.Client = treeList1;
            // 
            // separatorControl1
            // 
            resources.ApplyResources(separatorControl1, "separatorControl1");
            separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            separatorControl1.Name = "separatorControl1";
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new Bar[] {
                bar2});
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.DockControls.Add(standaloneBarDockControl1);
            barManager1.Form = this;
            barManager1.Items.AddRange(new BarItem[] {
                barButtonItemAdd,
                barButtonItemDelete,
                barButtonItemImport,
                barButtonItemEdit});
            barManager1.MaxItemId = 4;
            // 
            // bar2
            // 
            bar2.BarName = "Custom 3";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = BarDockStyle.Standalone;
            bar2.FloatLocation = new Point(2346, 168);
            bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItemAdd, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItemEdit, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItemDelete, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItemImport, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph)});
            bar2.OptionsBar.DisableClose = true;
            bar2.OptionsBar.DisableCustomization = true;
            bar2.OptionsBar.DrawBorder = false;
            bar2.OptionsBar.DrawDragBorder = false;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.StandaloneBarDockControl = standaloneBarDockControl1;
            resources.ApplyResources(bar2, "bar2");
            // 
            // barButtonItemAdd
            // 
            resources.ApplyResources(barButtonItemAdd, "barButtonItemAdd");
            barButtonItemAdd.Id = 0;
            barButtonItemAdd.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemAdd.ImageOptions.SvgImage");
            barButtonItemAdd.Name = "barButtonItemAdd";
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(barButtonItemDelete, "barButtonItemDelete");
            barButtonItemDelete.Id = 1;
            barButtonItemDelete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage");
            barButtonItemDelete.Name = "barButtonItemDelete";
            // 
            // barButtonItemImport
            // 
            resources.ApplyResources(barButtonItemImport, "barButtonItemImport");
            barButtonItemImport.Id = 2;
            barButtonItemImport.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemImport.ImageOptions.SvgImage");
            barButtonItemImport.Name = "barButtonItemImport";
            barButtonItemImport.ItemClick += barButtonItemImport_ItemClick;
            // 
            // standaloneBarDockControl1
            // 
            resources.ApplyResources(standaloneBarDockControl1, "standaloneBarDockControl1");
            standaloneBarDockControl1.Appearance.BackColor = Color.FromArgb(244, 244, 244);
            standaloneBarDockControl1.Appearance.Options.UseBackColor = true;
            standaloneBarDockControl1.CausesValidation = false;
            standaloneBarDockControl1.Manager = barManager1;
            standaloneBarDockControl1.Name = "standaloneBarDockControl1";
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
            // treeListRowCountControl1
            // 
            resources.ApplyResources(treeListRowCountControl1, "treeListRowCountControl1");
            treeListRowCountControl1.Name = "treeListRowCountControl1";
            // 
            // simpleButtonCustomizeColums
            // 
            resources.ApplyResources(simpleButtonCustomizeColums, "simpleButtonCustomizeColums");
            simpleButtonCustomizeColums.ImageOptions.Location = ImageLocation.MiddleCenter;
            simpleButtonCustomizeColums.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage");
            simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new Size(16, 16);
            simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(simpleButtonRefresh, "simpleButtonRefresh");
            simpleButtonRefresh.ImageOptions.Location = ImageLocation.MiddleCenter;
            simpleButtonRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage");
            simpleButtonRefresh.ImageOptions.SvgImageSize = new Size(16, 16);
            simpleButtonRefresh.Name = "simpleButtonRefresh";
            // 
            // barButtonItemEdit
            // 
            resources.ApplyResources(barButtonItemEdit, "barButtonItemEdit");
            barButtonItemEdit.Id = 3;
            barButtonItemEdit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItem1.ImageOptions.SvgImage");
            barButtonItemEdit.Name = "barButtonItemEdit";
            // 
            // KostenträgerSichtForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(simpleButtonCustomizeColums);
            Controls.Add(simpleButtonRefresh);
            Controls.Add(treeListRowCountControl1);
            Controls.Add(standaloneBarDockControl1);
            Controls.Add(separatorControl1);
            Controls.Add(searchControl1);
            Controls.Add(labelControlWarn);
            Controls.Add(treeList1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "KostenträgerSichtForm";
            Load += FirmaBurForm_Load;
            ((ISupportInitialize)treeList1).EndInit();
            ((ISupportInitialize)repositoryItemTextEdit1).EndInit();
            ((ISupportInitialize)repositoryItemTextEdit2).EndInit();
            ((ISupportInitialize)repositoryItemTextEdit3).EndInit();
            ((ISupportInitialize)repositoryItemDateEdit1.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)repositoryItemDateEdit1).EndInit();
            ((ISupportInitialize)repositoryItemDateEdit2.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)repositoryItemDateEdit2).EndInit();
            ((ISupportInitialize)repositoryItemCheckEditEndstufe).EndInit();
            ((ISupportInitialize)svgImageCollection1).EndInit();
            ((ISupportInitialize)searchControl1.Properties).EndInit();
            ((ISupportInitialize)separatorControl1).EndInit();
            ((ISupportInitialize)barManager1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
