/*
 * Lookup control that lists the non-deleted sal_Stellen rows as StellebezeichnungModel items and
 * exposes the chosen item's Id through Value. LoadData fills _datasource on Load or on the first
 * Value assignment, whichever comes first, so a caller can set Value before the control is shown.
 * Selection changes are reported through the single callback registered with
 * AfterSelectionChangedAction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.API.i18n;
using CommonsUI.Controllers;
using CommonsUI.Decorators;
using CommonsUI.UserControls;
using DevExpress.Xpo;
using SM2.BIZ;
using SM2.UIModel;

namespace SM2.UserControls
{
    public partial class XtraUserControlStelle : UserControlBase
    {
        /// <summary>
        /// Cached model, written only by the Value getter and setter; the EditValueChanged handler
        /// reports this field's Id, not the editor's new EditValue.
        /// </summary>
        private StellebezeichnungModel _selected;
        private Action<int?> _afterSelectionChangedAction;

        private readonly MouseScrollController _mouseScrollController;

        public XtraUserControlStelle()
        {
            InitializeComponent();
            _mouseScrollController = new MouseScrollController(this);

            new I18nLookupViewDecorator(lookUpEdit).UseI18nBezeichnung();
        }

        public string ErrorText
        {
            get => lookUpEdit.ErrorText;
            set => lookUpEdit.ErrorText = value;
        }

        public int? Value
        {
            get
            {
                _selected = GetSelected();
                return _selected?.Id;
            }
            set
            {
                // Loads on demand so that assigning Value before the Load event still has a list
                // to search.
                if (_datasource == null)
                {
                    LoadData();
                }

                // When no loaded item has the given Id, the setter returns before touching
                // EditValue, so the editor keeps its earlier choice while _selected becomes null;
                // for example, Value = 7 with no item of Id 7 leaves the display unchanged.
                _selected = _datasource.FirstOrDefault(x => x.Id == value);
                if (_selected == null)
                {
                    return;
                }

                lookUpEdit.EditValue = _selected;
            }
        }

        private StellebezeichnungModel GetSelected()
        {
            StellebezeichnungModel selected = lookUpEdit.EditValue as StellebezeichnungModel;
            if (selected != null)
            {
                return selected;
            }

            return null;
        }

        public void AfterSelectionChangedAction(Action<int?> action)
        {
            _afterSelectionChangedAction = action;
        }

        private void XtraUserControlStelle_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            LoadData();
        }

        private List<StellebezeichnungModel> _datasource;

        private void LoadData()
        {
            using (UnitOfWork uow = new UnitOfWork())
            {
                // Only rows matching deleted = 0 are read, and the list is materialized and
                // converted to models inside the using block, before the UnitOfWork is disposed.
                _datasource = new XPCollection<sal_Stellen>(uow) { Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("deleted = 0") }
                    .ToList()
                    .ConvertAll(x => new StellebezeichnungModel(x));

                lookUpEdit.Properties.DataSource = _datasource;
            }
        }

        private void lookUpEdit_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            StellebezeichnungModel selected = e.Value as StellebezeichnungModel;
            if (selected != null)
            {
                e.DisplayText = I18nUtils.GetBezeichnung(selected);
                return;
            }

            // Any value that isn't a model, null included, is shown as empty text.
            e.DisplayText = string.Empty;
        }

        private void lookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            _afterSelectionChangedAction?.Invoke(_selected?.Id);
        }
    }
}
