/*
 * Lists the years that have Lohnlauf records without year data, shows the chosen year's records in
 * date order, and calculates them one after another on a separate thread. Start saves a restore
 * point, resets progress and locks the controls before Process runs. Process walks the grid's
 * list, runs an LLBerechungsWorker for each item and repaints that row through the worker's
 * callback. Stop only sets a flag that Process checks before each item. UpdateUIAfterFinished
 * unlocks the UI on the UI thread, after which Restore can undo the calculations.
 */
using CommonsUI;
using DevExpress.Xpo;
using NLog;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.Forms;
using SM2.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;

namespace SM2.Forms.SeqLLCalculation
{
	public class SequentialLLCalculationForm : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Holds what Restore needs to undo a run: the key that was active before Start and the ids
		/// of every listed record.
		/// </summary>
		private class RestorePoint
		{
			public int AktiveLL { get; set; }

			public List<int> Lohnläufe { get; set; }
		}

		private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

		private delegate void UpdateProgressMaxBarDelegate(int max);

		private delegate void UpdateUIAfterFinishedDelegate();

		private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();

		/// <summary>
		/// Filled once by GetPlannedLLYears on load; RefreshDataSource only filters it by year and
		/// never queries again.
		/// </summary>
		private List<sal_firmaLohnlaeufe> _llList;

		/// <summary>
		/// Written by Stop on the UI thread and read by Process between items, so the item being
		/// calculated always finishes.
		/// </summary>
		private bool _cancelRequested;

		/// <summary>
		/// Null until the first Start; the Restore button is only enabled after a run ends, so
		/// Restore finds it set.
		/// </summary>
		private RestorePoint _restorePoint;

		private System.ComponentModel.IContainer components;

		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditYears;

		private DevExpress.XtraEditors.LabelControl labelControlJahrAuswahl;

		private DevExpress.XtraGrid.GridControl gridControlLL;

		private DevExpress.XtraGrid.Views.Grid.GridView gridViewLL;

		private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;

		private DevExpress.XtraEditors.SimpleButton simpleButtonStop;

		private DevExpress.XtraEditors.SimpleButton simpleButtonStart;

		private DevExpress.XtraGrid.Columns.GridColumn colKürzel;

		private DevExpress.XtraGrid.Columns.GridColumn colName;

		private DevExpress.XtraGrid.Columns.GridColumn colAbrechnungsdatum;

		private DevExpress.XtraGrid.Columns.GridColumn colProgress;

		private DevExpress.XtraGrid.Columns.GridColumn colErrors;

		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;

		private DevExpress.XtraEditors.SimpleButton simpleButtonRestore;

		private DevExpress.XtraEditors.LabelControl labelControlInfo;

		private DevExpress.XtraEditors.SimpleButton simpleButtonClose;

		public SequentialLLCalculationForm()
		{
			InitializeComponent();
			simpleButtonStop.Enabled = false;
			simpleButtonRestore.Enabled = false;
			labelControlInfo.Visible = false;
		}

		/// <summary>
		/// Gets all planned LLs with no data
		/// </summary>
		/// <returns>List of years</returns>
		private List<string> GetPlannedLLYears()
		{
			// Keeps only the records for which HatJahresDaten returns false for their Id.
			_llList = (from ll in _lohnlaufDao.GetList()
				where !Lohnlauf.HatJahresDaten(ll.Id)
				select ll).ToList();
			// For example, dates of 31 Jan 2023, 28 Feb 2023 and 31 Jan 2024 yield "2023" and
			// "2024"; the years are kept in first-seen order, not sorted.
			return (from x in _llList.Select((sal_firmaLohnlaeufe x) => x.abrechnungsdatum.Year).Distinct().ToList()
				select x.ToString()).ToList();
		}

		private void SequentialLLCalculationForm_Load(object sender, EventArgs e)
		{
			if (!base.DesignMode)
			{
				comboBoxEditYears.Properties.Items.Clear();
				comboBoxEditYears.Properties.Items.AddRange(GetPlannedLLYears());
			}
		}

		private void comboBoxEditYears_SelectedValueChanged(object sender, EventArgs e)
		{
			RefreshDataSource();
		}

