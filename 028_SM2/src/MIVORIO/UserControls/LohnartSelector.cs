/*
 * Lets the user pick a sal_lohnarten record from a grid lookup whose find panel is always visible.
 * Rows come from the Lohnart DAO when the control loads, ordered by LoaKey with an empty first
 * row. The lookup's text and tooltip come from a replaceable renderer, and Selected reads or sets
 * the edit value directly. Editing raises the base OnModified through the Modified event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using SM2.BIZ;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using CommonsUI.UserControls;
using Commons.API.i18n;
using CommonsUI.Controllers;
using CommonsUI.Decorators;
using SM2.BIZ.ioc;

namespace SM2.UserControls;

public class LohnartSelector : UserControlBase
{
  private readonly Lohnart _lohnartDao;

  public LohnartSelector()
  {
    _lohnartDao = Bootstrapper.GetInstance<Lohnart>();
    // Default text: for example, LoaKey 100, Loa_Nr 5 and the text "Lohn" from
    // I18nUtils.GetBezeichnung give "100 - 5, Lohn".
    _renderer = lohnart => $"{lohnart.LoaKey} - {lohnart.Loa_Nr}, {I18nUtils.GetBezeichnung(lohnart)}";
    InitializeComponent();
    _mouseScrollController = new MouseScrollController(this);
    _mouseController = new MouseScrollController(this);
    new I18nGridViewDecorator(gridLookUpEdit1View).UseI18nBezeichnung();
    gridLookUpEdit1.Modified += OnModified;
  }

  private Func<sal_lohnarten, string> _renderer;
  private readonly MouseScrollController _mouseController;
  private readonly MouseScrollController _mouseScrollController;

  private IContainer components;
  private GridView gridLookUpEdit1View;
  private GridColumn colBezeichnung0;
  private GridLookUpEdit gridLookUpEdit1;
  private GridColumn colLoaKey;
  private GridColumn colBezeichnung1;
  private GridColumn colBezeichnung2;
  private GridColumn colBezeichnung3;

  /// <summary>
  /// Replaces the formatter, which takes effect on the next display-text render, and returns this
  /// for chaining.
  /// </summary>
  public LohnartSelector CustomRenderer(Func<sal_lohnarten, string> renderer)
  {
    _renderer = renderer;
    return this;
  }

  public sal_lohnarten Selected
  {
    get => gridLookUpEdit1.EditValue as sal_lohnarten;
    set => gridLookUpEdit1.EditValue = value;
  }

  /// <summary>The selected wage type's number; null (or a number without wage type) selects none.</summary>
  public int? SelectedAsInt
  {
    get => Selected?.LoaKey;
    set => Selected = value == null ? null
      : (gridLookUpEdit1.Properties.DataSource as List<sal_lohnarten>)?.FirstOrDefault(x => x != null && x.LoaKey == value) ?? Lohnart.DataClass(value.Value);
  }

  public string ErrorText
  {
    set => gridLookUpEdit1.ErrorText = value;
  }

  private void MitarbeiterSelector_Load(object sender, EventArgs e)
  {
    if (DesignMode == true)
      return;
      
    var list = _lohnartDao.Data().OrderBy(x => x.LoaKey)
      .ToList();
    // A null first row lets the user clear the selection from the list.
    list.Insert(0, null);
    gridLookUpEdit1.Properties.DataSource = list;
  }

  void gridLookUpEdit1_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
  {
    // A null value keeps the editor's NullText and leaves the tooltip unchanged.
    if (e.Value == null)
    {
      return;
    }

    var lohnart = e.Value as sal_lohnarten;

    var result = _renderer(lohnart);
    e.DisplayText = result;
    gridLookUpEdit1.ToolTip = result;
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
    var resources = new ComponentResourceManager(typeof(LohnartSelector));
    gridLookUpEdit1View = new GridView();
    colLoaKey = new GridColumn();
    colBezeichnung0 = new GridColumn();
    colBezeichnung1 = new GridColumn();
    colBezeichnung2 = new GridColumn();
    colBezeichnung3 = new GridColumn();
    gridLookUpEdit1 = new GridLookUpEdit();
    ((ISupportInitialize)gridLookUpEdit1View).BeginInit();
    ((ISupportInitialize)gridLookUpEdit1.Properties).BeginInit();
    SuspendLayout();
    // 
    // gridLookUpEdit1View
    // 
    gridLookUpEdit1View.Columns.AddRange(new GridColumn[]
    {
      colLoaKey,
      colBezeichnung0,
      colBezeichnung1,
      colBezeichnung2,
      colBezeichnung3
    });
    gridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
    gridLookUpEdit1View.Name = "gridLookUpEdit1View";
    gridLookUpEdit1View.OptionsBehavior.Editable = false;
    gridLookUpEdit1View.OptionsCustomization.AllowFilter = false;
    gridLookUpEdit1View.OptionsCustomization.AllowGroup = false;
    gridLookUpEdit1View.OptionsCustomization.AllowMergedGrouping = DefaultBoolean.True;
    gridLookUpEdit1View.OptionsFind.AlwaysVisible = true;
    gridLookUpEdit1View.OptionsMenu.EnableFooterMenu = false;
    gridLookUpEdit1View.OptionsMenu.EnableGroupPanelMenu = false;
    gridLookUpEdit1View.OptionsMenu.ShowGroupSortSummaryItems = false;
    gridLookUpEdit1View.OptionsMenu.ShowSplitItem = false;
    gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
    gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
    gridLookUpEdit1View.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
    gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
    gridLookUpEdit1View.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
    gridLookUpEdit1View.OptionsView.ShowIndicator = false;
    gridLookUpEdit1View.OptionsView.ShowVerticalLines = DefaultBoolean.True;
    // 
    // colLoaKey
    // 
    resources.ApplyResources(colLoaKey, "colLoaKey");
    colLoaKey.FieldName = "LoaKey";
    colLoaKey.Name = "colLoaKey";
    // 
    // colBezeichnung0
    // 
    resources.ApplyResources(colBezeichnung0, "colBezeichnung0");
    colBezeichnung0.FieldName = "bezeichnung0";
    colBezeichnung0.Name = "colBezeichnung0";
    // 
    // colBezeichnung1
    // 
    resources.ApplyResources(colBezeichnung1, "colBezeichnung1");
    colBezeichnung1.FieldName = "bezeichnung1";
    colBezeichnung1.Name = "colBezeichnung1";
    // 
    // colBezeichnung2
    // 
    resources.ApplyResources(colBezeichnung2, "colBezeichnung2");
    colBezeichnung2.FieldName = "bezeichnung2";
    colBezeichnung2.Name = "colBezeichnung2";
    // 
    // colBezeichnung3
    // 
    resources.ApplyResources(colBezeichnung3, "colBezeichnung3");
    colBezeichnung3.FieldName = "bezeichnung3";
    colBezeichnung3.Name = "colBezeichnung3";
    // 
    // gridLookUpEdit1
    // 
    resources.ApplyResources(gridLookUpEdit1, "gridLookUpEdit1");
    gridLookUpEdit1.Name = "gridLookUpEdit1";
    gridLookUpEdit1.Properties.Buttons.AddRange(new EditorButton[]
    {
      new EditorButton((ButtonPredefines)resources.GetObject("gridLookUpEdit1.Properties.Buttons"))
    });
    gridLookUpEdit1.Properties.NullText = resources.GetString("gridLookUpEdit1.Properties.NullText");
    gridLookUpEdit1.Properties.PopupView = gridLookUpEdit1View;
    gridLookUpEdit1.CustomDisplayText += gridLookUpEdit1_CustomDisplayText;
    // 
    // LohnartSelector
    // 
    resources.ApplyResources(this, "$this");
    AutoScaleMode = AutoScaleMode.Font;
    Controls.Add(gridLookUpEdit1);
    Name = "LohnartSelector";
    Load += MitarbeiterSelector_Load;
    ((ISupportInitialize)gridLookUpEdit1View).EndInit();
    ((ISupportInitialize)gridLookUpEdit1.Properties).EndInit();
    ResumeLayout(false);
  }
}
