/*
 * Lists the company's free extra fields in a read-only grid and lets the user edit or clear the
 * focused one. Rows come from the FreeData query, run in a short-lived XPO session and wrapped in
 * FirmaZusatzfeldModel objects. Edit, double-click and clear all act on whatever row GetSelected
 * returns. After a successful change the whole list is reloaded, so the grid shows the stored
 * state again. The edit and clear buttons start disabled and follow the focused row.
 */
using Commons.API.i18n;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.Dialogs;
using SM2.Properties;
using SM2.UIModel;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace SM2.Forms.MandBasisTabelle
{
    internal class ZusatzfelderFreieForm : ModelControlBase<Payroll.Model.FirmaStruct>
    {
        private IContainer components;
        private TreeListColumn colbezeichnung;
        private CommonsUI.MyGridControl myGridControlZusatzFelder;
        private CommonsUI.MyGridView myGridViewZusatzFelder;
        private SimpleButton simpleButtonEdit;
        private SimpleButton simpleButtonDelete;
        private SearchControl searchControl1;
        private GridColumn colBezeichnung1;
        private GridColumn colWert;
        private GridColumn colKommentar;
        private GridColumn colFrom;
        private GridColumn colTo;
        private readonly FirmaZusatzFelder _firmaZusatzFelderDao = Bootstrapper.GetInstance<FirmaZusatzFelder>();
        
        public ZusatzfelderFreieForm()
        {
            InitializeComponent();
            // The buttons stay off until FocusedRowChanged reports a focused data row, so the
            // click handlers normally receive a row.
            simpleButtonDelete.Enabled = false;
            simpleButtonEdit.Enabled = false;
        }

        private void FirmaDocumentsForm_Load(object sender, EventArgs e)
        {
            // Skips the database query while the control is hosted in the designer.
            if (DesignMode) return;
            LoadDataSource();
        }

        private void LoadDataSource()
        {
            using (var session = new Session())
            {
                // BeginUpdate and EndUpdate suppress repainting while the source is swapped. The
                // query is turned into a list inside the using block, before the session is
                // disposed.
                myGridControlZusatzFelder.BeginUpdate();
                myGridControlZusatzFelder.DataSource = null;
                myGridControlZusatzFelder.DataSource = _firmaZusatzFelderDao.FreeData(session).ToList().ConvertAll(x => new FirmaZusatzfeldModel(x));
                myGridControlZusatzFelder.EndUpdate();
            }
        }

        private FirmaZusatzfeldModel GetSelected()
        {
            // The as cast yields null when no row is focused or the handle is not a data row.
            return myGridViewZusatzFelder.GetRow(myGridViewZusatzFelder.FocusedRowHandle) as FirmaZusatzfeldModel;
        }

        private void simpleButtonEdit_Click(object sender, EventArgs e)
        {
            DoEdit(GetSelected());
        }

        private void simpleButtonDelete_Click(object sender, EventArgs e)
        {
            var selected = GetSelected();
            using (var session = new Session())
            {
                // Looks the record up by field number plus the standard company. It then blanks
                // the name, comment and value, and stamps the current time and login name.
                var obj = session.GetObjectByKey<sal_firmazusatzfelder>(new FirmazusatzfelderKey() { zusatzfeldnr = selected.Id, fk_firma = BIZ.Firma.StandardFirmaData(session) });
                obj.SetBezeichnung(null);
                obj.SetKommentar(null);
                obj.wert = 0.0d;
                obj.insertdate = DateTime.Now;
                obj.insertuser = SessionManager.Current.LoggedInUser.Loginname;
                obj.Save();
            }
            // The reload runs after the session closes, so the grid shows the cleared values.
            LoadDataSource();
        }

        private void myGridViewZusatzFelder_DoubleClick(object sender, EventArgs e)
        {
            DoEdit(GetSelected());
        }

        private void DoEdit(FirmaZusatzfeldModel selected)
        {
            // The list is reloaded only on OK; cancelling leaves the grid as it was.
            if (new FirmaZusatzfeldEditDialog()
            {
                ReadonlyItem = false,
                Model = selected
            }.ShowDialog(this) == DialogResult.OK)
                LoadDataSource();
        }

        private void myGridViewZusatzFelder_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var selected = GetSelected();
            simpleButtonDelete.Enabled = selected != null;
            simpleButtonEdit.Enabled = selected != null;

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ZusatzfelderFreieForm));
            colbezeichnung = new TreeListColumn();
            myGridControlZusatzFelder = new CommonsUI.MyGridControl();
            myGridViewZusatzFelder = new CommonsUI.MyGridView();
            colBezeichnung1 = new GridColumn();
            colWert = new GridColumn();
            colKommentar = new GridColumn();
            colFrom = new GridColumn();
            colTo = new GridColumn();
            simpleButtonEdit = new SimpleButton();
            simpleButtonDelete = new SimpleButton();
            searchControl1 = new SearchControl();
            ((ISupportInitialize)myGridControlZusatzFelder).BeginInit();
            ((ISupportInitialize)myGridViewZusatzFelder).BeginInit();
            ((ISupportInitialize)searchControl1.Properties).BeginInit();
            SuspendLayout();
            // 
            // colbezeichnung
            // 
            resources.ApplyResources(colbezeichnung, "colbezeichnung");
            colbezeichnung.FieldName = "Bezeichnung";
            colbezeichnung.Name = "colbezeichnung";
            colbezeichnung.OptionsColumn.AllowSort = false;
            colbezeichnung.SortMode = ColumnSortMode.Custom;
            colbezeichnung.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
            // 
            // myGridControlZusatzFelder
            // 
            resources.ApplyResources(myGridControlZusatzFelder, "myGridControlZusatzFelder");
            myGridControlZusatzFelder.DataSource = typeof(FirmaZusatzfeldModel);
            myGridControlZusatzFelder.EmbeddedNavigator.Buttons.Append.Visible = false;
            myGridControlZusatzFelder.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            myGridControlZusatzFelder.EmbeddedNavigator.Buttons.Edit.Visible = false;
            myGridControlZusatzFelder.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            myGridControlZusatzFelder.EmbeddedNavigator.Buttons.Remove.Visible = false;
            myGridControlZusatzFelder.MainView = myGridViewZusatzFelder;
            myGridControlZusatzFelder.Name = "myGridControlZusatzFelder";
            myGridControlZusatzFelder.UseEmbeddedNavigator = true;
            myGridControlZusatzFelder.ViewCollection.AddRange(new BaseView[] { myGridViewZusatzFelder });
            // 
            // myGridViewZusatzFelder
            // 
            myGridViewZusatzFelder.ColumnPanelRowHeight = 35;
            myGridViewZusatzFelder.Columns.AddRange(new GridColumn[] { colBezeichnung1, colWert, colKommentar, colFrom, colTo });
            myGridViewZusatzFelder.GridControl = myGridControlZusatzFelder;
            myGridViewZusatzFelder.Name = "myGridViewZusatzFelder";
            myGridViewZusatzFelder.OptionsBehavior.Editable = false;
            myGridViewZusatzFelder.OptionsBehavior.ReadOnly = true;
            myGridViewZusatzFelder.OptionsCustomization.AllowGroup = false;
            myGridViewZusatzFelder.OptionsCustomization.AllowSort = false;
            myGridViewZusatzFelder.OptionsDetail.EnableMasterViewMode = false;
            myGridViewZusatzFelder.OptionsView.ColumnAutoWidth = false;
            myGridViewZusatzFelder.OptionsView.ShowGroupPanel = false;
            myGridViewZusatzFelder.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
            myGridViewZusatzFelder.OptionsView.ShowIndicator = false;
            myGridViewZusatzFelder.RowHeight = 25;
            myGridViewZusatzFelder.FocusedRowChanged += new FocusedRowChangedEventHandler(myGridViewZusatzFelder_FocusedRowChanged);
            myGridViewZusatzFelder.DoubleClick += new EventHandler(myGridViewZusatzFelder_DoubleClick);
            // 
            // colBezeichnung1
            // 
            resources.ApplyResources(colBezeichnung1, "colBezeichnung1");
            colBezeichnung1.FieldName = "Bezeichnung";
            colBezeichnung1.Name = "colBezeichnung1";
            colBezeichnung1.OptionsColumn.AllowEdit = false;
            // 
            // colWert
            // 
            resources.ApplyResources(colWert, "colWert");
            colWert.FieldName = "Wert";
            colWert.Name = "colWert";
            colWert.OptionsColumn.AllowEdit = false;
            // 
            // colKommentar
            // 
            resources.ApplyResources(colKommentar, "colKommentar");
            colKommentar.FieldName = "Kommentar";
            colKommentar.Name = "colKommentar";
            colKommentar.OptionsColumn.AllowEdit = false;
            // 
            // colFrom
            // 
            resources.ApplyResources(colFrom, "colFrom");
            colFrom.DisplayFormat.FormatString = "dd.MM.yyyy";
            colFrom.DisplayFormat.FormatType = FormatType.DateTime;
            colFrom.FieldName = "From";
            colFrom.Name = "colFrom";
            colFrom.OptionsColumn.AllowEdit = false;
            // 
            // colTo
            // 
            resources.ApplyResources(colTo, "colTo");
            colTo.DisplayFormat.FormatString = "dd.MM.yyyy";
            colTo.DisplayFormat.FormatType = FormatType.DateTime;
            colTo.FieldName = "To";
            colTo.Name = "colTo";
            colTo.OptionsColumn.AllowEdit = false;
            // 
            // simpleButtonEdit
            // 
            simpleButtonEdit.ImageOptions.SvgImage = Resources.actions_edit;
            simpleButtonEdit.ImageOptions.SvgImageSize = new Size(20, 20);
            resources.ApplyResources(simpleButtonEdit, "simpleButtonEdit");
            simpleButtonEdit.Name = "simpleButtonEdit";
            simpleButtonEdit.Click += new EventHandler(simpleButtonEdit_Click);
            // 
            // simpleButtonDelete
            // 
            simpleButtonDelete.ImageOptions.SvgImage = Resources.del;
            simpleButtonDelete.ImageOptions.SvgImageSize = new Size(20, 20);
            resources.ApplyResources(simpleButtonDelete, "simpleButtonDelete");
            simpleButtonDelete.Name = "simpleButtonDelete";
            simpleButtonDelete.Click += new EventHandler(simpleButtonDelete_Click);
            // 
            // searchControl1
            // 
            searchControl1.Client = myGridControlZusatzFelder;
            resources.ApplyResources(searchControl1, "searchControl1");
            searchControl1.Name = "searchControl1";
            searchControl1.Properties.Buttons.AddRange(new EditorButton[] { new ClearButton(), new SearchButton() });
            searchControl1.Properties.Client = myGridControlZusatzFelder;
            // 
            // ZusatzfelderFreieForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(searchControl1);
            Controls.Add(simpleButtonDelete);
            Controls.Add(simpleButtonEdit);
            Controls.Add(myGridControlZusatzFelder);
            Name = "ZusatzfelderForm";
            Load += new EventHandler(FirmaDocumentsForm_Load);
            ((ISupportInitialize)myGridControlZusatzFelder).EndInit();
            ((ISupportInitialize)myGridViewZusatzFelder).EndInit();
            ((ISupportInitialize)searchControl1.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
