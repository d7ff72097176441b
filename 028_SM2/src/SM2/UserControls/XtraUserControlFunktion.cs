/*
 * Drop-down picker for job functions. LoadData reads the sal_funktionen rows with inaktiv = 0 into
 * FunktionModel objects bound to lookUpEdit, and the shown text comes from
 * I18nUtils.GetBezeichnung. Value exposes the chosen Id, and setting it loads the list on demand
 * if Load has not run. The list is also reloaded before every popup. Each edit-value change passes
 * the Id in _selected to the callback from AfterSelectionChangedAction.
 */
using CommonsUI.Decorators;
using CommonsUI.UserControls;
using DevExpress.Xpo;
using SM2.BIZ;
using SM2.UIModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonsUI.Controllers;
using Commons.API.i18n;
using DevExpress.Xpo.DB;

namespace SM2.UserControls
{
  public partial class XtraUserControlFunktion : UserControlBase
  {
    /// <summary>
    /// Updated only by Value's getter and setter; the change callback reads it, not the editor.
    /// </summary>
    private FunktionModel _selected;

    private Action<int?> _afterSelectionChangedAction;
    private readonly MouseScrollController _mouseScrollController;
    private List<FunktionModel> _datasource;

    public XtraUserControlFunktion()
    {
      InitializeComponent();
      _mouseScrollController = new MouseScrollController(this);
      new I18nLookupViewDecorator(lookUpEdit).UseI18nBezeichnung();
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
        if (_datasource == null)
        {
          LoadData();
        }

        // A null Id or one with no match gives null and clears the editor; it is assigned before
        // EditValue so the change handler sees it.
        _selected = _datasource.FirstOrDefault(x => x.Id == value);
        lookUpEdit.EditValue = _selected;
      }
    }
    
    private FunktionModel GetSelected()
    {
      return (FunktionModel)lookUpEdit.EditValue;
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

    private void LoadData()
    {

      using var uow = new Session();
      _datasource = new XPCollection<sal_funktionen>(uow)
      {
        Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("inaktiv = 0")
      }.ToList().ConvertAll(x => new FunktionModel(x));
      lookUpEdit.Properties.DataSource = _datasource;
    }

    private void lookUpEdit_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
    {
      if (e.Value is FunktionModel model)
      {
        e.DisplayText = I18nUtils.GetBezeichnung(model);
      }
    }

    private void lookUpEdit_EditValueChanged(object sender, EventArgs e)
    {
      _afterSelectionChangedAction?.Invoke(_selected?.Id);
    }

    private void lookUpEdit_BeforePopup(object sender, EventArgs e)
    {
      // Reloads each time the popup opens so it lists the rows active now, replacing DataSource
      // with new model instances.
      LoadData();
    }
  }
}
