/*
 * A year-end closing step that runs the yearly payroll calculation for a list of person positions.
 * It shows one status row per person in the left grid and that person's wage-type lines in the
 * right grid. ToUI binds the model's BerechnungenInfo list to the left grid, and InitAction starts
 * a calculation only when that list is null or empty. FromUI and ValidateUI read the list back
 * from the grid's DataSource. Focusing a left row loads that person's lines into a cached list,
 * which is copied and optionally filtered by the check box before binding. A calculation first
 * deletes stored errors and results for the run and sets a static Lohnlauf override that its final
 * stage clears.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.Decorators;
using CommonsUI.Stepper;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.UIModel;
using SM2.UIModel.Jahresabschluss;

namespace SM2.Forms.Jahresabschluss.Controls
{
	internal partial class BerechnungControls : DevExpress.XtraEditors.XtraUserControl, IStepperUserControl<JahresAbschlussModel>
	{
		/// <summary>
		/// Resolved once per control; _loer serves the detail lookups, while the calculation calls
		/// GetInstance again and subscribes its progress handlers on that result.
		/// </summary>
		private readonly Loer _loer = Bootstrapper.GetInstance<SM2.BIZ.Loer>();
		private readonly LohnLaufErrorDao _lohnLaufErrorDao = Bootstrapper.GetInstance<LohnLaufErrorDao>();
		private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();
		/// <summary>
		/// Wage-type numbers for gross, net and payout, looked up from the standard definition in
		/// the constructor; rows with these keys get bold text, a grey background and black lines
		/// above and below.
		/// </summary>
		private readonly int BRUTTOLOHN;
		private readonly int NETTOLOHN;
		private readonly int AUSZAHLUNGSLOHNART;

		/// <summary>
		/// By enum numbering the values are -1, 0 and 1; the status combo maps them to no image,
		/// image 0 and image 1.
		/// </summary>
		private enum BerechnungStatus
		{
			NOT_PROCESSED = -1,
			SUCCESSFUL,
			ERROR
		}

		private BerechnungsModel _data;
		private JahresAbschlussModel _model;
		private readonly MouseScrollController _mouseController;

		public BerechnungControls()
		{
			InitializeComponent();

			// Must follow InitializeComponent, which creates the repository items these methods
			// fill.
			InitStatusImages();
			InitPreviewImages();

			_mouseController = new MouseScrollController(this);

			BRUTTOLOHN = BrirelioDef.GetLohnart(LohnartenDef.Standard, BrirelioDef.LohnartTyp.BRUTTOLOHN);
			NETTOLOHN = BrirelioDef.GetLohnart(LohnartenDef.Standard, BrirelioDef.LohnartTyp.NETTOLOHN);
			AUSZAHLUNGSLOHNART = BrirelioDef.GetLohnart(LohnartenDef.Standard, BrirelioDef.LohnartTyp.AUSZAHLUNGSLOHNART);

			new I18nGridViewDecorator(gridViewBerechnung).UseI18nBezeichnung();
		}

		public UserControl Content => this;

		public IStepperItem<JahresAbschlussModel> StepperItem { get; set; }

		public void ToUI(JahresAbschlussModel data)
		{
			_model = data;
			_data = _model.BerechnungsModel;
			RefreshDataSource();
		}

		/// <summary>
		/// ToUI must run first, because _data is dereferenced here; the handler ignores its sender
		/// and args, so nulls are passed.
		/// </summary>
		public void InitAction()
		{
			if (_data.BerechnungenInfo.IsNullOrEmpty())
				barButtonItemCalculate_ItemClick(null, null);
		}

		private void RefreshDataSource()
		{
			gridControlAutomatisch.BeginUpdate();
			// With no model loaded the null-conditional binds null, which empties the grid.
			gridControlAutomatisch.DataSource = _data?.BerechnungenInfo;
			gridControlAutomatisch.EndUpdate();
		}

		public void FromUI(JahresAbschlussModel data)
		{
			// Writes back whatever is bound, which is null after a delete.
			data.BerechnungsModel.BerechnungenInfo = GetDatasource();
		}

		public bool ValidateUI()
		{
			// Leaving the step is blocked until at least one result row is bound.
			if (!GetDatasource().IsNullOrEmpty()) return true;

			NotificationHandler.ShowError(this, Properties.Resources.BerechnungControls_ValidateUI_Daten_müssen_berechnet_werden);
			return false;
		}

		public void Unlock(bool unlock)
		{
			barButtonItemCalculate.Enabled = unlock;
			barButtonItemDelete.Enabled = unlock;
		}

		private List<LohnLaufErrorDao.LohnlaufError> GetDatasource()
		{
			// Yields null when nothing is bound or the source is not a list of LohnlaufError.
			return gridControlAutomatisch.DataSource as List<LohnLaufErrorDao.LohnlaufError>;
		}

		private void InitStatusImages()
		{
			ImageCollection statusImageCollection = new ImageCollection();
			statusImageCollection.AddImage(Properties.Resources.Apply_16x16);
			statusImageCollection.AddImage(Properties.Resources.Info2_16x16);

			repositoryItemImageComboBoxStatus.SmallImages = statusImageCollection;
			repositoryItemImageComboBoxStatus.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Properties.Resources.WizardEmail_InitStatusImages_Not_Processed, BerechnungStatus.NOT_PROCESSED));
			repositoryItemImageComboBoxStatus.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("OK", BerechnungStatus.SUCCESSFUL, 0));
			repositoryItemImageComboBoxStatus.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("NOK", BerechnungStatus.ERROR, 1));
			repositoryItemImageComboBoxStatus.GlyphAlignment = HorzAlignment.Center;
		}

		private void InitPreviewImages()
		{
			ImageCollection previewImageCollection = new ImageCollection();
			previewImageCollection.AddImage(Properties.Resources.preview_16x16);

			repositoryItemImageComboBoxPreview.SmallImages = previewImageCollection;
			repositoryItemImageComboBoxPreview.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Preview", (object)true, 0));
			repositoryItemImageComboBoxPreview.GlyphAlignment = HorzAlignment.Center;
		}

		/// <summary>
		/// Progress callbacks from Loer forward maximum, position and person text to the wait form;
		/// Application.DoEvents pumps pending messages so the form can repaint.
		/// </summary>
		private void ProgressChangedAll(int max, int pos)
		{
			DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetMaxValue, max);
			DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetPos, pos);

			Application.DoEvents();
		}

		private void ProgressPersonChanged(PersStruct ma)
		{
			string persInfo = ma.PersNr.SecureTrim() + " - " + ma.Name.SecureTrim() + ", " + ma.Vorname.SecureTrim();
			DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetText, persInfo);

			Application.DoEvents();
		}

		/// <summary>
		/// The status column is unbound, so its value is computed for each row from ErrorTyp
		/// through GetStatus.
		/// </summary>
		private void gridViewAutomatisch_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			if (e.Column == gridColumnStatus && e.IsGetData)
			{
				LohnLaufErrorDao.LohnlaufError error = e.Row as LohnLaufErrorDao.LohnlaufError;
				if (error != null)
				{
					e.Value = GetStatus(error);
				}
			}
		}

		private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
		{
			// A tooltip is built only when no other info is set, the pointer is over a status cell
			// and that row's status is ERROR; the text is the description of the BerechnungErrors
			// value, or empty if none.
			if (e.Info != null || e.SelectedControl != gridControlAutomatisch) return;

			GridView view = gridControlAutomatisch.FocusedView as GridView;
			if (view == null) return;

			GridHitInfo hi = view.CalcHitInfo(e.ControlMousePosition);
			if (!hi.InRowCell || hi.Column != gridColumnStatus) return;

			LohnLaufErrorDao.LohnlaufError dataRow = gridViewAutomatisch.GetRow(hi.RowHandle) as LohnLaufErrorDao.LohnlaufError;
			if (dataRow != null && GetStatus(dataRow) == BerechnungStatus.ERROR)
			{
				e.Info = new ToolTipControlInfo(dataRow, Commons.Utils.GetDescription((Commons.BerechnungErrors)dataRow.ErrorTyp) ?? "");
			}
		}

		/// <summary>
		/// A null row or null ErrorTyp gives NOT_PROCESSED; Ok or PersonLohnlauf_Differenz gives
		/// SUCCESSFUL; any other code gives ERROR. For example, ErrorTyp equal to
		/// (int)BerechnungErrors.Ok shows the first image.
		/// </summary>
		private BerechnungStatus GetStatus(LohnLaufErrorDao.LohnlaufError error)
		{
			switch (error?.ErrorTyp)
			{
				case null:
					return BerechnungStatus.NOT_PROCESSED;
			}

			if (!HasData(error))
				return BerechnungStatus.ERROR;
			return BerechnungStatus.SUCCESSFUL;
		}

		private bool HasData(LohnLaufErrorDao.LohnlaufError error)
		{
			return error.ErrorTyp == (int)Commons.BerechnungErrors.Ok ||
			       error.ErrorTyp == (int)Commons.BerechnungErrors.PersonLohnlauf_Differenz;
		}

		private void gridViewBerechnung_RowStyle(object sender, RowStyleEventArgs e)
		{
			// Rows with handle 0 or below are left unstyled, so the first data row never gets the
			// highlight here.
			if (e.RowHandle <= 0) return;
			var gv = sender as GridView;
			if (gv == null) return;
			var obj = gv.GetRowCellValue(e.RowHandle, gridColumnKeyLoa);
			if (obj == null) return;
			if (Convert.ToInt32(obj) == BRUTTOLOHN ||
			    Convert.ToInt32(obj) == NETTOLOHN ||
			    Convert.ToInt32(obj) == AUSZAHLUNGSLOHNART)
			{
				e.Appearance.Font = UIHelper.SetStyle(e.Appearance.Font, FontStyle.Bold);
				e.Appearance.BackColor = Color.FromArgb(60, Color.LightGray);
			}
		}

		private void gridViewBerechnung_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			// By operator precedence the handle check binds only to the unit column, so negative
			// rate and amount cells turn red for every handle; for example, -12.5 in dbetrag is
			// drawn red even in row 0.
			if (((e.RowHandle > 0) && (e.Column == coleinheit1)) || (e.Column == colansatz1) || (e.Column == colbetrag))
			{
				if (e.CellValue is double)
				{
					double value = (double)e.CellValue;
					if (value < 0)
						e.Appearance.ForeColor = Color.Red;
				}
			}
		}

		private void gridViewAutomatisch_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			// Cleared first, so focusing a row that is not a LohnlaufError leaves the detail grid
			// empty.
			gridControlBerechnung.DataSource = null;

			LohnLaufErrorDao.LohnlaufError error = gridViewAutomatisch.GetRow(e.FocusedRowHandle) as LohnLaufErrorDao.LohnlaufError;
			if (error == null) return;

			// Loads the lines for the focused person's position in the current run into the cache.
			OriginalManualDataSource = _loer.GetData(error.FkPersStelle.Key_MaStelle, _model.Lohnlauf.key_Lohnlauf);
		    ApplyFilterLohnblattAnsicht();
		}

		private void checkEditLohnblattAnsicht_CheckedChanged(object sender, EventArgs e)
		{
            ApplyFilterLohnblattAnsicht();
		}

	    private List<LoaStruct> _originalManualSingleDataSource;
	    /// <summary>
	    /// The getter hands out a new list each time, so filtering never changes the cache; a null
	    /// cache yields an empty list.
	    /// </summary>
	    private List<LoaStruct> OriginalManualDataSource
        {
	        get
	            {
		            if (_originalManualSingleDataSource == null) return new List<LoaStruct>();
		            return new List<LoaStruct>(_originalManualSingleDataSource);
	            }
		    set { _originalManualSingleDataSource = value; }
		    }

        /// <summary>
        /// Always rebuilds from the cached lines, so unchecking the box brings hidden rows back.
        /// </summary>
        private void ApplyFilterLohnblattAnsicht()
        {
            var ds = OriginalManualDataSource;

            if (checkEditLohnblattAnsicht.Checked)
            {
                // When checked, only rows with Unsichtbar false remain.
                ds = ds.Where(x => x.Unsichtbar == false).ToList();
                
            }
            gridControlBerechnung.BeginUpdate();                        
            
            gridControlBerechnung.DataSource = ds;
            gridControlBerechnung.EndUpdate();
        }

        private void gridViewBerechnung_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			if (!gridViewBerechnung.IsValidRowHandle(e.RowHandle)) return;

			int lohnart;
			// Cells whose key value is not a boxed int are skipped without drawing.
			if (gridViewBerechnung.GetRowCellValue(e.RowHandle, gridColumnKeyLoa) is int) lohnart = (int)gridViewBerechnung.GetRowCellValue(e.RowHandle, gridColumnKeyLoa);
			else return;

			if (lohnart == BRUTTOLOHN ||
			    lohnart == NETTOLOHN ||
			    lohnart == AUSZAHLUNGSLOHNART)
			{
				Brush brush = Brushes.Black;
				// One-pixel black lines along the top and bottom edges, each one pixel wider than
				// the cell.
				e.Cache.FillRectangle(brush, new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width + 1, 1));
				e.Cache.FillRectangle(brush, new Rectangle(e.Bounds.X, e.Bounds.Bottom, e.Bounds.Width + 1, 1));
			}
		}

		private void barButtonItemCalculate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// PreProcess deletes the run's stored errors and calculated results, the main action
			// recalculates, PostProcess rebinds the grid, and FinallyProcess re-enables the
			// button, clears the override, resets the billing date and reports changed data to the
			// stepper.
			new UIAction(StepperItem.Controller.Parent, Properties.Resources.XtraFormLohnerstellung_simpleButtonStartAutomatisch_Click_Automatisch_berechnen, (args) => {

				barButtonItemCalculate.Enabled = false;
				// The model holds null from here until BerechneJahresLohnlauf returns a new list.
				_data.BerechnungenInfo = null;

				var loer = Bootstrapper.GetInstance<SM2.BIZ.Loer>();
				loer.ProgressChangedAll += ProgressChangedAll;
				loer.ProgressPersonChanged += ProgressPersonChanged;

				// Static state shared with Lohnlauf that points it at this run; it stays set until
				// the final stage resets it to null.
				Lohnlauf.AktuellerLLOverride = _model.Lohnlauf;

				_data.BerechnungenInfo = loer.BerechneJahresLohnlauf(_model.Lohnlauf, _data.PersonenStelleList);

			})
                .WaitForm(typeof(WaitFormWithProgBar))
                .PreProcess((agrs) => {
					_lohnLaufErrorDao.DeleteAll(_model.Lohnlauf.key_Lohnlauf);
					_lohnlaufDao.LoescheBerechnungLohnlauf2(_model.Lohnlauf.key_Lohnlauf);
                })
				.PostProcess((args) => {

					RefreshDataSource();
					gridControlAutomatisch.Update();
                })
				.FinallyProcess((args) => {

					barButtonItemCalculate.Enabled = true;
					Lohnlauf.AktuellerLLOverride = null;
					Lohnlauf.ResetAbrechnungsDatum();
					StepperItem.Controller.NotifyPersistDataChanged();
                })
                .Execute();
		}

		private void barButtonItemDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			new UIAction(StepperItem.Controller.Parent, Properties.Resources.Allgemein_Löschen, (args) => {

				// After the step's delete the grid is unbound, so ValidateUI fails until the data
				// is recalculated.
				StepperItem.Delete();
				gridControlAutomatisch.DataSource = null;

			}).Execute();
		}
	}
}
