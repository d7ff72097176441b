/*
 * Shows a label stating how many data rows a bound grid view displays out of the total rows in its
 * data source. Client attaches to the grid's main view, and each change in the view's row count
 * rebuilds the text. The text comes from a replaceable renderer. Dispose detaches from the view.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.WinExplorer;
using System;
using System.Collections;

namespace CommonsUI.Controllers.Grid
{
	public partial class GridRowCountControl : XtraUserControl
	{
		private ColumnView _view;
		
		public GridRowCountControl()
		{
			InitializeComponent();
		}

		public GridRowCountControl Client(GridControl control)
		{
			// The grid's MainView must be a ColumnView, or this cast throws.
			_view = (ColumnView)control.MainView;
			_view.RowCountChanged += RowCountChanged;
			Update();

			return this;
		}

		/// <summary>
		/// The default text uses the singular resource when exactly one row is visible; the
		/// arguments are the visible count, then the total.
		/// </summary>
		private Func<int, int, string> _textRenderer = (visibleRowCount, rowCount) => string.Format(visibleRowCount == 1 ? Properties.Resources.GridRowCountControl__textRenderer__0__Datensatz_aus__1__gefunden : Properties.Resources.GridRowCountControl__textRenderer__0__records_found_out_of__1_, visibleRowCount, rowCount);
		
		/// <summary>
		/// A renderer set after Client takes effect at the next row count change.
		/// </summary>
		public GridRowCountControl CustomRenderer(Func<int, int, string> textRenderer)
		{
			_textRenderer = textRenderer;
			return this;
		}

		private void RowCountChanged(object sender, EventArgs e)
		{
			Update();
		}

		private void Update()
		{
			// Only collection data sources are counted; with any other source the label keeps its
			// previous text.
			if (!(_view.DataSource is ICollection list))
				return;

			var rowCount = GetGroupRowCount();

			// RowCount includes group rows, so they are subtracted. For example, 3 expanded groups
			// holding 10 filtered data rows give RowCount 13, so the label shows 10 out of, say,
			// list.Count 50.
			labelControl1.Text = _textRenderer(_view.RowCount - rowCount, list.Count);
		}

		private int GetGroupRowCount()
		{
			var rowCount = 0;

			// View types other than GridView and WinExplorerView count no group rows.
			switch (_view)
			{
				case GridView gridView:
				{
					for (var i = 0; i < _view.RowCount; i++)
					{
						if (gridView.IsGroupRow(_view.GetVisibleRowHandle(i)))
							rowCount++;
					}
					break;
				}
				case WinExplorerView explorerView:
				{
					for (var i = 0; i < _view.RowCount; i++)
					{
						if (explorerView.IsGroupRow(_view.GetVisibleRowHandle(i)))
							rowCount++;
					}
					break;
				}
			}
			return rowCount;
		}

		protected override void Dispose(bool disposing)
		{
			if (_view != null)
				_view.RowCountChanged -= RowCountChanged;

			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
