/*
 * Shows a popup grid of wage types with a check box on each row, fills it on Load and shows the
 * checked rows as text in the edit box. ShowAll and CheckAllAsDefault only set flags that Load
 * reads, so they must be called before the control loads. The grid's row selection is the only
 * selection state: Selected, SetSelected, the display text and the tooltip all read or write it.
 * Closing the popup raises OnModified.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI.Controllers;
using CommonsUI.Decorators;
using Commons.API.i18n;
using SM2.BIZ;
using SM2.BIZ.ioc;
using DevExpress.XtraEditors.Drawing;
using SM2.BIZ.Model;
using SM2.Properties;
using SM2.UIModel;

namespace SM2.UserControls
{
  /// <summary>
  /// A wrapper around multi select grid control to get a user selected list of Lohnarten
  /// </summary>
  internal partial class LohnartSelectorMulti : CommonsUI.UserControls.UserControlBase
  {
    private readonly Lohnart _lohnartDao;
    /// <summary>
    /// Rows bound to the grid and filled on Load; SetSelected finds keys and list positions here,
    /// and its Count tells whether every row is checked.
    /// </summary>
    private List<LohnartModel> _source;
    private bool _checkAllAsDefault;
    private bool _showOnlyActive;
    private readonly MouseScrollController _mouseScrollController;
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit1;
    private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnKey;
    private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnBez0;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnBez1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnBez2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnBez3;

    /// <summary>
    /// Initializes a new instance of the <see cref="LohnartSelectorMulti" /> class.
    /// </summary>
    public LohnartSelectorMulti()
    {
      // Both flags default to true, so without further calls only active wage types load and all
      // of them start checked.
      _lohnartDao = Bootstrapper.GetInstance<Lohnart>();
      _checkAllAsDefault = true;
      _showOnlyActive = true;
      InitializeComponent();
      _mouseScrollController = new MouseScrollController( this );
      // Closing the popup, including through the close button, reports the changed selection
      // through OnModified.
      popupContainerEdit1.Closed += base.OnModified;
      var dec = new I18nGridViewDecorator( gridView1 );
      dec.UseI18nBezeichnung();
    }

    /// <summary>
    /// Shows all 
    /// </summary>
    public LohnartSelectorMulti ShowAll()
    {
      _showOnlyActive = false;
      return this;
    }

    public LohnartSelectorMulti CheckAllAsDefault( bool checkAll )
    {
      _checkAllAsDefault = checkAll;
      return this;
    }

    public List<LohnartModel> Selected
    {
      get { return GetSelectedValues(); }
    }

    /// <summary>
    /// Checks exactly the rows whose Key_Lohnart is in toSelect. Keys with no row are skipped, and
    /// duplicates check the same row again. Load must have filled _source first.
    /// </summary>
    public void SetSelected( List<int> toSelect )
    {
      gridView1.ClearSelection();

      foreach (var item in toSelect)
      {
        LohnartModel lohnart = _source.FirstOrDefault( x => x.Key_Lohnart == item );

        if (lohnart == null)
        {
          continue;
        }
        
        var i = _source.IndexOf( lohnart );

        if (i < 0)
        {
          continue;
        }
        
        // Turns the list position into a grid row handle; rows whose handle is not valid in the
        // view stay unchecked.
        var rowHandle = gridView1.GetRowHandle( i );
        
        if ( gridView1.IsValidRowHandle( rowHandle ) )
        {
          gridView1.SelectRow( rowHandle );
        }
      }

      Update();
      popupContainerControl1.Refresh();
    }

    public string ErrorText
    {
      get { return popupContainerEdit1.ErrorText; }
      set { popupContainerEdit1.ErrorText = value; }
    }

    private List<LohnartModel> GetSelectedValues()
    {
      // Handles come back in the grid's selection order, and each one is mapped to its bound
      // LohnartModel.
      int[] handles = gridView1.GetSelectedRows();
      var selection = new List<LohnartModel>( handles.Length );
      selection.AddRange(
        from int handle in handles
        select (LohnartModel) gridView1.GetRow( handle )
        );
      return selection;
    }

    private void LohnartSelectorMulti_Load( object sender, EventArgs e )
    {
      if (DesignMode)
      {
        return;
      }

      // Loads either active-only or all wage types, depending on _showOnlyActive, and wraps each
      // record for the grid.
      _source = _lohnartDao.Data(_showOnlyActive, false).ToList().ConvertAll( x => new LohnartModel( x ) );
      // Binding and the optional select-all happen inside one data update, so the view is rebuilt
      // at EndDataUpdate.
      gridView1.BeginDataUpdate();
      gridControl1.DataSource = _source;
      if ( _checkAllAsDefault )
      {
        gridView1.SelectAll();
      }

      gridView1.EndDataUpdate();
      gridView1.RefreshData();
      gridView1.BestFitColumns( true );
      popupContainerEdit1.EditValue = GetSelectedValues();
    }
    
    private void popupContainerEdit1_CustomDisplayText( object sender,
      DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e )
    {
      e.DisplayText = GetDisplaySelection( ";" );
    }

    private void popupContainerEdit1_QueryDisplayText( object sender,
      DevExpress.XtraEditors.Controls.QueryDisplayTextEventArgs e )
    {
      // The edit box joins entries with semicolons, while the tooltip lists the same entries one
      // per line.
      e.DisplayText = GetDisplaySelection( ";" );
      popupContainerEdit1.ToolTip = GetDisplaySelection( Environment.NewLine );
    }

    /// <summary>
    /// An empty selection gives an empty string and a full selection gives the resource text for
    /// all. Otherwise the entries are listed: with keys 100 and 200 checked out of five, the result
    /// is "100 - name;200 - name", where name is the localized designation.
    /// </summary>
    private string GetDisplaySelection( string separator )
    {
      var list = GetSelectedValues();
      if (list.IsNullOrEmpty())
      {
        return string.Empty;
      }

      if (list.Count == _source.Count)
      {
        return Resources.MitarbeiterselectorMulti_SelectionAll;
      }

      return FormatDisplaySelection( separator );
    }

    private string FormatDisplaySelection( string separator )
    {
        return string.Join( separator,
          GetSelectedValues().Select( x =>
              $"{x.Key_Lohnart} - {I18nUtils.GetBezeichnung( x )}"
          )
        );
    }

    private void simpleButtonClose_Click( object sender, EventArgs e )
    {
      // Closing here raises the popup's Closed event and so OnModified.
      popupContainerEdit1.ClosePopup();
    }

    /// <summary>
    /// The headers, the select-all box of the selector column among them, are drawn as the grid draws
    /// them.
    /// </summary>
    private void gridView1_CustomDrawColumnHeader( object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e )
    {
      e.DefaultDraw();
      e.Handled = true;
    }

    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if ( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    /// <summary>
    /// Builds a read-only grid with check-box row selection, a select-all box in the header and an
    /// always visible find panel.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( LohnartSelectorMulti ) );
      popupContainerEdit1 = new DevExpress.XtraEditors.PopupContainerEdit();
      popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
      simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
      gridControl1 = new DevExpress.XtraGrid.GridControl();
      gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
      gridColumnKey = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnBez0 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnBez1 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnBez2 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnBez3 = new DevExpress.XtraGrid.Columns.GridColumn();
      ( (System.ComponentModel.ISupportInitialize) ( popupContainerEdit1.Properties ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize) ( popupContainerControl1 ) ).BeginInit();
      popupContainerControl1.SuspendLayout();
      ( (System.ComponentModel.ISupportInitialize) ( gridControl1 ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize) ( gridView1 ) ).BeginInit();
      SuspendLayout();
      // 
      // popupContainerEdit1
      // 
      resources.ApplyResources( popupContainerEdit1, "popupContainerEdit1" );
      popupContainerEdit1.Name = "popupContainerEdit1";
      popupContainerEdit1.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton( ( (DevExpress.XtraEditors.Controls.ButtonPredefines) ( resources.GetObject( "popupContainerEdit1.Properties.Buttons" ) ) ) ) } );
      popupContainerEdit1.Properties.PopupControl = popupContainerControl1;
      popupContainerEdit1.QueryDisplayText += popupContainerEdit1_QueryDisplayText;
      popupContainerEdit1.CustomDisplayText += popupContainerEdit1_CustomDisplayText;
      // 
      // popupContainerControl1
      // 
      popupContainerControl1.Controls.Add( simpleButtonClose );
      popupContainerControl1.Controls.Add( gridControl1 );
      resources.ApplyResources( popupContainerControl1, "popupContainerControl1" );
      popupContainerControl1.Name = "popupContainerControl1";
      // 
      // simpleButtonClose
      // 
      resources.ApplyResources( simpleButtonClose, "simpleButtonClose" );
      simpleButtonClose.Name = "simpleButtonClose";
      simpleButtonClose.Click += simpleButtonClose_Click;
      // 
      // gridControl1
      // 
      resources.ApplyResources( gridControl1, "gridControl1" );
      gridControl1.MainView = gridView1;
      gridControl1.Name = "gridControl1";
      gridControl1.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
        gridView1 } );
      // 
      // gridView1
      // 
      gridView1.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
        gridColumnKey,
        gridColumnBez0,
        gridColumnBez1,
        gridColumnBez2,
        gridColumnBez3 } );
      gridView1.GridControl = gridControl1;
      gridView1.Name = "gridView1";
      gridView1.OptionsBehavior.Editable = false;
      gridView1.OptionsBehavior.ReadOnly = true;
      gridView1.OptionsCustomization.AllowGroup = false;
      gridView1.OptionsDetail.EnableMasterViewMode = false;
      gridView1.OptionsDetail.ShowDetailTabs = false;
      gridView1.OptionsDetail.SmartDetailExpand = false;
      gridView1.OptionsFind.AlwaysVisible = true;
      gridView1.OptionsMenu.EnableColumnMenu = false;
      gridView1.OptionsMenu.EnableFooterMenu = false;
      gridView1.OptionsMenu.EnableGroupPanelMenu = false;
      gridView1.OptionsSelection.MultiSelect = true;
      gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
      gridView1.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
      gridView1.OptionsSelection.UseIndicatorForSelection = false;
      gridView1.OptionsView.EnableAppearanceEvenRow = true;
      gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
      gridView1.OptionsView.ShowGroupPanel = false;
      gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
      gridView1.OptionsView.ShowIndicator = false;
      gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
      gridView1.CustomDrawColumnHeader += gridView1_CustomDrawColumnHeader;
      // 
      // gridColumnKey
      // 
      resources.ApplyResources( gridColumnKey, "gridColumnKey" );
      gridColumnKey.FieldName = "Key_Lohnart";
      gridColumnKey.Name = "gridColumnKey";
      // 
      // gridColumnBez0
      // 
      resources.ApplyResources( gridColumnBez0, "gridColumnBez0" );
      gridColumnBez0.FieldName = "Bezeichnung0";
      gridColumnBez0.Name = "gridColumnBez0";
      // 
      // gridColumnBez1
      // 
      resources.ApplyResources( gridColumnBez1, "gridColumnBez1" );
      gridColumnBez1.FieldName = "Bezeichnung1";
      gridColumnBez1.Name = "gridColumnBez1";
      // 
      // gridColumnBez2
      // 
      resources.ApplyResources( gridColumnBez2, "gridColumnBez2" );
      gridColumnBez2.FieldName = "Bezeichnung2";
      gridColumnBez2.Name = "gridColumnBez2";
      // 
      // gridColumnBez3
      // 
      resources.ApplyResources( gridColumnBez3, "gridColumnBez3" );
      gridColumnBez3.FieldName = "Bezeichnung3";
      gridColumnBez3.Name = "gridColumnBez3";
      // 
      // LohnartSelectorMulti
      // 
      resources.ApplyResources( this, "$this" );
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      Controls.Add( popupContainerControl1 );
      Controls.Add( popupContainerEdit1 );
      Name = "LohnartSelectorMulti";
      Load += LohnartSelectorMulti_Load;
      ( (System.ComponentModel.ISupportInitialize) ( popupContainerEdit1.Properties ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize) ( popupContainerControl1 ) ).EndInit();
      popupContainerControl1.ResumeLayout( false );
      ( (System.ComponentModel.ISupportInitialize) ( gridControl1 ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize) ( gridView1 ) ).EndInit();
      ResumeLayout( false );
    }
  }
}
