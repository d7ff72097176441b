/*
 * Shows the withholding-tax tariffs of one canton for the current accounting year in a read-only
 * grid, as an IBerKoordCodeTabelle used by VersicherungBerKoordForm. SetVersHistory stores the
 * canton short code taken from the insurance history. LoadData must be called after that: it asks
 * the tariff service for that canton and year, sorts the result by code and binds it. Save,
 * ApplyArchivedFilter and Validate change nothing, so this control never writes persisted data.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Commons;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Payroll.QstTarifService.API.Model;
using Payroll.QstTarifService.API.Service;
using Payroll.QstTarifService.BIZ;
using SM2.BIZ;
using SM2.Forms.MandBasisTabelle;
using IQstTarifService = QstTarifService.API.Service.IQstTarifService;

namespace SM2.UserControls.MandBasisTabelle
{
    internal class XtraUserControlDynQST2 : XtraUserControl, IBerKoordCodeTabelle
    {
        /// <summary>
        /// The service is fetched once per instance, when the field is initialised before the
        /// constructor body runs.
        /// </summary>
        private readonly IQstTarifService _qstTarifService = QstTarifServiceProvider.GetService();

        private VersicherungBerKoordForm _parent;
        private string _kanton;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControlQstTarif;
        private CommonsUI.GridViewWithExport gridViewQstTarif;
        private DevExpress.Xpo.XPCollection xpCollection1;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private CommonsUI.GridViewWithExport repositoryItemGridLookUpEdit1View;
        private GridColumn colQstcode;
        private GridColumn colEinkommenab;
        private GridColumn colSchritt;
        private GridColumn colSteuerfr;
        private GridColumn colSteuerpr;

        public XtraUserControlDynQST2()
        {
            InitializeComponent();
           
        }

        public void SetVersHistory(sal_versicherungenHist versHist, string code = null)
        {
            // A null history or a null insurance leaves _kanton null, and LoadData then passes
            // null to the service.
            _kanton = versHist?.fk_versicherung?.fk_kanton.Kanton_kurz.SecureTrim();
        }

        public void ApplyArchivedFilter(DevExpress.Data.Filtering.BinaryOperator archiveFilterCriteria)
        {
        }

        public void SetParent(VersicherungBerKoordForm parent)
        {
            _parent = parent;
        }


        public void Save(sal_versicherungenHist versKey)
        {
        }

        public void LoadData()
        {
            // The year is read from the accounting date each time LoadData is called, so a later
            // reload follows any change to that date.
            var tarife = _qstTarifService.GetTarifeByKanton(Lohnlauf.GetAbrechnungsDatum().Year, _kanton)
                .OrderBy(x => x.Qstcode)
                .ToList();

            // The wait cursor covers only the binding, not the service query above it.
            using (new CommonsUI.WaitCursor())
            {
                // BeginUpdate and EndUpdate keep the grid from redrawing while the new source is
                // attached.
                gridControlQstTarif.BeginUpdate();
                // A new BindingList on every call replaces the previous rows instead of adding to
                // them.
                gridControlQstTarif.DataSource = new BindingList<IQstTarif>(tarife);
                gridControlQstTarif.EndUpdate();
            }
        }

        public bool Validate()
        {
            // Always passes, because the grid is read-only and holds no user input.
            return true;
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlDynQST2));
            this.gridControlQstTarif = new DevExpress.XtraGrid.GridControl();
            this.gridViewQstTarif = new CommonsUI.GridViewWithExport();
            this.colQstcode = new GridColumn();
            this.colEinkommenab = new GridColumn();
            this.colSchritt = new GridColumn();
            this.colSteuerfr = new GridColumn();
            this.colSteuerpr = new GridColumn();
            this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.xpCollection1 = new DevExpress.Xpo.XPCollection(this.components);
            this.repositoryItemGridLookUpEdit1View = new CommonsUI.GridViewWithExport();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlQstTarif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewQstTarif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlQstTarif
            // 
            this.gridControlQstTarif.DataSource = typeof(IQstTarif);
            resources.ApplyResources(this.gridControlQstTarif, "gridControlQstTarif");
            this.gridControlQstTarif.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlQstTarif.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlQstTarif.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlQstTarif.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlQstTarif.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlQstTarif.MainView = this.gridViewQstTarif;
            this.gridControlQstTarif.Name = "gridControlQstTarif";
            this.gridControlQstTarif.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemGridLookUpEdit1});
            this.gridControlQstTarif.UseEmbeddedNavigator = true;
            this.gridControlQstTarif.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gridViewQstTarif});
            // 
            // gridViewQstTarif
            // 
            this.gridViewQstTarif.ColumnPanelRowHeight = 35;
            this.gridViewQstTarif.Columns.AddRange(new GridColumn[] {
                this.colQstcode,
                this.colEinkommenab,
                this.colSchritt,
                this.colSteuerfr,
                this.colSteuerpr});
            this.gridViewQstTarif.GridControl = this.gridControlQstTarif;
            this.gridViewQstTarif.GroupCount = 1;
            this.gridViewQstTarif.Name = "gridViewQstTarif";
            this.gridViewQstTarif.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewQstTarif.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewQstTarif.OptionsBehavior.Editable = false;
            this.gridViewQstTarif.OptionsBehavior.ReadOnly = true;
            this.gridViewQstTarif.OptionsCustomization.AllowGroup = false;
            this.gridViewQstTarif.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewQstTarif.OptionsDetail.SmartDetailExpand = false;
            this.gridViewQstTarif.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewQstTarif.OptionsView.ColumnAutoWidth = false;
            this.gridViewQstTarif.OptionsView.ShowGroupPanel = false;
            this.gridViewQstTarif.OptionsView.ShowIndicator = false;
            this.gridViewQstTarif.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewQstTarif.RowHeight = 25;
            this.gridViewQstTarif.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.gridViewQstTarif.SortInfo.AddRange(new GridColumnSortInfo[] {
                new GridColumnSortInfo(this.colQstcode, DevExpress.Data.ColumnSortOrder.Ascending),
                new GridColumnSortInfo(this.colEinkommenab, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colQstcode
            // 
            resources.ApplyResources(this.colQstcode, "colQstcode");
            this.colQstcode.FieldName = "Qstcode";
            this.colQstcode.Name = "colQstcode";
            // 
            // colEinkommenab
            // 
            resources.ApplyResources(this.colEinkommenab, "colEinkommenab");
            this.colEinkommenab.FieldName = "Einkommenab";
            this.colEinkommenab.Name = "colEinkommenab";
            // 
            // colSchritt
            // 
            resources.ApplyResources(this.colSchritt, "colSchritt");
            this.colSchritt.FieldName = "Schritt";
            this.colSchritt.Name = "colSchritt";
            // 
            // colSteuerfr
            // 
            resources.ApplyResources(this.colSteuerfr, "colSteuerfr");
            this.colSteuerfr.FieldName = "Steuerfr";
            this.colSteuerfr.Name = "colSteuerfr";
            // 
            // colSteuerpr
            // 
            resources.ApplyResources(this.colSteuerpr, "colSteuerpr");
            this.colSteuerpr.FieldName = "Steuerpr";
            this.colSteuerpr.Name = "colSteuerpr";
            // 
            // repositoryItemGridLookUpEdit1
            // 
            resources.ApplyResources(this.repositoryItemGridLookUpEdit1, "repositoryItemGridLookUpEdit1");
            this.repositoryItemGridLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemGridLookUpEdit1.Buttons"))))});
            this.repositoryItemGridLookUpEdit1.DataSource = this.xpCollection1;
            this.repositoryItemGridLookUpEdit1.DisplayMember = "bezeichnung";
            this.repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
            this.repositoryItemGridLookUpEdit1.PopupView = this.repositoryItemGridLookUpEdit1View;
            this.repositoryItemGridLookUpEdit1.ValueMember = "key_qst";
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // XtraUserControlDynQST2
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gridControlQstTarif);
            this.Name = "XtraUserControlDynQST2";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlQstTarif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewQstTarif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
