/*
 * Offers a searchable currency picker whose grid popup lists the ISO code and designations of
 * currencies read from the database on Load. The edit box shows the code with the localized name.
 * The edit value is the selected WährungModel object itself, and Selected and Währung are two
 * views of it, one by id and one by model. Both resolve their input against the loaded list.
 * ErrorText and Control let the host form flag and reach the inner editor, and user changes go to
 * the base class's OnModified.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using CommonsUI.Controllers;
using CommonsUI.Decorators;
using CommonsUI.UserControls;
using Commons.API.i18n;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.UIModel;
using System.Collections.Generic;
using System.Linq;

namespace SM2.UserControls
{
    public class XtraUserControlWaehrung : UserControlBase
    {
        private readonly Waehrung _waehrungDao;
        private List<SM2.UIModel.WährungModel> _ds;
        private readonly MouseScrollController _mouseScrollController;
        private IContainer components = null;
        private SearchLookUpEdit searchLookUpEdit1;
        private GridView searchLookUpEdit1View;
        private GridColumn colIsoCode;
        private GridColumn colBez0;
        private GridColumn colBez1;
        private GridColumn colBez2;
        private GridColumn colBez3;

        public XtraUserControlWaehrung()
        {
            _waehrungDao = Bootstrapper.GetInstance<Waehrung>();
            // Starting with an empty list lets Selected and Währung be set before Load; they then
            // find nothing and clear the edit value.
            _ds = new List<WährungModel>();
            InitializeComponent();
            _mouseScrollController = new MouseScrollController(this);
            searchLookUpEdit1.Modified += OnModified;

            // This runs after InitializeComponent because the popup view must already exist.
            new I18nGridViewDecorator(searchLookUpEdit1View).UseI18nBezeichnung();
        }


        public string ErrorText
        {
            get { return searchLookUpEdit1.ErrorText; }
            set { searchLookUpEdit1.ErrorText = value; }
        }

        public SearchLookUpEdit Control => searchLookUpEdit1;


        private void XtraUserControlWaehrung_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            using (var s = new Session())
            {
                _ds = _waehrungDao.GetList(s).ConvertAll(x => new WährungModel(x));
                searchLookUpEdit1.Properties.DataSource = null;
                searchLookUpEdit1.Properties.DataSource = _ds;
            }
        }


        public int? Selected
        {
            get
            {
                var val = searchLookUpEdit1.EditValue as WährungModel;
                if (val != null) return val.Id;
                return null;
            }
            set
            {
                WährungModel item = null;
                if (value.HasValue)
                {
                    item = _ds.FirstOrDefault(x => x.Id == value.Value);
                }

                searchLookUpEdit1.EditValue = item;
            }
        }

        public WährungModel Währung
        {
            get
            {
                return searchLookUpEdit1.EditValue as WährungModel;
            }
            set
            {
                // The caller's model is matched by Id, so EditValue is always the instance from
                // _ds that the grid is bound to. A null model, or one with no matching Id, clears
                // the selection.
                WährungModel item = null;
                if (value != null)
                {
                    item = _ds.FirstOrDefault(x => x.Id == value.Id);
                }

                searchLookUpEdit1.EditValue = item;
            }
        }

        private void searchLookUpEdit1_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            WährungModel val = e.Value as WährungModel;
            if (val != null)
            {
                // For example, a currency with IsoCode EUR whose localized designation is Euro
                // shows as EUR (Euro).
                e.DisplayText = val.IsoCode + " (" + I18nUtils.GetBezeichnung(val) + ")";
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
            var resources = new ComponentResourceManager(typeof(XtraUserControlWaehrung));
            searchLookUpEdit1 = new SearchLookUpEdit();
            searchLookUpEdit1View = new GridView();
            colIsoCode = new GridColumn();
            colBez0 = new GridColumn();
            colBez1 = new GridColumn();
            colBez2 = new GridColumn();
            colBez3 = new GridColumn();
            ((ISupportInitialize)searchLookUpEdit1.Properties).BeginInit();
            ((ISupportInitialize)searchLookUpEdit1View).BeginInit();
            SuspendLayout();
            resources.ApplyResources(searchLookUpEdit1, "searchLookUpEdit1");
            searchLookUpEdit1.Name = "searchLookUpEdit1";
            searchLookUpEdit1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("searchLookUpEdit1.Properties.Buttons")) });
            searchLookUpEdit1.Properties.PopupView = searchLookUpEdit1View;
            searchLookUpEdit1.CustomDisplayText += searchLookUpEdit1_CustomDisplayText;
            searchLookUpEdit1View.Columns.AddRange(new GridColumn[] { colIsoCode, colBez0, colBez1, colBez2, colBez3 });
            searchLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            resources.ApplyResources(colIsoCode, "colIsoCode");
            colIsoCode.FieldName = "IsoCode";
            colIsoCode.Name = "colIsoCode";
            resources.ApplyResources(colBez0, "colBez0");
            colBez0.FieldName = "Bezeichnung0";
            colBez0.Name = "colBez0";
            resources.ApplyResources(colBez1, "colBez1");
            colBez1.FieldName = "Bezeichnung1";
            colBez1.Name = "colBez1";
            resources.ApplyResources(colBez2, "colBez2");
            colBez2.FieldName = "Bezeichnung2";
            colBez2.Name = "colBez2";
            resources.ApplyResources(colBez3, "colBez3");
            colBez3.FieldName = "Bezeichnung3";
            colBez3.Name = "colBez3";
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(searchLookUpEdit1);
            Name = "XtraUserControlWaehrung";
            Load += XtraUserControlWaehrung_Load;
            ((ISupportInitialize)searchLookUpEdit1.Properties).EndInit();
            ((ISupportInitialize)searchLookUpEdit1View).EndInit();
            ResumeLayout(false);
        }
    }
}
