/*
 * A WinForms control that lets the user pick one year-end-closing run from a DevExpress grid
 * lookup. On Load, SetData(null) fills the lookup from the Lohnlauf data source. ShowAll decides
 * whether Lohnlauf.Abrechnungsdatum is passed as an extra filter, and _sortDescending decides
 * whether the list is sorted newest first. Picking a different run in the popup raises
 * SelectionChanged, and GetSelected reads the current value. ShowAll and OrderByDescending only
 * affect the next SetData call, so set them before the control loads.
 */
using System;
using CommonsUI.Controllers;
using Commons;
using CommonsUI.Decorators;
using Commons.API.i18n;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using SM2.BIZ;
using SM2.BIZ.ioc;
using System.Collections.Generic;
using System.Linq;

namespace SM2.UserControls.Jahresabschluss
{
    public class JahresAbschlussLL : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// When true, SetData loads every year-end run. When false, it also passes
        /// Lohnlauf.Abrechnungsdatum to the data query.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Description("Show all Lohnläufe if set to true, only till current one if not")]
        public bool ShowAll { get; set; } = true;

        /// <summary>
        /// Raised only from the CloseUp handler, with the lookup editor as sender and the picked
        /// run as payload.
        /// </summary>
        public EventHandler<GenericEventArgs<sal_firmaLohnlaeufe>> SelectionChanged;

        private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();
        private readonly MouseScrollController _mouseController;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GridLookUpEdit lookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDatum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBezeichnung0;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBezeichnung1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBezeichnung2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBezeichnung3;

        public JahresAbschlussLL()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);

            new I18nGridViewDecorator(gridLookUpEdit1View).UseI18nBezeichnung();

            lookUpEdit1.CloseUp += LL_SelectionChanged;
        }

        /// <summary>
        /// Read only by SetData. Nothing in this class resets it, so once OrderByDescending is
        /// called, later loads stay descending.
        /// </summary>
        private bool _sortDescending;

        public void OrderByDescending()
        {
            _sortDescending = true;
        }

        private void LL_SelectionChanged(object sender, CloseUpEventArgs e)
        {
            // A cancelled popup is ignored. Both values are typed object, so the inequality test
            // compares references.
            if (e.CloseMode == PopupCloseMode.Normal && e.Value != lookUpEdit1.EditValue)
            {
                SelectionChanged?.Invoke(lookUpEdit1, new GenericEventArgs<sal_firmaLohnlaeufe>((sal_firmaLohnlaeufe)e.Value));
            }
        }

        public void SetData(sal_firmaLohnlaeufe firmaLL)
        {
            var ls = ShowAll
                ? _lohnlaufDao.Data(Lohnlauf.LohnlaufTyp.Jahresabschluss).ToList()
                : _lohnlaufDao.Data(Lohnlauf.Abrechnungsdatum, Lohnlauf.LohnlaufTyp.Jahresabschluss).ToList();

            if (_sortDescending)
            {
                ls = ls.OrderByDescending(x => x.abrechnungsdatum).ToList();
            }

            // Wrapping the data source change in BeginUpdate/EndUpdate makes the editor refresh
            // once.
            lookUpEdit1.Properties.BeginUpdate();
            lookUpEdit1.Properties.DataSource = ls;
            lookUpEdit1.Properties.EndUpdate();
            // A null argument keeps the current EditValue instead of clearing it.
            if (firmaLL != null)
            {
                lookUpEdit1.EditValue = firmaLL;
            }
        }

        public sal_firmaLohnlaeufe GetSelected()
        {
            return lookUpEdit1.EditValue as sal_firmaLohnlaeufe;
        }

        private void lookUpEdit1_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            var ll = e.Value as sal_firmaLohnlaeufe;
            if (ll != null)
            {
                // The text reads as the date in dd.MM.yyyy, a dash, then the localized
                // designation. The tooltip is overwritten with each value formatted.
                var text = $"{ll.abrechnungsdatum:dd.MM.yyyy} - {I18nUtils.GetBezeichnung(ll)}";
                e.DisplayText = text;
                lookUpEdit1.ToolTip = text;
            }
        }

        private void JahresAbschlussLL_Load(object sender, EventArgs e)
        {
            // The first fill has no preselection.
            SetData(null);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JahresAbschlussLL));
            this.lookUpEdit1 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // lookUpEdit1
            // 
            resources.ApplyResources(this.lookUpEdit1, "lookUpEdit1");
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEdit1.Properties.Buttons"))))});
            this.lookUpEdit1.Properties.NullText = resources.GetString("lookUpEdit1.Properties.NullText");
            this.lookUpEdit1.Properties.PopupView = this.gridLookUpEdit1View;
            this.lookUpEdit1.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookUpEdit1_CustomDisplayText);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDatum,
            this.gridColumnBezeichnung0,
            this.gridColumnBezeichnung1,
            this.gridColumnBezeichnung2,
            this.gridColumnBezeichnung3});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsBehavior.Editable = false;
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.OptionsView.ShowIndicator = false;
            this.gridLookUpEdit1View.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumnDatum
            // 
            resources.ApplyResources(this.gridColumnDatum, "gridColumnDatum");
            this.gridColumnDatum.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.gridColumnDatum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnDatum.FieldName = "abrechnungsdatum";
            this.gridColumnDatum.Name = "gridColumnDatum";
            // 
            // gridColumnBezeichnung0
            // 
            this.gridColumnBezeichnung0.FieldName = "Bezeichnung0";
            this.gridColumnBezeichnung0.Name = "gridColumnBezeichnung0";
            resources.ApplyResources(this.gridColumnBezeichnung0, "gridColumnBezeichnung0");
            // 
            // gridColumnBezeichnung1
            // 
            this.gridColumnBezeichnung1.FieldName = "Bezeichnung1";
            this.gridColumnBezeichnung1.Name = "gridColumnBezeichnung1";
            resources.ApplyResources(this.gridColumnBezeichnung1, "gridColumnBezeichnung1");
            // 
            // gridColumnBezeichnung2
            // 
            this.gridColumnBezeichnung2.FieldName = "Bezeichnung2";
            this.gridColumnBezeichnung2.Name = "gridColumnBezeichnung2";
            resources.ApplyResources(this.gridColumnBezeichnung2, "gridColumnBezeichnung2");
            // 
            // gridColumnBezeichnung3
            // 
            this.gridColumnBezeichnung3.FieldName = "Bezeichnung3";
            this.gridColumnBezeichnung3.Name = "gridColumnBezeichnung3";
            resources.ApplyResources(this.gridColumnBezeichnung3, "gridColumnBezeichnung3");
            // 
            // JahresAbschlussLL
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookUpEdit1);
            this.Name = "JahresAbschlussLL";
            this.Load += new System.EventHandler(this.JahresAbschlussLL_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