		private void RefreshDataSource()
		{
			string obj = comboBoxEditYears.SelectedItem as string;
			// With no selection the grid keeps its previous source.
			if (obj != null)
			{
				int year2 = int.Parse(obj);
				BindingList<LohnlaufBerechungsItem> source = new BindingList<LohnlaufBerechungsItem>
				{
					AllowEdit = false,
					AllowNew = false,
					AllowRemove = false
				};
				// Sorting by date sets the processing order, because Process walks the rows in
				// list order.
				foreach (sal_firmaLohnlaeufe item in from x in _llList
					where x.abrechnungsdatum.Year == year2
					orderby x.abrechnungsdatum
					select x)
				{
					source.Add(new LohnlaufBerechungsItem(item));
				}
				gridControlLL.BeginUpdate();
				// The grid is unbound and then rebound inside BeginUpdate/EndUpdate, so it
				// repaints only once.
				gridControlLL.DataSource = null;
				gridControlLL.DataSource = source;
				gridControlLL.EndUpdate();
			}
		}

		private bool ValidateUI()
		{
			if (comboBoxEditYears.SelectedItem == null)
			{
				comboBoxEditYears.ErrorText = Resources.Allgemein_BitteAuswählen;
				return false;
			}
			return true;
		}

		private void simpleButtonStart_Click(object sender, EventArgs e)
		{
			if (!ValidateUI())
			{
				return;
			}
			// Taken before any calculation so Restore can return to the state before Start.
			_restorePoint = new RestorePoint
			{
				AktiveLL = Lohnlauf.AktuellerKey,
				Lohnläufe = GetList().Select((LohnlaufBerechungsItem x) => x.Lohnlauf.Id).ToList()
			};
			GetList().ForEach(delegate(LohnlaufBerechungsItem x)
			{
				x.Progress = 0;
			});
			gridViewLL.RefreshData();
			simpleButtonClose.Enabled = false;
			simpleButtonStop.Enabled = true;
			simpleButtonStart.Enabled = false;
			comboBoxEditYears.Enabled = false;
			// Cleared so that a Stop from an earlier run does not end this one at once.
			_cancelRequested = false;
			Thread thread = new Thread(Process);
			thread.Start();
		}

		private void simpleButtonStop_Click(object sender, EventArgs e)
		{
			// Restore stays disabled until Process reaches UpdateUIAfterFinished, and the info
			// label is shown while the current item finishes.
			_cancelRequested = true;
			simpleButtonStop.Enabled = false;
			simpleButtonRestore.Enabled = false;
			labelControlInfo.Visible = true;
		}

		/// <summary>
		/// Gets the list of items
		/// </summary>
		/// <returns>The list of items</returns>
		private List<LohnlaufBerechungsItem> GetList()
		{
			// A new list of the same item objects, so progress written by the workers shows in the
			// grid. The designer binds typeof(LohnlaufBerechungsItem), so before a year is chosen
			// this returns an empty list.
			if (gridViewLL.DataSource is BindingList<LohnlaufBerechungsItem> source)
			{
				return source.ToList();
			}
			return new List<LohnlaufBerechungsItem>();
		}

		/// <summary>
		/// Sequentiell berechnen
		/// </summary>
		private void Process()
		{
			Logger.Debug("Start processing LLs");

			// Cache löschen um alle Daten neu zu laden
			LoerCache.DeleteAllCache();
			// Taken once; each worker gets the whole list together with its own item.
			List<LohnlaufBerechungsItem> list = GetList();
			foreach (LohnlaufBerechungsItem item in list)
			{
				Logger.Debug($"Processing LL {item}");
				if (_cancelRequested)
				{
					Logger.Debug("Cancel requested, exiting");
					break;
				}
				// Sorting is disabled, so the list index maps straight to the row handle of the
				// cell to repaint.
				int num = list.IndexOf(item);
				int currentRowIndex = gridViewLL.GetRowHandle(num);
				// The callback ignores pos: it sets the shared bar maximum, then repaints this
				// row's Progress and Errors cells.
				new LLBerechungsWorker(list, item, delegate(int pos, int max)
				{
					UpdateMaxProgressBar(max);
					gridViewLL.RefreshRowCell(currentRowIndex, colProgress);
					gridViewLL.RefreshRowCell(currentRowIndex, colErrors);
				}).Process();
				Logger.Debug($"LL {item} processed");
			}
			// Also reached after a cancel break, so the UI is unlocked in both cases.
			UpdateUIAfterFinished();
			Logger.Debug("All LLs processed");
		}

		/// <summary>
		/// Enables the UI again after processing has finished
		/// </summary>
		private void UpdateUIAfterFinished()
		{
			// Re-posts the call to the UI thread and returns without waiting.
			if (base.InvokeRequired)
			{
				BeginInvoke(new UpdateUIAfterFinishedDelegate(UpdateUIAfterFinished));
				return;
			}
			simpleButtonStop.Enabled = false;
			simpleButtonStart.Enabled = true;
			simpleButtonRestore.Enabled = true;
			labelControlInfo.Visible = false;
			comboBoxEditYears.Enabled = true;
			simpleButtonClose.Enabled = true;
		}

