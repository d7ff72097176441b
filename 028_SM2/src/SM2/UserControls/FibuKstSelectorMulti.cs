/*
 * A WinForms control that lets the user check several cost-center rows in a grid shown in a
 * dropdown popup, and shows the checked rows as text in the edit box. Rows come from LoadData: a
 * positive run number set through Lohnlauf lists that run's entries with endstufe above zero,
 * otherwise the date range set through DateRange is queried. The grid controller is built only on
 * Load, so Lohnlauf, DateRange and Selected cope with it being null, but SetSelected needs Load to
 * have run. Every selection change is written into the edit value, and closing the popup raises
 * the base modified notification.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.API.i18n;
using CommonsUI.Controllers;
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using CommonsUI.UserControls;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;
using SM2.UIModel;

namespace SM2.UserControls
{
    public class FibuKstSelectorMulti : UserControlBase
    {
        private readonly Kostenstelle _kostenstelleDao;
        /// <summary>
        /// -1 marks "no run"; LoadData uses the run only when it is above zero, so zero or negative
        /// falls back to the date range.
        /// </summary>
        private int _ll;
        /// <summary>
        /// Starts as the widest span SQL Server datetime can hold; DateRange changes Start and End
        /// on this same object in place.
        /// </summary>
        private readonly IRange<DateTime> _range;
        private GridWithMultiSelectionController<KostenstelleModel> _gridController;
        private readonly MouseScrollController _mouseController;

        private System.ComponentModel.IContainer components;
        private PopupContainerEdit popupContainerEdit1;
        private PopupContainerControl popupContainerControl1;
        private GridControl gridControl1;
        private GridView gridView1;
        private SimpleButton simpleButtonClose;
        private GridColumn colfibukontonr;
        private GridColumn colBezeichnung0;
        private GridColumn colBezeichnung1;
        private GridColumn colBezeichnung2;
        private GridColumn colBezeichnung3;

        public FibuKstSelectorMulti()
        {
            _kostenstelleDao = Bootstrapper.GetInstance<Kostenstelle>();
            _ll = -1;
            _range = new Range<DateTime>((DateTime)SqlDateTime.MinValue, (DateTime)SqlDateTime.MaxValue);

            InitializeComponent();
            _mouseController = new MouseScrollController(this);

            // Fires on every close, whether or not the selection changed.
            popupContainerEdit1.Closed += base.OnModified;
        }

        public FibuKstSelectorMulti Lohnlauf(int ll)
        {
            // Skips the grid reload when the same run is set again.
            if (_ll == ll) return this;
            _ll = ll;

            // Refresh reloads through LoadData; the selection is read again afterwards so the box
            // text matches the reloaded grid.
            _gridController?.Refresh();
            popupContainerEdit1.EditValue = _gridController?.GetSelectedItems();
            popupContainerEdit1.RefreshEditValue();
            return this;
        }

        public FibuKstSelectorMulti DateRange(IRange<DateTime> range)
        {
            // Compares calendar days only, so moving a bound from 08:00 to 17:00 on the same day
            // does not reload.
            if (range.Start.SameDayMonthAndYear(_range.Start) && range.End.SameDayMonthAndYear(_range.End)) return this;
            _range.Start = range.Start;
            _range.End = range.End;

            _gridController?.Refresh();
            popupContainerEdit1.EditValue = _gridController?.GetSelectedItems();
            popupContainerEdit1.RefreshEditValue();
            return this;
        }
        public void SetSelected(List<string> toSelect)
        {
            // Matches by kstnr against the rows already loaded; codes that are not in the grid are
            // ignored.
            var selected = _gridController.GetData().Where(x => toSelect.Contains(x.kstnr)).ToList();
            _gridController.SetSelectedItems(selected);
        }
        /// <summary>
        /// Never null: GetSelectedValues falls back to an empty list.
        /// </summary>
        public List<string> Selected => GetSelectedValues()?.Select(x => x.kstnr).ToList();
        public string ErrorText
        {
            get { return popupContainerEdit1.ErrorText; }
            set { popupContainerEdit1.ErrorText = value; }
        }

        private List<KostenstelleModel> GetSelectedValues()
        {
            return _gridController?.GetSelectedItems() ?? new List<KostenstelleModel>();
        }

        private void MitarbeiterSelectorMulti_Load(object sender, EventArgs e)
        {
            // Keeps the designer from creating the controller, which reads the logged-in user and
            // loads data.
            if (DesignMode) return;
            _gridController = (GridWithMultiSelectionController<KostenstelleModel>)new GridWithMultiSelectionController<KostenstelleModel>(gridControl1,
                    new GridControllerSettings
                    {
                        GridViewOptionsFind = new GridViewOptionsFind
                        {
                            AlwaysVisible = true,
                            AllowFindPanel = true,
                            ShowFindButton = true
                        }
                    },
                    SessionManager.Current.LoggedInUser.Loginname)
                .SelectionChangedAction((list, ev) =>
                {
                    // RefreshEditValue makes the editor ask QueryDisplayText again, so the box
                    // text follows each check or uncheck.
                    popupContainerEdit1.EditValue = list;
                    popupContainerEdit1.RefreshEditValue();
                })
                .UseI18nViewDecorator(x => x
                                          .UseI18nBezeichnung())
                .DataSourceAction(LoadData)
                .DisableGrouping()
                .Initialize(true);

            popupContainerEdit1.EditValue = _gridController?.GetSelectedItems();
            popupContainerEdit1.RefreshEditValue();
        }
        private List<KostenstelleModel> LoadData()
        {
            var retVal = new List<KostenstelleModel>();
            if (_ll > 0)
            {
                // Only entries with endstufe above zero are offered for a run.
                retVal = Kostenstelle.DataList(_ll, (Session)null).Where(x => x.endstufe > 0).ToList()
                                     .ConvertAll(x => new KostenstelleModel(x));
            }
            else if (_range != null)
            {
                retVal = _kostenstelleDao.GetCostCentersBetween(_range.Start, _range.End).ConvertAll(x => new KostenstelleModel(x));
            }
            return retVal;
        }

        private void popupContainerEdit1_QueryDisplayText(object sender, QueryDisplayTextEventArgs e)
        {
            // The box shows one line joined by ';', and the tooltip shows one entry per line.
            e.DisplayText = GetDisplaySelection(";");
            popupContainerEdit1.ToolTip = GetDisplaySelection(Environment.NewLine);
        }

        private string GetDisplaySelection(string separator)
        {
            var values = GetSelectedValues();
            if (values.IsNullOrEmpty()) return string.Empty;
            // Compares counts only: with 12 rows loaded and 12 checked, the single "all" label
            // replaces the list.
            return values.Count == _gridController.GetData().Count
                ? Resources.MitarbeiterselectorMulti_SelectionAll
                : FormatDisplaySelection(separator);
        }

        private string FormatDisplaySelection(string separator)
        {
            // Each entry reads as the trimmed kstnr, " - ", and the localized name.
            return string.Join(separator, GetSelectedValues().Select(x => x.kstnr.SecureTrim() + " - " + I18nUtils.GetBezeichnung(x)));
        }

        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            popupContainerEdit1.ClosePopup();
        }

        private void popupContainerEdit1_QueryCloseUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Redraws the popup container before it closes.
            popupContainerControl1.Refresh();
        }

        private void popupContainerEdit1_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer-owned components before the base control disposes.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a checkbox multi-select grid sorted by kstnr and a close button, both
        /// placed inside the popup container.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FibuKstSelectorMulti));
            popupContainerEdit1 = new PopupContainerEdit();
            popupContainerControl1 = new PopupContainerControl();
            simpleButtonClose = new SimpleButton();
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            colfibukontonr = new GridColumn();
            colBezeichnung0 = new GridColumn();
            colBezeichnung1 = new GridColumn();
            colBezeichnung2 = new GridColumn();
            colBezeichnung3 = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)popupContainerEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupContainerControl1).BeginInit();
            popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // popupContainerEdit1
            // 
            resources.ApplyResources(popupContainerEdit1, "popupContainerEdit1");
            popupContainerEdit1.Name = "popupContainerEdit1";
            popupContainerEdit1.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("popupContainerEdit1.Properties.Buttons"))});
            popupContainerEdit1.Properties.PopupControl = popupContainerControl1;
            popupContainerEdit1.QueryDisplayText += popupContainerEdit1_QueryDisplayText;
            popupContainerEdit1.QueryCloseUp += popupContainerEdit1_QueryCloseUp;
            popupContainerEdit1.QueryPopUp += popupContainerEdit1_QueryPopUp;
            // 
            // popupContainerControl1
            // 
            popupContainerControl1.Controls.Add(simpleButtonClose);
            popupContainerControl1.Controls.Add(gridControl1);
            resources.ApplyResources(popupContainerControl1, "popupContainerControl1");
            popupContainerControl1.Name = "popupContainerControl1";
            // 
            // simpleButtonClose
            // 
            resources.ApplyResources(simpleButtonClose, "simpleButtonClose");
            simpleButtonClose.Name = "simpleButtonClose";
            simpleButtonClose.Click += simpleButtonClose_Click;
            // 
            // gridControl1
            // 
            resources.ApplyResources(gridControl1, "gridControl1");
            gridControl1.DataSource = typeof(FibuKontoStruct);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.ViewCollection.AddRange(new BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new GridColumn[] {
                colfibukontonr,
                colBezeichnung0,
                colBezeichnung1,
                colBezeichnung2,
                colBezeichnung3});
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
            gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gridView1.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DefaultBoolean.True;
            gridView1.OptionsSelection.UseIndicatorForSelection = false;
            gridView1.OptionsView.EnableAppearanceEvenRow = true;
            gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            gridView1.SortInfo.AddRange(new GridColumnSortInfo[] {
                new GridColumnSortInfo(colfibukontonr, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colfibukontonr
            // 
            resources.ApplyResources(colfibukontonr, "colfibukontonr");
            colfibukontonr.FieldName = "kstnr";
            colfibukontonr.Name = "colfibukontonr";
            // 
            // colBezeichnung0
            // 
            resources.ApplyResources(colBezeichnung0, "colBezeichnung0");
            colBezeichnung0.FieldName = "Bezeichnung0";
            colBezeichnung0.Name = "colBezeichnung0";
            // 
            // colBezeichnung1
            // 
            resources.ApplyResources(colBezeichnung1, "colBezeichnung1");
            colBezeichnung1.FieldName = "Bezeichnung1";
            colBezeichnung1.Name = "colBezeichnung1";
            // 
            // colBezeichnung2
            // 
            resources.ApplyResources(colBezeichnung2, "colBezeichnung2");
            colBezeichnung2.FieldName = "Bezeichnung2";
            colBezeichnung2.Name = "colBezeichnung2";
            // 
            // colBezeichnung3
            // 
            resources.ApplyResources(colBezeichnung3, "colBezeichnung3");
            colBezeichnung3.FieldName = "Bezeichnung3";
            colBezeichnung3.Name = "colBezeichnung3";
            // 
            // FibuKstSelectorMulti
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(popupContainerControl1);
            Controls.Add(popupContainerEdit1);
            Name = "FibuKstSelectorMulti";
            Load += MitarbeiterSelectorMulti_Load;
            ((System.ComponentModel.ISupportInitialize)popupContainerEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupContainerControl1).EndInit();
            popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }
    }
}
