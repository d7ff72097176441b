/*
 * Shows a read-only, searchable grid of withholding-tax tariffs for the insurance's canton and the
 * year of the current salary-cycle date. ToUI checks the canton id, resolves it to a short name
 * through the canton service, stores it, sets the title and then calls LoadDataSource, which
 * fetches, sorts and binds the tariffs. The grid view sorts by code and then by income threshold,
 * and the search control filters the same grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using CommonsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Payroll.QstTarifService.API.Model;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.Properties;
using SM2.UIModel;
using Commons;
using Commons.API.i18n;
using Commons.Exceptions;
using Commons.Service;
using Payroll.QstTarifService.API.Service;
using CantonService = Commons.Service.CantonService;

namespace SM2.Forms.Versicherungen
{
    internal class QstTarifenForm : ModelControlBase<MandBasisTabelleModel>
    {
        /// <summary>
        /// Canton short name set only by ToUI; LoadDataSource reads it, so ToUI has to run first.
        /// </summary>
        private string _kanton;
        private readonly IQstTarifService _qstTarifService = Bootstrapper.GetInstance<IQstTarifService>();
        private readonly CantonService _cantonService = Bootstrapper.GetInstance<CantonService>();

        private IContainer components;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colbezeichnung;
        private SearchControl searchControl1;
        private LabelControl labelControlTitle;
        private DevExpress.XtraGrid.GridControl gridControlQstTarif;
        private GridView gridViewQstTarif;
        private GridColumn colQstcode;
        private GridColumn colEinkommenab;
        private GridColumn colSchritt;
        private GridColumn colSteuerfr;
        private GridColumn colSteuerpr;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private GridView gridViewWithExport1;


        public QstTarifenForm()
        {
            InitializeComponent();
        }

        public override void ClearFocus()
        {
            labelControlTitle.Focus();
        }

        public override void ToUI(MandBasisTabelleModel model)
        {
            if (model.VersicherungModel == null)
            {
                return;
            }

            // An id of zero or below means no canton was entered; the exception names the
            // insurance and the grid keeps its previous rows.
            if (model.VersicherungModel.fk_kanton <= 0)
            {
                throw new ManagedException(string.Format(Resources.QstTarifenForm_ToUI_Kein_Kanton_erfasst_auf_Versicherung___0_, model.VersicherungModel.GetBezeichnung()));
            }

            var canton = _cantonService.GetCantonShortName(model.VersicherungModel.fk_kanton);
            // A positive id with no matching short name is rejected the same way, with both the id
            // and the insurance name in the message.
            if (canton.IsNullOrEmpty())
            {
                throw new ManagedException(string.Format(Resources.QstTarifenForm_ToUI_Kein_Kanton_gefunden_mit_id__0__auf_Versicherung___1_, model.VersicherungModel.fk_kanton, model.VersicherungModel.GetBezeichnung()));
            }

            _kanton = canton;
            labelControlTitle.Text = model.VersicherungModel.GetBezeichnung();
            LoadDataSource();
        }

        private void FirmaDocumentsForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
        }

        

        private void LoadDataSource()
        {
            // Only the year of the cycle date is used, so any cycle date within one year loads
            // that same year's tariffs.
            var year = Lohnlauf.Abrechnungsdatum.Year;
            // The service call runs before the wait cursor appears; sorting by Qstcode gives the
            // bound list the same leading order as the grid's sort.
            var items = _qstTarifService.GetTarifeByKanton(year, _kanton).OrderBy(x => x.Qstcode).ToList();
            using (new WaitCursor())
            {
                // BeginUpdate and EndUpdate bracket the rebinding, so the grid redraws once rather
                // than during the swap.
                gridControlQstTarif.BeginUpdate();

                // Wrapping the list in a BindingList lets the grid bind to it directly.
                gridControlQstTarif.DataSource = new BindingList<IQstTarif>(items);
                gridControlQstTarif.EndUpdate();
            }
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
            var resources = new ComponentResourceManager(typeof(QstTarifenForm));
            this.colbezeichnung = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.searchControl1 = new SearchControl();
            this.gridControlQstTarif = new DevExpress.XtraGrid.GridControl();
            this.gridViewQstTarif = new GridView();
            this.colQstcode = new GridColumn();
            this.colEinkommenab = new GridColumn();
            this.colSchritt = new GridColumn();
            this.colSteuerfr = new GridColumn();
            this.colSteuerpr = new GridColumn();
            this.repositoryItemGridLookUpEdit1 = new RepositoryItemGridLookUpEdit();
            this.gridViewWithExport1 = new GridView();
            this.labelControlTitle = new LabelControl();
            ((ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridControlQstTarif)).BeginInit();
            ((ISupportInitialize)(this.gridViewQstTarif)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).BeginInit();
            ((ISupportInitialize)(this.gridViewWithExport1)).BeginInit();
            this.SuspendLayout();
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
            // searchControl1
            // 
            this.searchControl1.Client = this.gridControlQstTarif;
            resources.ApplyResources(this.searchControl1, "searchControl1");
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new ClearButton(),
            new SearchButton()});
            this.searchControl1.Properties.Client = this.gridControlQstTarif;
            // 
            // gridControlQstTarif
            // 
            resources.ApplyResources(this.gridControlQstTarif, "gridControlQstTarif");
            this.gridControlQstTarif.DataSource = typeof(IQstTarif);
            this.gridControlQstTarif.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlQstTarif.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlQstTarif.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlQstTarif.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlQstTarif.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlQstTarif.MainView = this.gridViewQstTarif;
            this.gridControlQstTarif.Name = "gridControlQstTarif";
            this.gridControlQstTarif.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemGridLookUpEdit1});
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
            this.gridViewQstTarif.ScrollStyle = ScrollStyleFlags.LiveVertScroll;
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
            this.repositoryItemGridLookUpEdit1.DisplayMember = "bezeichnung";
            this.repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
            this.repositoryItemGridLookUpEdit1.PopupView = this.gridViewWithExport1;
            this.repositoryItemGridLookUpEdit1.ValueMember = "key_qst";
            // 
            // gridViewWithExport1
            // 
            this.gridViewWithExport1.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridViewWithExport1.Name = "gridViewWithExport1";
            this.gridViewWithExport1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewWithExport1.OptionsView.ShowGroupPanel = false;
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // QstTarifenForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlQstTarif);
            this.Controls.Add(this.labelControlTitle);
            this.Controls.Add(this.searchControl1);
            this.Name = "QstTarifenForm";
            this.Load += new EventHandler(this.FirmaDocumentsForm_Load);
            ((ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((ISupportInitialize)(this.gridControlQstTarif)).EndInit();
            ((ISupportInitialize)(this.gridViewQstTarif)).EndInit();
            ((ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).EndInit();
            ((ISupportInitialize)(this.gridViewWithExport1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