		/// <summary>
		/// Ensures the progress bar max value is set
		/// </summary>
		/// <param name="max">Max value</param>
		private void UpdateMaxProgressBar(int max)
		{
			if (base.InvokeRequired)
			{
				BeginInvoke(new UpdateProgressMaxBarDelegate(UpdateMaxProgressBar), max);
				return;
			}
			// One repository item draws every row's bar, so the last max reported applies to all
			// rows.
			if (!(colProgress.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar))
			{
				return;
			}
			repositoryItemProgressBar.Maximum = max;
			repositoryItemProgressBar.ShowTitle = true;
			repositoryItemProgressBar.PercentView = true;
		}

		private void simpleButtonRestore_Click(object sender, EventArgs e)
		{
			// Order matters: first the calculations of the recorded ids are deleted, then every
			// record is set inactive, then only the saved key is set active again.
			new UIAction(this, "Restore", delegate
			{
				foreach (int item in _restorePoint.Lohnläufe)
				{
					_lohnlaufDao.LoescheBerechnungLohnlauf(item, force: true);
				}
				XpoDefault.Session.ExecuteQuery("update sal_firmaLohnlaeufe set aktiv = 0");
				XpoDefault.Session.ExecuteQuery($"update sal_firmaLohnlaeufe set aktiv = 1 where key_Lohnlauf = {_restorePoint.AktiveLL}");
				// Rebuilds the rows from the cached _llList for the selected year.
				RefreshDataSource();
				gridViewLL.RefreshData();
				simpleButtonRestore.Enabled = false;
			}).Execute();
		}

