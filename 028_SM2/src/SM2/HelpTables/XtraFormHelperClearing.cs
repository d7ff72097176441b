/*
 * Edits the bank clearing records from the clearing DAO in a grid whose country column stores an
 * ISO code but shows code plus name. ValidateGrid scans every row on load and ValidateRow checks
 * only the row being committed. Both write into the shared _errors list. CustomDrawCell colours
 * each cell listed there, so the highlights always follow the last scan that ran.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using CommonsUI;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using SM2.BIZ.ioc;
using SM2.BIZ.ISO20022;
using SM2.Properties;
using Commons.API.Common;

namespace SM2.HelpTables
{
	public partial class XtraFormHelperClearing : XtraFormGeneral
	{
		private readonly BIZ.Clearing _clearingDao = Bootstrapper.GetInstance<BIZ.Clearing>();
		private readonly RegionInfoProvider _regionInfoProvider = new RegionInfoProvider();
		/// <summary>
		/// Errors keyed by row handle and column. ValidateColumn fills this list, and the reporters
		/// and CustomDrawCell read it. Committing any row clears it, which drops the load-time
		/// highlights of all other rows.
		/// </summary>
		private readonly List<IGridError> _errors = new List<IGridError>();

		public XtraFormHelperClearing(bool bUebertragen=true) : base(bUebertragen)
		{
			InitializeComponent();
			gridViewClearing.OptionsBehavior.Editable = true;
			repositoryItemSearchLookUpCountry.DataSource = _regionInfoProvider.GetListOfCountriesByRegion();
			repositoryItemSearchLookUpCountry.ShowClearButton = false;
			if (!bUebertragen) bar2.Visible = bar3.Visible = bar1.Visible = false;
		}

		private void gridControlGenerallHelper_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
		{
			// Setting Handled cancels the grid's own removal, so a row is deleted only when the
			// user answers Yes.
			if (e.Button.ButtonType == NavigatorButtonType.Remove)
				e.Handled = XtraMessageBox.Show(Resources.General_Sind_Sie_sicher, Resources.General_Löschen, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
		}


		private void XtraFormHelperClearing_Load(object sender, EventArgs e)
		{
			gridControlGeneralClearing.DataSource = _clearingDao.Data();
			barButtonUebertragen.Visibility = BUebertragen ? BarItemVisibility.Always : BarItemVisibility.Never;
			barButtonUebertragen.ItemClick += barButtonItem1_ItemClick;
			// Runs after the data source is set, so RowCount covers the loaded records. This scan
			// only appends to the list and never clears it.
			ValidateGrid(gridViewClearing);
		}

		private void ValidateGrid(ColumnView gridView)
		{
			for (var rowIndex = 0; rowIndex < gridView.RowCount; rowIndex++)
			{
				foreach (GridColumn column in gridView.Columns)
				{
					// The loop index serves as the row handle, which CustomDrawCell later compares
					// with e.RowHandle.
					ValidateColumn(rowIndex, column, (BIZ.sal_bankenstamm)gridView.GetRow(rowIndex));
				}
			}

			if (_errors.Count > 0)
			{
				var dlg = new XtraFormErrorDialog("Banken clearing", 
					"Es wurden fehlerhafte Datensätze gefunden, bitte folgende Informationen ergänzen:", 
					string.Join(Environment.NewLine, _errors.Select(a => a.Message)) ?? "");
				dlg.TopMost = false;
				dlg.Show(this);
			}
		}

		void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
		{
			Close();
		}

		private void gridViewGeneralHelper_InitNewRow(object sender, InitNewRowEventArgs e)
		{
			var gridView = sender as ColumnView;
			// Every new row gets a fresh key from the DAO, plus the inserting login and machine
			// name.
			gridView.SetRowCellValue(e.RowHandle, gridView.Columns[colkey_bank.FieldName], _clearingDao.GetUniqueKey());
			gridView.SetRowCellValue(e.RowHandle, gridView.Columns[colinsertuser.FieldName], BIZ.SessionManager.Current.LoggedInUser.Loginname);
			gridView.SetRowCellValue(e.RowHandle, gridView.Columns[colinsertmachine.FieldName], Environment.MachineName);
		}

		private string IsoCountryFormatter(string isocode)
		{
			if (string.IsNullOrWhiteSpace(isocode))
			{
				return string.Empty;
			}

			// Searches a freshly fetched country list with a case-sensitive match. An unknown code
			// gives empty display text.
			return IsoCountryFormatter(_regionInfoProvider.GetListOfCountriesByRegion().FirstOrDefault(a => a.ISOCode.Equals(isocode)));
		}

		private static string IsoCountryFormatter(ICountry country)
		{
			// Example: ISOCode "CH" with Name "Schweiz" shows as "CH (Schweiz)", and null shows
			// nothing.
			return country != null ? $"{country.ISOCode} ({country.Name})" : string.Empty;
		}

		private void repositoryItemSearchLookUpCountry_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			var country = e.Value as ICountry;
			e.DisplayText = IsoCountryFormatter(country);
		}

		private void gridViewClearing_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			var gridView = sender as GridView;
			if (e.Column.Equals(gridColumnLand))
			{
				// The cell holds the ISO string rather than an ICountry, because ParseEditValue
				// stores only the code.
				var isocode = (string)(gridView.GetListSourceRowCellValue(e.ListSourceRowIndex, e.Column));
				e.DisplayText = IsoCountryFormatter(isocode);
				return;
			}
		}

		private void repositoryItemSearchLookUpCountry_ParseEditValue(object sender, ConvertEditValueEventArgs e)
		{
			var country = e.Value as ICountry;
			if (country != null)
			{
				var c = country;
				// Turns the picked country into its ISO code so the row keeps a plain string. Any
				// other value falls back to the editor's default parsing.
				e.Value = c.ISOCode;
				e.Handled = true;
				return;
			}

			e.Handled = false;
		}

		private void gridViewClearing_ValidateRow(object sender, ValidateRowEventArgs e)
		{
			_errors.Clear();
			var gridView = sender as GridView;
			foreach (var item in gridView.Columns)
			{
				if (item is GridColumn column)
				{
					ValidateColumn(e.RowHandle, column, (BIZ.sal_bankenstamm)e.Row);
				}
			}

			if (_errors.Count > 0)
			{
				e.ErrorText = string.Format(Resources.XtraFormHelperClearing_gridViewClearing_ValidateRow_Bitte_folgende_Felder_ergänzen__0__1_,
					Environment.NewLine, string.Join(Environment.NewLine, _errors.Select(a => a.Message)));
			}

			// A false result keeps the row from being committed and shows ErrorText.
			e.Valid = _errors.Count == 0;
		}

		private void ValidateColumn(int rowHandle, GridColumn column, BIZ.sal_bankenstamm bs)
		{
			// Each check fires only for its own column, so one call per column gives at most one
			// error per cell. The messages identify the row by its clearing number or bank name.
			if (column.Equals(gridColumnLand))
			{
				if (string.IsNullOrWhiteSpace(bs.ISOCode))
				{
					_errors.Add(new GridError(rowHandle, column, string.Format(Resources.XtraFormHelperClearing_ValidateColumn__0_____1___Land_darf_nicht_leer_sein, bs.bcnummer, bs.Bank_Institut)));
				}
			}

			if (column.Equals(colBank_Institut))
			{
				if (string.IsNullOrWhiteSpace(bs.Bank_Institut))
				{
					_errors.Add(new GridError(rowHandle, column, string.Format(Resources.XtraFormHelperClearing_ValidateColumn__0___Bank_Name_darf_nicht_leer_sein, bs.bcnummer)));
				}
			}

			if (column.Equals(colbcnummer))
			{
				if (string.IsNullOrWhiteSpace(bs.bcnummer))
				{
					_errors.Add(new GridError(rowHandle, column, string.Format(Resources.XtraFormHelperClearing_ValidateColumn__0___BC_Nummer_darf_nicht_leer_sein, bs.Bank_Institut)));
				}
			}
		}

		private void gridViewClearing_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			var key = new KeyValuePair<int, GridColumn>(e.RowHandle, e.Column);
			// A cell matches only when both its row handle and its column equal an error's key.
			if (_errors.FirstOrDefault(a => a.Key.Equals(key)) != null)
			{
				e.Appearance.BackColor = System.Drawing.Color.OrangeRed;
			}
		}

		internal class GridError : IGridError
		{
			public GridError(int row, GridColumn column, string message)
			{
				Key = new KeyValuePair<int, GridColumn>(row, column);
				Message = message;
			}

			public KeyValuePair<int, GridColumn> Key { get; }
			public string Message { get; }
		}
	}
}
