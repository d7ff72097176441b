/*
 * Lets the user search for and pick a language from every record the data layer returns, loaded
 * once when the control is built. The lookup grid shows four designation columns, and the editor's
 * displayed text comes from I18nUtils. Callers exchange the selection as a language Id through
 * ValueAsInt.
 */
namespace SM2.UserControls
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using Commons.API.i18n;
    using BIZ;
    using BIZ.Dao;
    using BIZ.ioc;
    using CommonsUI.Controllers;
    using CommonsUI.Decorators;
    using CommonsUI.UserControls;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using Payroll.Model;

    public partial class XtraUserControlSprache : UserControlBase
    {
        private int? _value;
        private readonly List<SpracheModel> _datasource;
        private readonly MouseScrollController _mouseScrollController;
        private readonly SpracheDao _spracheDao = Bootstrapper.GetInstance<SpracheDao>();

        public XtraUserControlSprache()
        {
            this.InitializeComponent();
            _mouseScrollController = new MouseScrollController(this);
            new I18nGridViewDecorator(this.searchLookUpEdit1View).UseI18nBezeichnung();            
            _datasource = this._spracheDao.GetAll();
            this.searchLookUpEdit1.Properties.DataSource = _datasource;
        }

        public int? ValueAsInt
        {
            // Reads the Id from the row actually selected in the editor, not from the last value
            // assigned.
            get => this.GetSelected()?.Id;
            set
            {
                _value = value;

                // Null, zero or negative Ids clear the editor, and an Id with no matching record
                // also leaves it empty because FirstOrDefault returns null.
                if (_value.HasValue && value > 0)
                {
                    searchLookUpEdit1.EditValue = _datasource.FirstOrDefault(x => x.Id == _value.Value);
                }
                else
                {
                    searchLookUpEdit1.EditValue = null;
                }
            }
        }

        private void XtraUserControlSprache_Load(object sender, EventArgs e)
        {
            if (DesignMode) { }
        }

        private SpracheModel GetSelected()
        {
            return this.searchLookUpEdit1.GetSelectedDataRow() is SpracheModel land ? land : null;
        }
        
        private void searchLookUpEdit1_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            e.DisplayText = I18nUtils.GetBezeichnung((I18nBezeichnung) e.Value);
        }
    }
}
