/*
 * Offers the Canton enum for selection through EnumListControlBase, passing SortBy.EnumValue and
 * validate: true; the designer setup builds a read-only popup grid that shows one DisplayText
 * column without headers, lines, filtering, sorting, grouping or menus.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Commons;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace SM2.UserControls
{
  public class CantonSelector : EnumListControlBase
  {
    private IContainer components;
    private GridLookUpEdit gridLookUpEdit;
    private GridView gridLookUpEdit1View;
    private GridColumn gridColumn1;

    public CantonSelector() : base(typeof(Canton), SortBy.EnumValue, true)
    {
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
      var resources = new ComponentResourceManager(typeof(CantonSelector));
      gridLookUpEdit = new GridLookUpEdit();
      gridLookUpEdit1View = new GridView();
      gridColumn1 = new GridColumn();
      ((ISupportInitialize)gridLookUpEdit.Properties).BeginInit();
      ((ISupportInitialize)gridLookUpEdit1View).BeginInit();
      SuspendLayout();
      // 
      // gridLookUpEdit
      // 
      resources.ApplyResources(gridLookUpEdit, "gridLookUpEdit");
      gridLookUpEdit.Name = "gridLookUpEdit";
      gridLookUpEdit.Properties.AllowNullInput = DefaultBoolean.True;
      gridLookUpEdit.Properties.Buttons.AddRange(new EditorButton[]
      {
        new EditorButton((ButtonPredefines)resources.GetObject("gridLookUpEdit.Properties.Buttons"))
      });
      gridLookUpEdit.Properties.NullText = resources.GetString("gridLookUpEdit.Properties.NullText");
      gridLookUpEdit.Properties.PopupView = gridLookUpEdit1View;
      // 
      // gridLookUpEdit1View
      // 
      gridLookUpEdit1View.Columns.AddRange(new GridColumn[] { gridColumn1 });
      gridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
      gridLookUpEdit1View.Name = "gridLookUpEdit1View";
      gridLookUpEdit1View.OptionsBehavior.AlignGroupSummaryInGroupRow = DefaultBoolean.False;
      gridLookUpEdit1View.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
      gridLookUpEdit1View.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
      gridLookUpEdit1View.OptionsBehavior.AllowFixedGroups = DefaultBoolean.False;
      gridLookUpEdit1View.OptionsBehavior.Editable = false;
      gridLookUpEdit1View.OptionsCustomization.AllowColumnMoving = false;
      gridLookUpEdit1View.OptionsCustomization.AllowColumnResizing = false;
      gridLookUpEdit1View.OptionsCustomization.AllowFilter = false;
      gridLookUpEdit1View.OptionsCustomization.AllowGroup = false;
      gridLookUpEdit1View.OptionsCustomization.AllowSort = false;
      gridLookUpEdit1View.OptionsDetail.EnableMasterViewMode = false;
      gridLookUpEdit1View.OptionsDetail.ShowDetailTabs = false;
      gridLookUpEdit1View.OptionsFilter.AllowColumnMRUFilterList = false;
      gridLookUpEdit1View.OptionsFilter.AllowFilterEditor = false;
      gridLookUpEdit1View.OptionsFilter.AllowFilterIncrementalSearch = false;
      gridLookUpEdit1View.OptionsFilter.AllowMRUFilterList = false;
      gridLookUpEdit1View.OptionsFind.AllowFindPanel = false;
      gridLookUpEdit1View.OptionsMenu.EnableColumnMenu = false;
      gridLookUpEdit1View.OptionsMenu.EnableFooterMenu = false;
      gridLookUpEdit1View.OptionsMenu.EnableGroupPanelMenu = false;
      gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
      gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
      gridLookUpEdit1View.OptionsView.ShowDetailButtons = false;
      gridLookUpEdit1View.OptionsView.ShowGroupExpandCollapseButtons = false;
      gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
      gridLookUpEdit1View.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
      gridLookUpEdit1View.OptionsView.ShowIndicator = false;
      gridLookUpEdit1View.OptionsView.ShowVerticalLines = DefaultBoolean.False;
      // 
      // gridColumn1
      // 
      resources.ApplyResources(gridColumn1, "gridColumn1");
      gridColumn1.FieldName = "DisplayText";
      gridColumn1.Name = "gridColumn1";
      // 
      // CantonSelector
      // 
      resources.ApplyResources(this, "$this");
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(gridLookUpEdit);
      Name = "CantonSelector";
      Controls.SetChildIndex(gridLookUpEdit, 0);
      ((ISupportInitialize)gridLookUpEdit.Properties).EndInit();
      ((ISupportInitialize)gridLookUpEdit1View).EndInit();
      ResumeLayout(false);
    }
  }
}
