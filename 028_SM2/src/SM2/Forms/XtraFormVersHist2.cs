/*
 * Edits the dated history of one insurance record. The constructor loads the insurance by key and
 * sets up two grid decorators. Load binds VersicherungsHistory.Data and focuses the entry that
 * GetActualData returns for the settlement date. A new row is seeded with NextDatum, checked by
 * ValidatingEditor and ValidateRow through ValidateDate, moved to the first of its month, saved
 * and passed to CopyFromVersich, and then the grid reloads. Removal through the embedded navigator
 * runs both deletes in one transaction. _isInitializing keeps FocusedRowChanged inactive while the
 * data source is replaced.
 */
using Commons;
using CommonsUI;
using CommonsUI.Decorators;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using JetBrains.Annotations;
using NLog;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using System;
using System.Linq;
using System.Windows.Forms;

namespace SM2.Forms
{
	public partial class XtraFormVersHist2 : PersistedForm
	{
		private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
		private readonly sal_versicherungen _versicherung;
		private readonly VersicherungDao _versicherungDao = Bootstrapper.GetInstance<VersicherungDao>();
		private readonly VersicherungsHistory _versicherungsHistoryDao = Bootstrapper.GetInstance<VersicherungsHistory>();

		/// <summary>
		/// Kept so that SetFocusOnCurrentHistory and FocusedRowChanged can call Decorate again with
		/// the newly focused entry.
		/// </summary>
		private readonly GridViewAllowNavigationDecorator<sal_versicherungenHist> _gridNavigationDecorator;

		/// <summary>
		/// Set by LoadData while the grid is rebound, so the focus changes this causes are ignored.
		/// </summary>
		private bool _isInitializing = false;

		public XtraFormVersHist2([NotNull] int versKey)
		{
			InitializeComponent();
			SetLoginname(SessionManager.Current.LoggedInUser.Loginname);
			// Loaded once; every later history query uses its Id.
			_versicherung = _versicherungDao.ByPk(versKey);

			gridView1.OptionsSelection.EnableAppearanceFocusedCell = true;
			gridView1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
			gridView1.OptionsView.ShowIndicator = true;

			gridControl1.UseEmbeddedNavigator = true;

			// The DisableRemove predicate defers to CanRemoveHistory. The new-item row stays
			// hidden until InitNewRow shows it.
			_gridNavigationDecorator = new GridViewAllowNavigationDecorator<sal_versicherungenHist>(gridView1, false, false, false)
				.DisableRemove((hist, rowHandle) => !CanRemoveHistory(rowHandle))
				.NewItemRwoPosition(NewItemRowPosition.None);


			// Bemerkung is always editable; Von only where IsEditable allows it.
			new GridViewCellEditDecorator<sal_versicherungenHist>(gridView1)
				.ColumnEditable(gridColumnBemerkung, (hist, handle) => true)
				.ColumnEditable(gridColumnVon, (hist, handle) => IsEditable(handle));
		}

		public sal_versicherungenHist SelectedVersHistory { get; private set; }

		/// <summary>
		/// Binds a fresh collection each time. DeleteObjectOnRemove makes removing an item also
		/// delete its persistent object. When the result is empty, nothing is bound and focus is
		/// not set.
		/// </summary>
		public void LoadData()
		{
			_isInitializing = true;
			var data = VersicherungsHistory.Data(_versicherung.Id);
			data.DeleteObjectOnRemove = true;
			if (data.IsNotNullOrEmpty())
			{
				gridControl1.DataSource = data;
				_isInitializing = false;
				SetFocusOnCurrentHistory();
				Application.DoEvents();
			}
		}

		[CanBeNull]
		private sal_versicherungenHist GetSelected()
		{
			return gridView1.GetRow(gridView1.FocusedRowHandle) as sal_versicherungenHist;
		}

		/// <summary>
		/// Focuses the row of the settlement-date entry. FindRow gives a negative handle when that
		/// entry is not in the grid, and then row 0 is focused instead.
		/// </summary>
		private void SetFocusOnCurrentHistory()
		{
			var currentHist = VersicherungsHistory.GetActualData(_versicherung.Id, Lohnlauf.Abrechnungsdatum);
			var currentHandle = gridView1.FindRow(currentHist);

			gridView1.FocusedRowHandle = currentHandle >= 0 ? currentHandle : 0;
			SelectedVersHistory = currentHist;
			_gridNavigationDecorator.Decorate(currentHist);
		}

