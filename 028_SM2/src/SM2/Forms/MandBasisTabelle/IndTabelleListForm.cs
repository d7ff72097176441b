/*
 * Shows the lookup tables in an upper grid and the rows of the focused table in a lower grid, with
 * add, edit and delete actions for each. Focusing a table row enables its buttons and loads its
 * detail rows. Every load opens a short-lived XPO Session, copies the entities into
 * IndTabelleModel or IndTabelleItem objects, and binds that list to the grid. Editing goes through
 * modal dialogs, and the affected grid is reloaded only when a dialog returns OK. Deletes write
 * through a Session and then reload the affected grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Decorators;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList.Columns;
using SM2.BIZ.ioc;
using DevExpress.Xpo;
using SM2.BIZ;
using SM2.Dialogs;
using SM2.Properties;
using SM2.UIModel;

namespace SM2.Forms.MandBasisTabelle
{
    /// <summary>
    /// Both grids are filled through ToUI and the focus handlers, not from the model passed to
    /// ToUI.
    /// </summary>
    internal class IndTabelleListForm : ModelControlBase<Payroll.Model.FirmaStruct>
    {

        #region ServiceLayer

        /// <summary>
        /// Resolved once per form instance. Data(session) returns every table, which
        /// LoadIndTabellen uses for the upper grid.
        /// </summary>
        private readonly IndividualTabelle _individualTabelleDao =
                                            Bootstrapper.GetInstance<IndividualTabelle>();

        /// <summary>
        /// Data(session, tableId) returns the rows of one table. The detail grid uses it, and so
        /// does the table delete, which removes those rows.
        /// </summary>
        private readonly FirmaIndividualTabelle _firmaIndividualTabelleDao =
                                                Bootstrapper.GetInstance<FirmaIndividualTabelle>();

        #endregion

        public IndTabelleListForm()
        {
            InitializeComponent();

            // Deaktiviert ab Start
            simpleButtonIndTabDelete.Enabled = false;
            // The buttons that need a selection stay off until a FocusedRowChanged handler turns
            // them on.
            simpleButtonIndTabEdit.Enabled = false;
            simpleButtonDetailsAdd.Enabled = false;
            simpleButtonDetailsDelete.Enabled = false;
            simpleButtonDetailsEdit.Enabled = false;


            new I18nGridViewDecorator(gridViewIndTabelle).UseI18nBezeichnung();
        }

        private void FirmaDocumentsForm_Load(object sender, EventArgs e)
        {
            // Returns early when hosted in the designer and does no other work.
            if (DesignMode) return;
        }

        public override void ClearFocus()
        {
            gridControlIndTabelle.Focus();
        }

        public override void ToUI(Payroll.Model.FirmaStruct model)
        {
            LoadIndTabellen();
        }

        private void LoadIndTabellen()
        {
            // ToList materialises the query while the session is open, so the grid only holds the
            // copied models after the session is disposed.
            using (var uow = new Session())
            {
                var _list = _individualTabelleDao.Data(uow)
					.ToList()
					.ConvertAll(x => new IndTabelleModel(x));

                gridControlIndTabelle.BeginUpdate();
                // Clearing the DataSource first makes the grid rebind even if it had a list
                // before. BeginUpdate and EndUpdate batch the repaint.
                gridControlIndTabelle.DataSource = null;
                gridControlIndTabelle.DataSource = _list;
                gridControlIndTabelle.EndUpdate();
            }
        }

        #region Ind. Tabelle

        private IndTabelleModel GetSelectedIndTable()
        {
            IndTabelleModel _table =
                    gridViewIndTabelle.GetRow(gridViewIndTabelle.FocusedRowHandle) as IndTabelleModel;

            if (_table != null) return _table;

            return null;
        }

        private void gridViewIndTabelle_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Only a real table row enables edit and delete and loads its details. When focus
            // moves to no row, the buttons keep their last state and the detail grid keeps its
            // rows.
            IndTabelleModel _table = gridViewIndTabelle.GetRow(e.FocusedRowHandle) as IndTabelleModel;
            
            if (_table != null)
            {
                simpleButtonIndTabDelete.Enabled = true;
                simpleButtonIndTabEdit.Enabled = true;

                LoadDetailsTabelle(_table);

            }
        }

        private void simpleButtonIndTabAdd_Click(object sender, EventArgs e)
        {
            // A new, empty model makes the dialog create a table, and the grid reloads only after
            // OK.
            EditIndTabelle(new IndTabelleModel());
        }

        private void gridViewIndTabelle_DoubleClick(object sender, EventArgs e)
        {
            EditIndTabelle(GetSelectedIndTable());
        }

        private void simpleButtonIndTabEdit_Click(object sender, EventArgs e)
        {
            EditIndTabelle(GetSelectedIndTable());
        }

        private void simpleButtonIndTabDelete_Click(object sender, EventArgs e)
        {

            // The delete body runs only through the UIAction chain, with
            // Resources.Allgemein_Sind_Sie_Sicher as the confirmation text and the table reload as
            // the post-process step.
            new UIAction(FormUtils.MainForm, "IndTab löschen", args =>
            {
                IndTabelleModel _selected = GetSelectedIndTable();

                BizHelper.ExecuteInOneSeparateTransaction(session =>
                {
                    sal_individualtabellen _individualtabellen = session.GetObjectByKey<sal_individualtabellen>(_selected.Id);
                    // The rows are fetched by the table's Id in the same session, so they are
                    // deleted in the same transaction as the table.
                    XPCollection<sal_firmaindividualtabellen> _firmaindividualtabellen = _firmaIndividualTabelleDao.Data(session, _selected.Id);

                    // Rows go first because each row's key references its parent table through
                    // fk_individual.
                    session.Delete(_firmaindividualtabellen);
                    _individualtabellen.Delete();
                },
                    ex =>
                    {
                    },true);
            })
             .ConfirmAction(Resources.Allgemein_Sind_Sie_Sicher)
            .PostProcess(args =>
             {
                 LoadIndTabellen();
             })
             .Execute();
        }

        private void EditIndTabelle(IndTabelleModel model)
        {
            var _form = new IndTabelleEditDialog { Model = model };
            var _result = _form.ShowDialog(this);

            if (_result == DialogResult.OK)
            {
                LoadIndTabellen();
            }
        }

        #endregion


        #region Detail Tabelle

        private void LoadDetailsTabelle(IndTabelleModel model)
        {
            // The wait cursor is shown for the whole query and rebind, and is restored when the
            // outer using block ends.
            using (new WaitCursor())
                using (var uow = new Session())
                {
                    var _list = _firmaIndividualTabelleDao.Data(uow, model.Id).ToList().ConvertAll(
                                x => new IndTabelleItem(x));

                    gridControlIndTabelleDetails.BeginUpdate();
                    gridControlIndTabelleDetails.DataSource = null;
                    gridControlIndTabelleDetails.DataSource = _list;
                    gridControlIndTabelleDetails.EndUpdate();
                }
            // Add needs only a table: a table without rows gives the detail grid no focus change.
            simpleButtonDetailsAdd.Enabled = true;
        }

        private IndTabelleItem GetSelectedDetails()
        {
            IndTabelleItem _table =
                    gridViewIndTabelleDetails.GetRow(gridViewIndTabelleDetails.FocusedRowHandle) as IndTabelleItem;

            if (_table != null) return _table;

            return null;
        }

        private void gridViewIndTabelleDetails_DoubleClick(object sender, EventArgs e)
        {
            DoEditRow(GetSelectedDetails());
        }

        private void gridViewIndTabelleDetails_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            IndTabelleItem _selected = GetSelectedDetails();

            // Add needs only a table, so it turns on at the first detail focus change. Delete and
            // edit also need a focused row.
            simpleButtonDetailsAdd.Enabled = true;
            simpleButtonDetailsDelete.Enabled = _selected != null;
            simpleButtonDetailsEdit.Enabled = _selected != null;
        }

        private void simpleButtonDetailsAdd_Click(object sender, EventArgs e)
        {
            // The new item carries only the parent table's Id, which links it to the table focused
            // in the upper grid.
            DoEditRow(new IndTabelleItem() { IndTabelleId = GetSelectedIndTable().Id });
        }

        private void simpleButtonDetailsEdit_Click(object sender, EventArgs e)
        {
            DoEditRow(GetSelectedDetails());
        }

        private void DoEditRow(IndTabelleItem selectedRow)
        {
            var _form = new IndTabelleItemEditDialog { Model = selectedRow };
            var _result = _form.ShowDialog(this);

            if (_result == DialogResult.OK)
            {
                // Reloads the details of the table that is focused now, so an added or edited row
                // shows up in its table.
                LoadDetailsTabelle(GetSelectedIndTable());
            }
        }

        private void simpleButtonDetailsDelete_Click(object sender, EventArgs e)
        {
            IndTabelleItem _selected = GetSelectedDetails();

            using (var uow = new Session())
            {
                // A row is found by its composite key: its row number, taken from
                // IndTabelleItem.Id, and the parent table object, loaded in the same session.
                var _zeilen = uow.GetObjectByKey<sal_firmaindividualtabellen>(new FirmaindividualtabellenKey
                {
                    zeile = _selected.Id,
                    fk_individual = uow.GetObjectByKey<sal_individualtabellen>(_selected.IndTabelleId)
                });

                _zeilen.Delete();
            }

            // Rebuilds the detail list from the database, so the deleted row disappears.
            LoadDetailsTabelle(GetSelectedIndTable());
        }

        #endregion

        #region Designer

        /// <summary>
        /// Designer container for components. Dispose releases it.
        /// </summary>
        private IContainer components = null;
        private TreeListColumn colbezeichnung;
        private SplitContainerControl splitContainerControl1;
        private MyGridControl gridControlIndTabelle;
        private MyGridView gridViewIndTabelle;
        private SimpleButton simpleButtonIndTabAdd;
        private SearchControl searchControlIndTab;
        private SimpleButton simpleButtonIndTabDelete;
        private SimpleButton simpleButtonIndTabEdit;
        private SimpleButton simpleButtonDetailsAdd;
        private SearchControl searchControlDetails;
        private MyGridControl gridControlIndTabelleDetails;
        private MyGridView gridViewIndTabelleDetails;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private SimpleButton simpleButtonDetailsDelete;
        private SimpleButton simpleButtonDetailsEdit;
        private GridColumn colBezeichnung0;
        private GridColumn colBezeichnung1;
        private GridColumn colBezeichnung2;
        private GridColumn colBezeichnung3;
        private GridColumn colId;
        private GridColumn colFrom;
        private GridColumn colTo;
        private LabelControl labelControlTitle;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The split is vertical (Horizontal = false), with tables on top and rows below. Each
        /// SearchControl filters the grid set as its Client. Both views are read-only with sorting
        /// and grouping off, and their typed DataSource lets the columns bind by FieldName.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(IndTabelleListForm));
            this.splitContainerControl1 = new SplitContainerControl();
            this.gridControlIndTabelle = new MyGridControl();
            this.gridViewIndTabelle = new MyGridView();
            this.colBezeichnung0 = new GridColumn();
            this.colBezeichnung1 = new GridColumn();
            this.colBezeichnung2 = new GridColumn();
            this.colBezeichnung3 = new GridColumn();
            this.colId = new GridColumn();
            this.colFrom = new GridColumn();
            this.colTo = new GridColumn();
            this.simpleButtonIndTabAdd = new SimpleButton();
            this.searchControlIndTab = new SearchControl();
            this.simpleButtonIndTabDelete = new SimpleButton();
            this.simpleButtonIndTabEdit = new SimpleButton();
            this.labelControlTitle = new LabelControl();
            this.simpleButtonDetailsAdd = new SimpleButton();
            this.searchControlDetails = new SearchControl();
            this.gridControlIndTabelleDetails = new MyGridControl();
            this.gridViewIndTabelleDetails = new MyGridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.gridColumn11 = new GridColumn();
            this.simpleButtonDetailsDelete = new SimpleButton();
            this.simpleButtonDetailsEdit = new SimpleButton();
            this.colbezeichnung = new TreeListColumn();
            ((ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)(this.gridControlIndTabelle)).BeginInit();
            ((ISupportInitialize)(this.gridViewIndTabelle)).BeginInit();
            ((ISupportInitialize)(this.searchControlIndTab.Properties)).BeginInit();
            ((ISupportInitialize)(this.searchControlDetails.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridControlIndTabelleDetails)).BeginInit();
            ((ISupportInitialize)(this.gridViewIndTabelleDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControlIndTabelle);
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButtonIndTabAdd);
            this.splitContainerControl1.Panel1.Controls.Add(this.searchControlIndTab);
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButtonIndTabDelete);
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButtonIndTabEdit);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControlTitle);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButtonDetailsAdd);
            this.splitContainerControl1.Panel2.Controls.Add(this.searchControlDetails);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButtonDetailsDelete);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButtonDetailsEdit);
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControlIndTabelleDetails);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 310;
            // 
            // gridControlIndTabelle
            // 
            resources.ApplyResources(this.gridControlIndTabelle, "gridControlIndTabelle");
            this.gridControlIndTabelle.DataSource = typeof(IndTabelleModel);
            this.gridControlIndTabelle.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlIndTabelle.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlIndTabelle.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlIndTabelle.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlIndTabelle.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlIndTabelle.MainView = this.gridViewIndTabelle;
            this.gridControlIndTabelle.Name = "gridControlIndTabelle";
            this.gridControlIndTabelle.UseEmbeddedNavigator = true;
            this.gridControlIndTabelle.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewIndTabelle});
            // 
            // gridViewIndTabelle
            // 
            this.gridViewIndTabelle.ColumnPanelRowHeight = 35;
            this.gridViewIndTabelle.Columns.AddRange(new GridColumn[] {
            this.colBezeichnung0,
            this.colBezeichnung1,
            this.colBezeichnung2,
            this.colBezeichnung3,
            this.colId,
            this.colFrom,
            this.colTo});
            this.gridViewIndTabelle.GridControl = this.gridControlIndTabelle;
            this.gridViewIndTabelle.Name = "gridViewIndTabelle";
            this.gridViewIndTabelle.OptionsBehavior.Editable = false;
            this.gridViewIndTabelle.OptionsBehavior.ReadOnly = true;
            this.gridViewIndTabelle.OptionsCustomization.AllowGroup = false;
            this.gridViewIndTabelle.OptionsCustomization.AllowSort = false;
            this.gridViewIndTabelle.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewIndTabelle.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewIndTabelle.OptionsView.ShowGroupPanel = false;
            this.gridViewIndTabelle.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewIndTabelle.OptionsView.ShowIndicator = false;
            this.gridViewIndTabelle.RowHeight = 25;
            this.gridViewIndTabelle.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gridViewIndTabelle_FocusedRowChanged);
            this.gridViewIndTabelle.DoubleClick += new EventHandler(this.gridViewIndTabelle_DoubleClick);
            // 
            // colBezeichnung0
            // 
            this.colBezeichnung0.FieldName = "Bezeichnung0";
            this.colBezeichnung0.Name = "colBezeichnung0";
            resources.ApplyResources(this.colBezeichnung0, "colBezeichnung0");
            // 
            // colBezeichnung1
            // 
            this.colBezeichnung1.FieldName = "Bezeichnung1";
            this.colBezeichnung1.Name = "colBezeichnung1";
            resources.ApplyResources(this.colBezeichnung1, "colBezeichnung1");
            // 
            // colBezeichnung2
            // 
            this.colBezeichnung2.FieldName = "Bezeichnung2";
            this.colBezeichnung2.Name = "colBezeichnung2";
            resources.ApplyResources(this.colBezeichnung2, "colBezeichnung2");
            // 
            // colBezeichnung3
            // 
            this.colBezeichnung3.FieldName = "Bezeichnung3";
            this.colBezeichnung3.Name = "colBezeichnung3";
            resources.ApplyResources(this.colBezeichnung3, "colBezeichnung3");
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colFrom
            // 
            this.colFrom.FieldName = "From";
            this.colFrom.Name = "colFrom";
            // 
            // colTo
            // 
            this.colTo.FieldName = "To";
            this.colTo.Name = "colTo";
            // 
            // simpleButtonIndTabAdd
            // 
            this.simpleButtonIndTabAdd.ImageOptions.SvgImage = Resources.actions_add;
            this.simpleButtonIndTabAdd.ImageOptions.SvgImageSize = new Size(20, 20);
            resources.ApplyResources(this.simpleButtonIndTabAdd, "simpleButtonIndTabAdd");
            this.simpleButtonIndTabAdd.Name = "simpleButtonIndTabAdd";
            this.simpleButtonIndTabAdd.Click += new EventHandler(this.simpleButtonIndTabAdd_Click);
            // 
            // searchControlIndTab
            // 
            this.searchControlIndTab.Client = this.gridControlIndTabelle;
            resources.ApplyResources(this.searchControlIndTab, "searchControlIndTab");
            this.searchControlIndTab.Name = "searchControlIndTab";
            this.searchControlIndTab.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new ClearButton(),
            new SearchButton()});
            this.searchControlIndTab.Properties.Client = this.gridControlIndTabelle;
            // 
            // simpleButtonIndTabDelete
            // 
            this.simpleButtonIndTabDelete.ImageOptions.SvgImage = Resources.del;
            this.simpleButtonIndTabDelete.ImageOptions.SvgImageSize = new Size(20, 20);
            resources.ApplyResources(this.simpleButtonIndTabDelete, "simpleButtonIndTabDelete");
            this.simpleButtonIndTabDelete.Name = "simpleButtonIndTabDelete";
            this.simpleButtonIndTabDelete.Click += new EventHandler(this.simpleButtonIndTabDelete_Click);
            // 
            // simpleButtonIndTabEdit
            // 
            this.simpleButtonIndTabEdit.ImageOptions.SvgImage = Resources.actions_edit;
            this.simpleButtonIndTabEdit.ImageOptions.SvgImageSize = new Size(20, 20);
            resources.ApplyResources(this.simpleButtonIndTabEdit, "simpleButtonIndTabEdit");
            this.simpleButtonIndTabEdit.Name = "simpleButtonIndTabEdit";
            this.simpleButtonIndTabEdit.Click += new EventHandler(this.simpleButtonIndTabEdit_Click);
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.BackColor = SystemColors.ControlLight;
            this.labelControlTitle.Appearance.Font = ((Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.Options.UseBackColor = true;
            this.labelControlTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // simpleButtonDetailsAdd
            // 
            this.simpleButtonDetailsAdd.ImageOptions.SvgImage = Resources.actions_add;
            this.simpleButtonDetailsAdd.ImageOptions.SvgImageSize = new Size(20, 20);
            resources.ApplyResources(this.simpleButtonDetailsAdd, "simpleButtonDetailsAdd");
            this.simpleButtonDetailsAdd.Name = "simpleButtonDetailsAdd";
            this.simpleButtonDetailsAdd.Click += new EventHandler(this.simpleButtonDetailsAdd_Click);
            // 
            // searchControlDetails
            // 
            this.searchControlDetails.Client = this.gridControlIndTabelleDetails;
            resources.ApplyResources(this.searchControlDetails, "searchControlDetails");
            this.searchControlDetails.Name = "searchControlDetails";
            this.searchControlDetails.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new ClearButton(),
            new SearchButton()});
            this.searchControlDetails.Properties.Client = this.gridControlIndTabelleDetails;
            // 
            // gridControlIndTabelleDetails
            // 
            resources.ApplyResources(this.gridControlIndTabelleDetails, "gridControlIndTabelleDetails");
            this.gridControlIndTabelleDetails.DataSource = typeof(IndTabelleItem);
            this.gridControlIndTabelleDetails.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlIndTabelleDetails.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlIndTabelleDetails.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlIndTabelleDetails.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlIndTabelleDetails.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlIndTabelleDetails.MainView = this.gridViewIndTabelleDetails;
            this.gridControlIndTabelleDetails.Name = "gridControlIndTabelleDetails";
            this.gridControlIndTabelleDetails.UseEmbeddedNavigator = true;
            this.gridControlIndTabelleDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewIndTabelleDetails});
            // 
            // gridViewIndTabelleDetails
            // 
            this.gridViewIndTabelleDetails.ColumnPanelRowHeight = 35;
            this.gridViewIndTabelleDetails.Columns.AddRange(new GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
            this.gridViewIndTabelleDetails.GridControl = this.gridControlIndTabelleDetails;
            this.gridViewIndTabelleDetails.Name = "gridViewIndTabelleDetails";
            this.gridViewIndTabelleDetails.OptionsBehavior.Editable = false;
            this.gridViewIndTabelleDetails.OptionsBehavior.ReadOnly = true;
            this.gridViewIndTabelleDetails.OptionsCustomization.AllowGroup = false;
            this.gridViewIndTabelleDetails.OptionsCustomization.AllowSort = false;
            this.gridViewIndTabelleDetails.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewIndTabelleDetails.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewIndTabelleDetails.OptionsView.ShowGroupPanel = false;
            this.gridViewIndTabelleDetails.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewIndTabelleDetails.OptionsView.ShowIndicator = false;
            this.gridViewIndTabelleDetails.RowHeight = 25;
            this.gridViewIndTabelleDetails.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gridViewIndTabelleDetails_FocusedRowChanged);
            this.gridViewIndTabelleDetails.DoubleClick += new EventHandler(this.gridViewIndTabelleDetails_DoubleClick);
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "Id";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "VonWert";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "BisWert";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "VonDatum";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "BisDatum";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "Zusatzwert1";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "Zusatzwert2";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn8
            // 
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.FieldName = "Wert";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn9
            // 
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.FieldName = "From";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn10
            // 
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.FieldName = "To";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn11
            // 
            resources.ApplyResources(this.gridColumn11, "gridColumn11");
            this.gridColumn11.FieldName = "Kommentar";
            this.gridColumn11.Name = "gridColumn11";
            // 
            // simpleButtonDetailsDelete
            // 
            this.simpleButtonDetailsDelete.ImageOptions.SvgImage = Resources.del;
            this.simpleButtonDetailsDelete.ImageOptions.SvgImageSize = new Size(20, 20);
            resources.ApplyResources(this.simpleButtonDetailsDelete, "simpleButtonDetailsDelete");
            this.simpleButtonDetailsDelete.Name = "simpleButtonDetailsDelete";
            this.simpleButtonDetailsDelete.Click += new EventHandler(this.simpleButtonDetailsDelete_Click);
            // 
            // simpleButtonDetailsEdit
            // 
            this.simpleButtonDetailsEdit.ImageOptions.SvgImage = Resources.actions_edit;
            this.simpleButtonDetailsEdit.ImageOptions.SvgImageSize = new Size(20, 20);
            resources.ApplyResources(this.simpleButtonDetailsEdit, "simpleButtonDetailsEdit");
            this.simpleButtonDetailsEdit.Name = "simpleButtonDetailsEdit";
            this.simpleButtonDetailsEdit.Click += new EventHandler(this.simpleButtonDetailsEdit_Click);
            // 
            // colbezeichnung
            // 
            resources.ApplyResources(this.colbezeichnung, "colbezeichnung");
            this.colbezeichnung.FieldName = "Bezeichnung";
            this.colbezeichnung.Name = "colbezeichnung";
            this.colbezeichnung.OptionsColumn.AllowSort = false;
            this.colbezeichnung.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colbezeichnung.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
            // 
            // IndTabelleListForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "IndTabelleListForm";
            this.Load += new EventHandler(this.FirmaDocumentsForm_Load);
            ((ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.gridControlIndTabelle)).EndInit();
            ((ISupportInitialize)(this.gridViewIndTabelle)).EndInit();
            ((ISupportInitialize)(this.searchControlIndTab.Properties)).EndInit();
            ((ISupportInitialize)(this.searchControlDetails.Properties)).EndInit();
            ((ISupportInitialize)(this.gridControlIndTabelleDetails)).EndInit();
            ((ISupportInitialize)(this.gridViewIndTabelleDetails)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
