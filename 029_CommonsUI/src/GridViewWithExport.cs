/*
 * Grid view that opens its own right-click menu on a row: custom entries that pass a per-row
 * Visible test, followed by an export submenu with one entry for each supported format. Picking a
 * format runs inside a UIAction, which shows a save dialog filtered to that format, exports
 * according to the chosen file's extension, and then opens the written file. Insert and
 * SupportedFormats return this so they can be chained. Both are read only when a menu is built, so
 * changes apply from the next right-click.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Commons.Exceptions;
using CommonsUI.Properties;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using NLog;

namespace CommonsUI
{
	// ReSharper disable once CheckNamespace

	public class GridViewWithExport : GridView
	{
		/// <summary>
		/// Custom entries. Null until Insert is called, and while null the menu holds only the
		/// export submenu. The caller's list is kept by reference, so later changes to it show up
		/// in the next menu.
		/// </summary>
		private List<IDxMenuExtended>				_menuItems;

		/// <summary>
		/// The last menu built. It is replaced on every right-click and stays null until the first
		/// one.
		/// </summary>
		protected GridViewMenu _menu;

		// ReSharper disable once NotAccessedField.Local
		private static ILogger			logger = LogManager.GetCurrentClassLogger();
		/// <summary>
		/// Each entry's Index becomes the Tag of its menu item and is used to find the entry again
		/// on click, so indices must be unique within this list.
		/// </summary>
		private List<ExportFormat.ExportFormatEntry>	_supportedFormats = ExportFormat.ALL_FORMATS;
		/// <summary>
		/// When false, MyGrid_MouseDown never shows a menu.
		/// </summary>
		private bool _enabled = true;


		public GridViewWithExport() : this(true) { }

		public GridViewWithExport(bool enabled)
		{
			// GridLocalizer.Active is static, so constructing any instance swaps the localizer for
			// every grid in the process.
			GridLocalizer.Active = new MyLocalizer();
			Init(enabled);
		}

		public List<DXMenuItem> MenuItems()
		{
			// Returns an empty list before any menu has been built. Otherwise it returns a new
			// list holding the current items.
			return _menu?.Items == null ? new List<DXMenuItem>() : _menu.Items.ToList();
		}

		public GridViewWithExport Insert(List<IDxMenuExtended> menuItems)
		{
			_menuItems = menuItems;
			return this;
		}

		private void Init(bool enabled)
		{
			_enabled = enabled;
			MouseDown += MyGrid_MouseDown;
		}

		public GridViewWithExport SupportedFormats(List<ExportFormat.ExportFormatEntry> supportedFormats)
		{
			// Copied, so later edits to the caller's list do not change the offered formats.
			_supportedFormats = new List<ExportFormat.ExportFormatEntry>(supportedFormats);
			return this;
		}


		/// <summary>
		/// This method is required because OnMouseDown is not called!
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void MyGrid_MouseDown(object sender, MouseEventArgs e)
		{
			GridHitInfo hitInfo = GetPosition(e.X, e.Y);
			bool canMenu = ShowMenuOnPosition(hitInfo);

			// All four conditions must hold. Because InRow is also required, a subclass that
			// widens ShowMenuOnPosition still cannot get a menu outside a row.
			if (e.Button == MouseButtons.Right && canMenu && _enabled && hitInfo.InRow)
			{
				// The row's data object is passed to each custom entry's Visible test.
				var data = GetRow(hitInfo.RowHandle);
				CreateMenu(hitInfo, data).Show(hitInfo.HitPoint);
			}
		}

		protected virtual GridHitInfo GetPosition(int x, int y)
		{
			return CalcHitInfo(new Point(x, y));
		}


		protected virtual bool ShowMenuOnPosition(GridHitInfo hi)
		{
			return hi.HitTest == GridHitTest.Row || hi.HitTest == GridHitTest.Column;
		}



		private GridViewMenu CreateMenu(GridHitInfo hi, object data)
		{
			// A new menu is built on every click, so visibility is worked out again for each row.
			_menu = new GridViewMenu(this);
			_menu.Init(hi);

			if (_menuItems != null)
				foreach (var menuItem in _menuItems)
				{
					if (menuItem.Visible(data))
						_menu.Items.Add(menuItem.MenuItem);
				}

			// A separator is drawn only after at least one custom entry. For example, with no
			// visible custom entries Count is 0 and no group line appears.
			_menu.Items.Add(CreateExportMenuItem(_menu.Items.Count > 0));
			return _menu;
		}

		private DXSubMenuItem CreateExportMenuItem(bool beginGroup)
		{
			var exportMenu = new DXSubMenuItem {Tag = 1000, Caption = Resources.GridViewWithExport_CreateExportMenuItem_Exportieren, Image = Resources.ExportFile_16x16, BeginGroup = beginGroup};
			_supportedFormats.ForEach(supportedFormat =>
			{
				var menuItem = new DXMenuItem { Tag = supportedFormat.Index, Caption = supportedFormat.Description, Image = supportedFormat.Icon };
				// Handlers attach to newly created items, so they do not pile up across clicks.
				menuItem.Click += OnMenuItemClick;
				exportMenu.Items.Add(menuItem);
			});
			return exportMenu;
		}

		private void OnMenuItemClick(object sender, EventArgs e)
		{
			// The hosting form must be an XtraForm for this cast to succeed.
			new UIAction((XtraForm) GridControl.FindForm(), Resources.GridViewWithExport_OnMenuItemClick_Export_Grid,
				(args) =>
				{
					DXMenuItem item = (DXMenuItem) sender;
					ExportFormat.ExportFormatEntry selectedFormat = _supportedFormats.Find(x => x.Index == (int) item.Tag);
					OpenSaveFileDialog(selectedFormat);
				}).NoWaitForm().Execute();
		}

		private void OpenSaveFileDialog(ExportFormat.ExportFormatEntry selectedFormat)
		{
			using (var dlg = new XtraSaveFileDialog())
			{
				dlg.Filter = selectedFormat.DialogFilter;
				// On Cancel nothing is exported. Any other result continues.
				if (dlg.ShowDialog(GridControl.FindForm()) == DialogResult.Cancel)
					return;
				var exportFilePath = dlg.FileName;
				// The format is chosen from the typed file name, not from the dialog filter. A
				// name ending in the PDF extension therefore exports as PDF even under another
				// filter.
				var fileExtension = new System.IO.FileInfo(exportFilePath).Extension;
				try
				{
					// Compares with == against each format's FileExtension, which is ordinal and
					// case-sensitive. Any other extension throws and is wrapped below.
					SwitchExportAction(fileExtension, exportFilePath);
				}
				catch (Exception e)
				{
					// Every export failure, including an unsupported extension, is rethrown with
					// the path attached, and ProcessAction is skipped.
					throw new ManagedException(string.Format(Resources.GridViewWithExport_OpenSaveFileDialog_Fehler_beim_schreiben_der_Datei__0_, exportFilePath), e);
				}

				ProcessAction(exportFilePath);
			}
		}

		private void SwitchExportAction(String fileExtension, String exportFilePath)
		{
			if (fileExtension == ExportFormat.XLS.FileExtension)
				ExportToXls(exportFilePath);
			else if (fileExtension == ExportFormat.XLSX.FileExtension)
				ExportToXlsx(exportFilePath);
			else if (fileExtension == ExportFormat.PDF.FileExtension)
				ExportToPdf(exportFilePath);
			else if (fileExtension == ExportFormat.HTML.FileExtension)
				ExportToHtml(exportFilePath);
			else if (fileExtension == ExportFormat.RTF.FileExtension)
				ExportToRtf(exportFilePath);
			else
				throw new Exception("Format not supported for export " + fileExtension);
		}

		private void ProcessAction(String exportFilePath)
		{
			// The file's existence is taken as proof that the export wrote it. If it is missing,
			// the save-error message is shown instead.
			if (System.IO.File.Exists(exportFilePath))
			{
				try
				{
					// On .NET Framework, Process.Start with a file path opens the file in the
					// program associated with its type.
					System.Diagnostics.Process.Start(exportFilePath);
				}
				catch
				{
					// Any launch failure, for example a type with no associated program, is
					// reported in a message box and not rethrown.
					XtraMessageBox.Show(Resources.GridViewWithExport_ProcessAction_Die_Datei_konnte_nicht_geöffnet_werden_ + Environment.NewLine + Environment.NewLine + Resources.GridViewWithExport_ProcessAction_Pfad__ + exportFilePath,
						Resources.GridViewWithExport_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			else
			{
				XtraMessageBox.Show(Resources.GridViewWithExport_ProcessAction_Die_Datei_konnte_nicht_gespeichert_werden_ + Environment.NewLine + Environment.NewLine + Resources.GridViewWithExport_ProcessAction_Pfad__ + exportFilePath,
					Resources.GridViewWithExport_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