		/// <summary>
		/// A pending new row can always be discarded, and a sole remaining entry never. Otherwise
		/// removal needs the focused row to be the latest-dated entry with its Von after the
		/// settlement date. Example: with January and March entries and a February settlement date,
		/// March can be deleted but January cannot.
		/// </summary>
		private bool CanRemoveHistory([CanBeNull] int rowHandle)
		{
			if (gridView1.IsNewItemRow(rowHandle))
			{
				return true;
			}
			if (gridView1.DataRowCount == 1)
			{
				return false;
			}
			var isFirstEntrySelected = IsFirstEntrySelected();
			var isAbrechnungsDatumBeforeDate = IsAbrechnungsDatumBeforeDate();
			return isFirstEntrySelected && isAbrechnungsDatumBeforeDate;
		}


		/// <summary>
		/// Von stays editable while column errors exist, so a rejected date can be corrected.
		/// Unsaved rows (key below 1) are editable; saved rows only when they start after the
		/// settlement date.
		/// </summary>
		private bool IsEditable(int rowHandle)
		{
			if (gridView1.HasColumnErrors)
			{
				return true;
			}

			var hist = gridView1.GetRow(rowHandle) as sal_versicherungenHist;

			if (hist != null)
			{
				if (hist.key_versicherungshist < 1)
				{
					return true;
				}
				else
				{
					return hist.Von > Lohnlauf.Abrechnungsdatum;
				}
			}

			return false;
		}

		private XPCollection<sal_versicherungenHist> GetData()
		{
			return gridView1.DataSource as XPCollection<sal_versicherungenHist>;
		}

		private bool IsFirstEntrySelected()
		{
			var editHist = GetHistWithLatestDate();

			var expectedAffectedHandle = gridView1.FindRow(editHist);
			return gridView1.FocusedRowHandle == expectedAffectedHandle;

		}

		[CanBeNull]
		private sal_versicherungenHist GetHistWithLatestDate()
		{
			return GetData().OrderByDescending(t => t.Von).FirstOrDefault();
		}

		[CanBeNull]
		private sal_versicherungenHist GetHistWithSameDate(DateTime date)
		{
			// Compares only year and month, so a mid-month date collides with an entry that starts
			// on the first of that month.
			return GetData().ToList().Find(t => t.Von.Year == date.Year && t.Von.Month == date.Month);
		}

		private bool IsAbrechnungsDatumBeforeDate()
		{
			return GetSelected() != null && GetSelected().Von > Lohnlauf.Abrechnungsdatum;
		}


		private void XtraFormVersHist2_Load(object sender, EventArgs e)
		{
			LoadData();
		}

		private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			if (_isInitializing)
			{
				return;
			}

			var selectedVersHist = GetSelected();

			SelectedVersHistory = selectedVersHist;

			if (selectedVersHist == null)
			{
				return;
			}
			_gridNavigationDecorator.Decorate(selectedVersHist);
		}

