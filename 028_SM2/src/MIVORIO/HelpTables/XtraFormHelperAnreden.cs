/*
 * Loads the rows from the Anrede DAO into the grid when the form loads, and users then edit them
 * through the grid and its embedded navigator. The same DAO instance gives each row inserted
 * through the grid its key. Remove clicks on the navigator go through a Yes/No prompt before the
 * default delete runs.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.Properties;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Decorators;
using Commons;

namespace SM2.HelpTables
{
    public class XtraFormHelperAnreden : XtraFormGeneral
    {
        private IContainer components;

        protected GridControl gridControlGenerallHelper;
        private GridViewWithExport gridViewGeneralHelper;
        private GridColumn colkey_anrede;
        private GridColumn colbezeichnung0;
        private GridColumn colbezeichnung1;
        private GridColumn colbezeichnung2;
        private GridColumn colbezeichnung3;
        private GridColumn colkuerzel;
        private GridColumn colgeschlecht;
        private XPCollection xpCollection1;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemTextEdit repositoryItemTextEdit2;

        private readonly Anrede _anredeDao = Bootstrapper.GetInstance<Anrede>();

        public XtraFormHelperAnreden()
        {
            InitializeComponent();
            // Must follow InitializeComponent, otherwise gridViewGeneralHelper is still null.
            MultiLanguageDecoratorBuilder.Build(gridViewGeneralHelper);
        }

        private void XtraFormHelperPLZOrt_Load(object sender, EventArgs e)
        {
            gridControlGenerallHelper.DataSource = _anredeDao.Data();
            Text = Resources.XtraFormHelperAnreden_XtraFormHelperPLZOrt_Load_Anrede;
        }

        private void gridViewGeneralHelper_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            var view = sender as ColumnView;
            // If sender is not a ColumnView, the new row gets no key.
            view?.SetRowCellValue(e.RowHandle, view.Columns[colkey_anrede.FieldName], _anredeDao.GetUniqueKey(null));
        }

        private void gridControlGenerallHelper_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // Handled = true cancels the navigator's built-in remove, so any answer but Yes keeps
            // the row.
            if (e.Button.ButtonType == NavigatorButtonType.Remove)
                e.Handled = XtraMessageBox.Show(Resources.General_Sind_Sie_sicher, Resources.General_Löschen, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
        }

        protected override void Dispose(bool disposing)
        {
            // components owns xpCollection1, so disposing it releases that collection.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The four description columns share repositoryItemTextEdit1 (max 20 characters), and
        /// kuerzel and geschlecht share repositoryItemTextEdit2 (max 10), so changing one editor's
        /// limit affects all its columns.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormHelperAnreden));
            this.gridControlGenerallHelper = new DevExpress.XtraGrid.GridControl();
            this.gridViewGeneralHelper = new CommonsUI.GridViewWithExport();
            this.colkey_anrede = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colbezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkuerzel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colgeschlecht = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xpCollection1 = new DevExpress.Xpo.XPCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGenerallHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGeneralHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlGenerallHelper
            // 
            resources.ApplyResources(this.gridControlGenerallHelper, "gridControlGenerallHelper");
            this.gridControlGenerallHelper.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridControlGenerallHelper_EmbeddedNavigator_ButtonClick);
            this.gridControlGenerallHelper.MainView = this.gridViewGeneralHelper;
            this.gridControlGenerallHelper.Name = "gridControlGenerallHelper";
            this.gridControlGenerallHelper.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2});
            this.gridControlGenerallHelper.UseEmbeddedNavigator = true;
            this.gridControlGenerallHelper.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGeneralHelper});
            // 
            // gridViewGeneralHelper
            // 
            this.gridViewGeneralHelper.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colkey_anrede,
            this.colbezeichnung0,
            this.colbezeichnung1,
            this.colbezeichnung2,
            this.colbezeichnung3,
            this.colkuerzel,
            this.colgeschlecht});
            this.gridViewGeneralHelper.GridControl = this.gridControlGenerallHelper;
            this.gridViewGeneralHelper.Name = "gridViewGeneralHelper";
            this.gridViewGeneralHelper.OptionsView.ShowAutoFilterRow = true;
            this.gridViewGeneralHelper.OptionsView.ShowGroupPanel = false;
            this.gridViewGeneralHelper.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridViewGeneralHelper_InitNewRow);
            // 
            // colkey_anrede
            // 
            this.colkey_anrede.FieldName = "key_anrede";
            this.colkey_anrede.Name = "colkey_anrede";
            // 
            // colbezeichnung0
            // 
            resources.ApplyResources(this.colbezeichnung0, "colbezeichnung0");
            this.colbezeichnung0.ColumnEdit = this.repositoryItemTextEdit1;
            this.colbezeichnung0.FieldName = "bezeichnung0";
            this.colbezeichnung0.Name = "colbezeichnung0";
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.MaxLength = 20;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colbezeichnung1
            // 
            resources.ApplyResources(this.colbezeichnung1, "colbezeichnung1");
            this.colbezeichnung1.ColumnEdit = this.repositoryItemTextEdit1;
            this.colbezeichnung1.FieldName = "bezeichnung1";
            this.colbezeichnung1.Name = "colbezeichnung1";
            // 
            // colbezeichnung2
            // 
            resources.ApplyResources(this.colbezeichnung2, "colbezeichnung2");
            this.colbezeichnung2.ColumnEdit = this.repositoryItemTextEdit1;
            this.colbezeichnung2.FieldName = "bezeichnung2";
            this.colbezeichnung2.Name = "colbezeichnung2";
            // 
            // colbezeichnung3
            // 
            resources.ApplyResources(this.colbezeichnung3, "colbezeichnung3");
            this.colbezeichnung3.ColumnEdit = this.repositoryItemTextEdit1;
            this.colbezeichnung3.FieldName = "bezeichnung3";
            this.colbezeichnung3.Name = "colbezeichnung3";
            // 
            // colkuerzel
            // 
            resources.ApplyResources(this.colkuerzel, "colkuerzel");
            this.colkuerzel.ColumnEdit = this.repositoryItemTextEdit2;
            this.colkuerzel.FieldName = "kuerzel";
            this.colkuerzel.Name = "colkuerzel";
            // 
            // repositoryItemTextEdit2
            // 
            resources.ApplyResources(this.repositoryItemTextEdit2, "repositoryItemTextEdit2");
            this.repositoryItemTextEdit2.MaxLength = 10;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // colgeschlecht
            // 
            resources.ApplyResources(this.colgeschlecht, "colgeschlecht");
            this.colgeschlecht.ColumnEdit = this.repositoryItemTextEdit2;
            this.colgeschlecht.FieldName = "geschlecht";
            this.colgeschlecht.Name = "colgeschlecht";
            // 
            // XtraFormHelperAnreden
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gridControlGenerallHelper);
            this.Name = "XtraFormHelperAnreden";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.XtraFormHelperPLZOrt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGenerallHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGeneralHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
