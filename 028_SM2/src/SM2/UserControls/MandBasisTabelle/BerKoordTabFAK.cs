/*
 * Shows sal_firmaversicherungen rows in a grid, with the history timeline control above and the
 * XtraUserControlDynFAK editor below, and lets the base class drive them once Setup has received
 * the controls. Decorators attached at construction decide, per row, which cells can be edited,
 * how archived rows are coloured, which add, edit and remove actions are allowed, and which
 * archive menu items appear. Each focus change reapplies the navigation rules to the newly focused
 * row. LoadKoordinaten ignores its arguments and only reloads the editor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Decorators;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Forms.MandBasisTabelle;
using SM2.Properties;

namespace SM2.UserControls.MandBasisTabelle
{
	internal class BerKoordTabFAK : BerKoordTabBase
	{
		/// <summary>
		/// Built once in InitDecorators and reapplied in FocusedRowChanged, so the allowed actions
		/// always follow the focused row.
		/// </summary>
		private GridViewAllowNavigationDecorator<sal_firmaversicherungen> _gridViewAllowNavigationDecorator;

		private IContainer components = null;

		private XtraUserControlVersicherungHistory2 xtraUserControlVersicherungHistory21;

		private SplitContainerControl splitContainerControl1;

		private GridControl gridControlKoordinaten;

		private GridView gridViewBerKoord;

		private GridColumn colBezeichnung;

		private GridColumn colkommentar;

		private GridColumn colwert;

		private CheckEdit checkEditArchAnzeigen;

		private GridColumn colArchived;

		private XtraUserControlDynFAK xtraUserControlDynFAK1;

		private PanelControl panelControl1;

		public BerKoordTabFAK(VersicherungBerKoordForm parent)
			: base(parent)
		{
			InitializeComponent();
			// InitializeComponent must run first, because Setup receives the controls it creates
			// and would otherwise get nulls.
			Setup(splitContainerControl1, gridControlKoordinaten, gridViewBerKoord, xtraUserControlVersicherungHistory21, new List<int> { 0, 1, 2, 3 }, checkEditArchAnzeigen, splitContainerControl1, xtraUserControlDynFAK1);
			InitDecorators();
		}

		public override void LoadKoordinaten(VersicherungModel versicherung, sal_versicherungenHist hist)
		{
			xtraUserControlDynFAK1.LoadData();
		}

		private void InitDecorators()
		{
			// Bezeichnung is editable only when there is no history or the latest period is shown,
			// the row is not archived and it is customer-specific. Kommentar stays editable on any
			// non-archived row, even in older periods.
			new GridViewCellEditDecorator<sal_firmaversicherungen>(gridViewBerKoord).ColumnEditable(colBezeichnung, (sal_firmaversicherungen fVers, int rowHandle) => base.VersHistory == null || base.VersHistory.IsLatestTimeLine() ? (!fVers.Archived && IsCustomerSpecific(fVers, rowHandle)) : false).ColumnEditable(colkommentar, (sal_firmaversicherungen fVers, int rowHandle) => !fVers.Archived)
				.ColumnEditable(colwert, (sal_firmaversicherungen fVers, int rowHandle) => (base.VersHistory == null || base.VersHistory.IsLatestTimeLine()) && (!fVers.Archived && (IsCustomerSpecific(fVers, rowHandle) || !_versicherungInfoHelper.IsPGInCalculation(VersModel, fVers, xtraUserControlVersicherungHistory21.GetSelectedVersHistory()) || IsValueNotSet(fVers.wert))))
				.RowCellStyle(delegate(sal_firmaversicherungen fVers, RowCellStyleEventArgs e)
				{
					if (fVers != null)
					{
						// Archived rows get a translucent gray (alpha 80), and all other rows are
						// reset to transparent.
						e.Appearance.BackColor = (fVers.Archived ? Color.FromArgb(80, Color.Gray) : Color.Transparent);
					}
				});
			// Add, edit and remove are disabled outside the latest period. Remove is also blocked
			// for archived or write-protected rows.
			_gridViewAllowNavigationDecorator = new GridViewAllowNavigationDecorator<sal_firmaversicherungen>(gridViewBerKoord, false, false, false).DisableRemove(IsRemoveDisabled).DisableEdit((sal_firmaversicherungen fvers, int i) => !base.VersHistory.IsLatestTimeLine())
				.DisableAdd((sal_firmaversicherungen fvers, int i) => !base.VersHistory.IsLatestTimeLine());
			// The second delegate of each MenuAction hides its menu item.
			Dictionary<DXMenuItem, Action<sal_firmaversicherungen, DXMenuItem>> dictionary = MenuFactory.UnArchiveMenus(new MenuAction<sal_firmaversicherungen>(ArchiveMenuClicked, delegate(sal_firmaversicherungen v, DXMenuItem menu)
			{
				menu.Visible = false;
			}), new MenuAction<sal_firmaversicherungen>(UnArchiveMenuClicked, delegate(sal_firmaversicherungen v, DXMenuItem menu)
			{
				menu.Visible = false;
			}));
			new GridViewContextMenuDecorator<sal_firmaversicherungen>(gridViewBerKoord, withSeparator: true).Decorate(dictionary);
		}

		public override void FocusedRowChanged(FocusedRowChangedEventArgs e)
		{
			sal_firmaversicherungen decoratedObject = gridViewBerKoord.GetRow(e.FocusedRowHandle) as sal_firmaversicherungen;
			_gridViewAllowNavigationDecorator.Decorate(decoratedObject);
		}

		private bool IsRemoveDisabled(sal_firmaversicherungen fVers, int rowHandle)
		{
			return fVers.Archived || IsWriteProtected(fVers, rowHandle) || !base.VersHistory.IsLatestTimeLine();
		}

		public override bool Validate(GridView sender, BaseContainerValidateEditorEventArgs e)
		{
			// Clears any earlier error first, so a corrected cell does not keep an old message.
			gridViewBerKoord.ClearColumnErrors();
			// A null or non-string value counts as empty here.
			if (gridViewBerKoord.FocusedColumn == colBezeichnung && colBezeichnung.Visible && string.IsNullOrEmpty(e.Value as string))
			{
				((ColumnView)gridViewBerKoord).SetColumnError(colBezeichnung, Resources.BerKoordTabFAK_Validate_Bitte_um_Eingabe);
				return false;
			}
			// Only input that passes validation marks the tab as modified.
			OnModified(this, new EventArgs());
			return true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Stacks the grid above the editor with the splitter at 205, and turns off sorting,
		/// grouping, filter editors and column menus.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BerKoordTabFAK));
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.gridControlKoordinaten = new DevExpress.XtraGrid.GridControl();
			this.gridViewBerKoord = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colwert = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colkommentar = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colArchived = new DevExpress.XtraGrid.Columns.GridColumn();
			this.xtraUserControlDynFAK1 = new SM2.UserControls.MandBasisTabelle.XtraUserControlDynFAK();
			this.xtraUserControlVersicherungHistory21 = new SM2.UserControls.XtraUserControlVersicherungHistory2();
			this.checkEditArchAnzeigen = new DevExpress.XtraEditors.CheckEdit();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.splitContainerControl1.BeginInit();
			this.splitContainerControl1.SuspendLayout();
			this.gridControlKoordinaten.BeginInit();
			this.gridViewBerKoord.BeginInit();
			this.checkEditArchAnzeigen.Properties.BeginInit();
			this.panelControl1.BeginInit();
			this.panelControl1.SuspendLayout();
			base.SuspendLayout();
			this.splitContainerControl1.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
			resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
			this.splitContainerControl1.Horizontal = false;
			this.splitContainerControl1.Name = "splitContainerControl1";
			this.splitContainerControl1.Panel1.Controls.Add(this.gridControlKoordinaten);
			resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
			this.splitContainerControl1.Panel2.Controls.Add(this.xtraUserControlDynFAK1);
			resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
			this.splitContainerControl1.SplitterPosition = 205;
			resources.ApplyResources(this.gridControlKoordinaten, "gridControlKoordinaten");
			this.gridControlKoordinaten.MainView = this.gridViewBerKoord;
			this.gridControlKoordinaten.Name = "gridControlKoordinaten";
			this.gridControlKoordinaten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gridViewBerKoord
			});
			this.gridViewBerKoord.ColumnPanelRowHeight = 35;
			this.gridViewBerKoord.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
			{
				this.colBezeichnung,
				this.colwert,
				this.colkommentar,
				this.colArchived
			});
			this.gridViewBerKoord.GridControl = this.gridControlKoordinaten;
			this.gridViewBerKoord.Name = "gridViewBerKoord";
			this.gridViewBerKoord.OptionsCustomization.AllowGroup = false;
			this.gridViewBerKoord.OptionsCustomization.AllowSort = false;
			this.gridViewBerKoord.OptionsFilter.AllowColumnMRUFilterList = false;
			this.gridViewBerKoord.OptionsFilter.AllowFilterEditor = false;
			this.gridViewBerKoord.OptionsFilter.AllowFilterIncrementalSearch = false;
			this.gridViewBerKoord.OptionsFilter.AllowMRUFilterList = false;
			this.gridViewBerKoord.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
			this.gridViewBerKoord.OptionsMenu.EnableColumnMenu = false;
			this.gridViewBerKoord.OptionsMenu.EnableFooterMenu = false;
			this.gridViewBerKoord.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridViewBerKoord.OptionsNavigation.AutoFocusNewRow = true;
			this.gridViewBerKoord.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewBerKoord.OptionsSelection.UseIndicatorForSelection = false;
			this.gridViewBerKoord.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.CheckedFilterPopup;
			this.gridViewBerKoord.OptionsView.ShowGroupExpandCollapseButtons = false;
			this.gridViewBerKoord.OptionsView.ShowGroupPanel = false;
			this.gridViewBerKoord.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
			this.gridViewBerKoord.OptionsView.ShowIndicator = false;
			this.gridViewBerKoord.RowHeight = 25;
			resources.ApplyResources(this.colBezeichnung, "colBezeichnung");
			this.colBezeichnung.FieldName = "bezeichnung";
			this.colBezeichnung.Name = "colBezeichnung";
			resources.ApplyResources(this.colwert, "colwert");
			this.colwert.FieldName = "wert";
			this.colwert.Name = "colwert";
			resources.ApplyResources(this.colkommentar, "colkommentar");
			this.colkommentar.FieldName = "kommentar";
			this.colkommentar.Name = "colkommentar";
			resources.ApplyResources(this.colArchived, "colArchived");
			this.colArchived.FieldName = "Archived";
			this.colArchived.Name = "colArchived";
			resources.ApplyResources(this.xtraUserControlDynFAK1, "xtraUserControlDynFAK1");
			this.xtraUserControlDynFAK1.ErrorMessages = null;
			this.xtraUserControlDynFAK1.Name = "xtraUserControlDynFAK1";
			this.xtraUserControlDynFAK1.NotifyEnabled = true;
			resources.ApplyResources(this.xtraUserControlVersicherungHistory21, "xtraUserControlVersicherungHistory21");
			this.xtraUserControlVersicherungHistory21.Name = "xtraUserControlVersicherungHistory21";
			resources.ApplyResources(this.checkEditArchAnzeigen, "checkEditArchAnzeigen");
			this.checkEditArchAnzeigen.Name = "checkEditArchAnzeigen";
			this.checkEditArchAnzeigen.Properties.Caption = resources.GetString("checkEditArchAnzeigen.Properties.Caption");
			resources.ApplyResources(this.panelControl1, "panelControl1");
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.splitContainerControl1);
			this.panelControl1.Name = "panelControl1";
			resources.ApplyResources(this, "$this");
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.panelControl1);
			base.Controls.Add(this.checkEditArchAnzeigen);
			base.Controls.Add(this.xtraUserControlVersicherungHistory21);
			base.Name = "BerKoordTabFAK";
			this.splitContainerControl1.EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			this.gridControlKoordinaten.EndInit();
			this.gridViewBerKoord.EndInit();
			this.checkEditArchAnzeigen.Properties.EndInit();
			this.panelControl1.EndInit();
			this.panelControl1.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