		private void simpleButtonClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit dispose, not from a finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and wires the controls; the grid is read-only with filtering, grouping and
		/// sorting off, which keeps row order equal to list order.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SequentialLLCalculationForm));
			comboBoxEditYears = new DevExpress.XtraEditors.ComboBoxEdit();
			labelControlJahrAuswahl = new DevExpress.XtraEditors.LabelControl();
			gridControlLL = new DevExpress.XtraGrid.GridControl();
			gridViewLL = new DevExpress.XtraGrid.Views.Grid.GridView();
			colKürzel = new DevExpress.XtraGrid.Columns.GridColumn();
			colName = new DevExpress.XtraGrid.Columns.GridColumn();
			colAbrechnungsdatum = new DevExpress.XtraGrid.Columns.GridColumn();
			colProgress = new DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
			colErrors = new DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			simpleButtonStop = new DevExpress.XtraEditors.SimpleButton();
			simpleButtonStart = new DevExpress.XtraEditors.SimpleButton();
			simpleButtonRestore = new DevExpress.XtraEditors.SimpleButton();
			labelControlInfo = new DevExpress.XtraEditors.LabelControl();
			simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)comboBoxEditYears.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridControlLL).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridViewLL).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemProgressBar1).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
			SuspendLayout();
			// 
			// comboBoxEditYears
			// 
			resources.ApplyResources(comboBoxEditYears, "comboBoxEditYears");
			comboBoxEditYears.Name = "comboBoxEditYears";
			comboBoxEditYears.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBoxEditYears.Properties.Buttons"))
			});
			comboBoxEditYears.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			comboBoxEditYears.SelectedValueChanged += comboBoxEditYears_SelectedValueChanged;
			// 
			// labelControlJahrAuswahl
			// 
			resources.ApplyResources(labelControlJahrAuswahl, "labelControlJahrAuswahl");
			labelControlJahrAuswahl.Name = "labelControlJahrAuswahl";
			// 
			// gridControlLL
			// 
			resources.ApplyResources(gridControlLL, "gridControlLL");
			gridControlLL.DataSource = typeof(LohnlaufBerechungsItem);
			gridControlLL.EmbeddedNavigator.Margin = (System.Windows.Forms.Padding)resources.GetObject("gridControlLL.EmbeddedNavigator.Margin");
			gridControlLL.MainView = gridViewLL;
			gridControlLL.Name = "gridControlLL";
			gridControlLL.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				repositoryItemProgressBar1,
				repositoryItemMemoEdit1
			});
			gridControlLL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				gridViewLL
			});
			// 
			// gridViewLL
			// 
			gridViewLL.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				colKürzel,
				colName,
				colAbrechnungsdatum,
				colProgress,
				colErrors
			});
			gridViewLL.DetailHeight = 512;
			gridViewLL.GridControl = gridControlLL;
			gridViewLL.Name = "gridViewLL";
			gridViewLL.OptionsBehavior.Editable = false;
			gridViewLL.OptionsBehavior.ReadOnly = true;
			gridViewLL.OptionsCustomization.AllowFilter = false;
			gridViewLL.OptionsCustomization.AllowGroup = false;
			gridViewLL.OptionsCustomization.AllowSort = false;
			gridViewLL.OptionsEditForm.PopupEditFormWidth = 914;
			gridViewLL.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridViewLL.OptionsSelection.EnableAppearanceFocusedRow = false;
			gridViewLL.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
			gridViewLL.OptionsView.ShowDetailButtons = false;
			gridViewLL.OptionsView.ShowGroupExpandCollapseButtons = false;
			gridViewLL.OptionsView.ShowGroupPanel = false;
			gridViewLL.OptionsView.ShowIndicator = false;
			gridViewLL.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
			gridViewLL.RowHeight = 30;
			gridViewLL.ViewCaptionHeight = 44;
			// 
			// colKürzel
			// 
			colKürzel.FieldName = "Kürzel";
			colKürzel.MinWidth = 26;
			colKürzel.Name = "colKürzel";
			resources.ApplyResources(colKürzel, "colKürzel");
			// 
			// colName
			// 
			colName.FieldName = "Name";
			colName.MinWidth = 26;
			colName.Name = "colName";
			resources.ApplyResources(colName, "colName");
			// 
			// colAbrechnungsdatum
			// 
			colAbrechnungsdatum.FieldName = "Abrechnungsdatum";
			colAbrechnungsdatum.MinWidth = 26;
			colAbrechnungsdatum.Name = "colAbrechnungsdatum";
			resources.ApplyResources(colAbrechnungsdatum, "colAbrechnungsdatum");
			// 
			// colProgress
			// 
			colProgress.ColumnEdit = repositoryItemProgressBar1;
			colProgress.FieldName = "Progress";
			colProgress.MinWidth = 26;
			colProgress.Name = "colProgress";
			resources.ApplyResources(colProgress, "colProgress");
			// 
			// repositoryItemProgressBar1
			// 
			repositoryItemProgressBar1.EndColor = System.Drawing.SystemColors.HotTrack;
			repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
			repositoryItemProgressBar1.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
			repositoryItemProgressBar1.StartColor = System.Drawing.SystemColors.GradientInactiveCaption;
			// 
			// colErrors
			// 
			resources.ApplyResources(colErrors, "colErrors");
			colErrors.ColumnEdit = repositoryItemMemoEdit1;
			colErrors.FieldName = "Errors";
			colErrors.MinWidth = 26;
			colErrors.Name = "colErrors";
			// 
			// repositoryItemMemoEdit1
			// 
			repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
			// 
			// simpleButtonStop
			// 
			resources.ApplyResources(simpleButtonStop, "simpleButtonStop");
			simpleButtonStop.Name = "simpleButtonStop";
			simpleButtonStop.Click += simpleButtonStop_Click;
			// 
			// simpleButtonStart
			// 
			resources.ApplyResources(simpleButtonStart, "simpleButtonStart");
			simpleButtonStart.Name = "simpleButtonStart";
			simpleButtonStart.Click += simpleButtonStart_Click;
			// 
			// simpleButtonRestore
			// 
			resources.ApplyResources(simpleButtonRestore, "simpleButtonRestore");
			simpleButtonRestore.Name = "simpleButtonRestore";
			simpleButtonRestore.Click += simpleButtonRestore_Click;
			// 
			// labelControlInfo
			// 
			resources.ApplyResources(labelControlInfo, "labelControlInfo");
			labelControlInfo.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlInfo.Appearance.Font");
			labelControlInfo.Appearance.Options.UseFont = true;
			labelControlInfo.Name = "labelControlInfo";
			// 
			// simpleButtonClose
			// 
			resources.ApplyResources(simpleButtonClose, "simpleButtonClose");
			simpleButtonClose.Name = "simpleButtonClose";
			simpleButtonClose.Click += simpleButtonClose_Click;
			// 
			// SequentialLLCalculationForm
			// 
			resources.ApplyResources(this, "$this");
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ControlBox = false;
			Controls.Add(simpleButtonClose);
			Controls.Add(labelControlInfo);
			Controls.Add(simpleButtonRestore);
			Controls.Add(simpleButtonStart);
			Controls.Add(simpleButtonStop);
			Controls.Add(gridControlLL);
			Controls.Add(labelControlJahrAuswahl);
			Controls.Add(comboBoxEditYears);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			IconOptions.ShowIcon = false;
			Name = "SequentialLLCalculationForm";
			ShowInTaskbar = false;
			Load += SequentialLLCalculationForm_Load;
			((System.ComponentModel.ISupportInitialize)comboBoxEditYears.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)gridControlLL).EndInit();
			((System.ComponentModel.ISupportInitialize)gridViewLL).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemProgressBar1).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