		/// <summary>
		/// DialogResult is set before posting. If the editor value fails validation, the form stays
		/// open; otherwise the bound collection is disposed before closing.
		/// </summary>
		private void simpleButtonOK_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			if (gridView1.PostEditor())
			{
				gridView1.CloseEditor();
				GetData().Dispose();
				Close();
			}
		}

		/// <summary>
		/// Shows the new-item row at the top and seeds it with this insurance and the start date
		/// from NextDatum.
		/// </summary>
		private void gridView1_InitNewRow(object sender, InitNewRowEventArgs e)
		{
			if (!(sender is ColumnView))
			{
				return;
			}

			gridView1.OptionsView.NewItemRowPosition = NewItemRowPosition.Top;

			var newHistEntry = (sender as GridView)?.GetRow(e.RowHandle) as sal_versicherungenHist;
			if (newHistEntry != null)
			{
				newHistEntry.fk_versicherung = _versicherung;
				newHistEntry.Von = VersicherungsHistory.NextDatum(_versicherung.Id);
			}
		}

		/// <summary>
		/// Suppresses the grid's own invalid-row prompt; the Von column error carries the message
		/// instead.
		/// </summary>
		private void gridView1_InvalidRowException_1(object sender, InvalidRowExceptionEventArgs e)
		{
			e.ExceptionMode = ExceptionMode.NoAction;
		}

		/// <summary>
		/// The order matters. Errors are cleared, Von must hold a DateTime, and ValidateDate must
		/// pass. Von is then moved to its month's first day before a row with Id 0 or less is
		/// saved, and CopyFromVersich gets the Id that the save assigned. LoadData rebinds, and the
		/// new-item row is hidden again.
		/// </summary>
		private void gridView1_ValidateRow_1(object sender, ValidateRowEventArgs e)
		{
			var selectedView = sender as GridView;

			if (!(selectedView is GridView) ||
				!(e.Row is sal_versicherungenHist))
			{
				return;
			}

			gridView1.ClearColumnErrors();

			DateTime selectedDate;

			var cellValue = selectedView.GetRowCellValue(e.RowHandle, gridColumnVon);
			if (cellValue is DateTime)
			{
				selectedDate = (DateTime)cellValue;
			}
			else
			{
				selectedView.SetColumnError(gridColumnVon, Properties.Resources.XtraFormLohncodeHist2_gridView1_ValidateRow_Bitte_Datum_eingeben);
				e.Valid = false;
				return;
			}

			if (!ValidateDate(selectedDate, e.Row as sal_versicherungenHist))
			{
				e.Valid = false;
				return;
			}

			((sal_versicherungenHist)e.Row).Von = ((sal_versicherungenHist)e.Row).Von.FirstDayOfMonth();

			if (((sal_versicherungenHist)e.Row).Id <= 0)
			{
				XpoDefault.Session.Save(e.Row);
				VersicherungsHistory.CopyFromVersich(((sal_versicherungenHist)e.Row).Id);
			}
			LoadData();

			gridView1.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
			e.Valid = true;
		}


		/// <summary>
		/// Rejects, in this order: another entry in the same month, a new entry (Id 0) dated before
		/// the latest one, and a date before the current pay run's settlement month. Each rejection
		/// sets the Von column error that ValidatingEditor reads back. selected must not be null.
		/// </summary>
		private bool ValidateDate(DateTime date, sal_versicherungenHist selected)
		{
			var histWithSameDate = GetHistWithSameDate(date);

			if (histWithSameDate != null && histWithSameDate.Id != selected.Id)
			{
				gridView1.SetColumnError(gridColumnVon, Properties.Resources.XtraFormLohncodeHist2_gridView1_ValidateRow_Datum__Abrechnungsperiode__existiert_bereits);
				return false;
			}

			var latestRow = GetHistWithLatestDate();

			if (selected.Id == 0 && latestRow != null && latestRow.Id != selected.Id && GetHistWithLatestDate().Von > date)
			{
				gridView1.SetColumnError(gridColumnVon, Properties.Resources.XtraFormLohncodeHist2_gridView1_ValidateRow_Bitte_grösseres_Datum_wählen);
				return false;
			}
			if (date < Lohnlauf.AktuellerLL.abrechnungsdatum.FirstDayOfMonth())
			{
				gridView1.SetColumnError(gridColumnVon, string.Format(Properties.Resources.XtraFormLohncodeHist2_gridView1_ValidateRow_Datum_muss_grösser_gleich_der_aktueller_Lohnlauf_Monat_sein_____0__dd_MM_yyyy_, Lohnlauf.AktuellerLL.abrechnungsdatum.FirstDayOfMonth()));
				return false;
			}
			return true;
		}

		/// <summary>
		/// On a confirmed Remove, both deletes run in one transaction, and failures are only
		/// logged. Handled is then set so the grid does not remove the row itself, and the grid
		/// reloads and refocuses either way. EndEdit moves Von to the first of its month.
		/// </summary>
		private void gridControl1_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
		{
			var current = GetSelected();
			if (current == null)
			{
				return;
			}
			switch (e.Button.ButtonType)
			{
				case NavigatorButtonType.Remove:
					e.Handled = XtraMessageBox.Show(Properties.Resources.XtraFormVersHist2_gridControl1_EmbeddedNavigator_ButtonClick_Sind_Sie_sicher_, Properties.Resources.XtraFormLohncodeHist2_gridControl1_EmbeddedNavigator_ButtonClick_Löschen, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
					if (e.Handled == false)
					{

						BizHelper.ExecuteInOneTransaction(() =>
						{
							VersicherungsHistory.Delete(current);
							VersicherungsHistory.DeleteOwn(current);
						}, exp =>
						{
							Logger.Error(exp, $@"Fehler beim Versicherung History löschen: {exp.Message}");
						}, false);
						e.Handled = true;
					}
					LoadData();
					SetFocusOnCurrentHistory();
					break;
				case NavigatorButtonType.EndEdit:
					current.Von = current.Von.FirstDayOfMonth();
					break;
			}
		}

		/// <summary>
		/// Non-date values pass here and are caught later by ValidateRow.
		/// </summary>
		private void gridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
		{
			gridView1.ClearColumnErrors();

			if (gridView1.FocusedColumn != gridColumnVon)
			{
				return;
			}

			DateTime selectedDate;

			var cellValue = e.Value;
			if (cellValue is DateTime)
			{
				selectedDate = (DateTime)cellValue;
			}
			else
			{
				return;
			}

			if (!ValidateDate(selectedDate, GetSelected()))
			{
				e.ErrorText = gridView1.GetColumnError(gridColumnVon);
				e.Valid = false;
			}
		}

		private void XtraFormVersHist2_FormClosed(object sender, FormClosedEventArgs e)
		{
		}
	}
}
