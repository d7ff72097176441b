/*
 * Lets the user pick an entry from an employee's withholding-tax code history, choose an active
 * payroll run, and save the dialog's model with that run attached. The caller must set
 * MitQstCodeHistoryModel first. Its setter stores the model and fills the lookup from ByEmployee
 * for the model's employee, wrapping each record in QstCodeHistUIModel with its matching wage
 * code. On accept, ValidateUI needs both a lookup selection and a positive run value. FromUI then
 * writes the run's key into the model, and the DAO saves it.
 */
#nullable enable
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using Commons;
using Commons.API.i18n;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;

namespace SM2.Dialogs
{
	internal class QstHistoryDlg : DevExpress.XtraEditors.XtraForm
	{
/// <summary>
/// Required designer variable.
/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Set by the caller through the property. FromUI changes it in place, and this same
		/// instance is what gets saved.
		/// </summary>
		private MitQstCodeHistoryModel _model;
		private readonly MitarbQstCodeHistDao _mitarbQstCodeHistDao = Bootstrapper.GetInstance<MitarbQstCodeHistDao>();
		private readonly LohncodesDao _lohncodesDao = Bootstrapper.GetInstance<LohncodesDao>();
		/// <summary>
		/// Read once in the constructor. Each history record's FK_qst is matched against this list
		/// to get its status label.
		/// </summary>
		private readonly List<LohncodeModel> _lohncodes;
		private readonly MouseScrollController _mouseController;
		private SimpleButton simpleButtonCancel;
		private SimpleButton simpleButtonAccept;
		private SearchLookUpEdit searchLookUpEditHist;
		private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
		private XtraUserControlLL xtraUserControlLL1;
		private LabelControl labelControlLL;
		private DevExpress.XtraGrid.Columns.GridColumn colQstStatus;
		private DevExpress.XtraGrid.Columns.GridColumn colAbrechnungsDatum;
		private DevExpress.XtraGrid.Columns.GridColumn colQstCode;
		private DevExpress.XtraGrid.Columns.GridColumn colQstOrt;
		private LabelControl labelControl1;

		public QstHistoryDlg()
		{
			InitializeComponent();
			_mouseController = new MouseScrollController(this);
			// This must run before the caller sets MitQstCodeHistoryModel, because LoadDataSource
			// reads _lohncodes.
			_lohncodes = _lohncodesDao.Data(LohncodePerson.EMPLOYEE_COMPANY);
			xtraUserControlLL1.FilterMode = XtraUserControlLL.ShowMode.ONLY_ACTIVE;
		}

		public MitQstCodeHistoryModel MitQstCodeHistoryModel
		{
			get { return _model; }
			set
			{
				_model = value;

				ToUI(_model);
			}
		}

		/// <summary>
		/// The parameter is not used. This only reloads the lookup list for the employee of _model.
		/// </summary>
		private void ToUI(MitQstCodeHistoryModel model)
		{
			LoadDataSource();
		}
		private MitQstCodeHistoryModel FromUI()
		{
			// Only Fklohnlauf is overwritten. All other fields keep what the caller set.
			_model.Fklohnlauf = xtraUserControlLL1.GetLL().key_Lohnlauf;

			return _model;
		}

		private bool ValidateUI()
		{
			bool valid = true;
			// Both error texts are cleared first so stale messages vanish once input is fixed.
			// Both checks always run, so both errors can show together.
			searchLookUpEditHist.ErrorText = null;
			xtraUserControlLL1.ErrorText = null;
			if (searchLookUpEditHist.EditValue == null)
			{
				searchLookUpEditHist.ErrorText = Resources.Allgemein_BitteAuswählen;
				valid = false;
			}
			// A value of zero or less counts as no payroll run chosen.
			if (xtraUserControlLL1.GetValue() <= 0)
			{
				xtraUserControlLL1.ErrorText = Resources.Allgemein_BitteAuswählen;
				valid = false;
			}

			return valid;
		}

		private void simpleButtonCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		private void simpleButtonAccept_Click(object sender, System.EventArgs e)
		{
			if (!ValidateUI()) return;

			// The modal form closes once this handler returns, which is after the save below.
			DialogResult = DialogResult.OK;
			_model = FromUI();
			_mitarbQstCodeHistDao.Save(_model);
		}

		private void QstKorrekturEditDialog_Load(object sender, EventArgs e)
		{
			if (DesignMode) return;
		}
		
		private void LoadDataSource()
		{
			searchLookUpEditHist.Properties.BeginUpdate();
			// Clearing inside BeginUpdate/EndUpdate makes the editor rebind to the new list and
			// redraw only once.
			searchLookUpEditHist.Properties.DataSource = null;
			// FirstOrDefault gives a null wage code when no lohncodenr matches FK_qst. That null
			// then reaches GetBezeichnung through QstStatus.
			searchLookUpEditHist.Properties.DataSource = _mitarbQstCodeHistDao.ByEmployee(MitQstCodeHistoryModel.FkMitarbeiter, 20).ConvertAll(x => new QstCodeHistUIModel(_mitarbQstCodeHistDao.ToModel(x), _lohncodes.FirstOrDefault(y => y.lohncodenr == x.FK_qst)));
			searchLookUpEditHist.Properties.EndUpdate();
		}


		private void searchLookUpEditHist_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			// A value that is not a QstCodeHistUIModel, such as null when nothing is selected,
			// keeps the default text.
			var x = e.Value as QstCodeHistUIModel;
			if (x == null)
			{
				return;
			}

			e.DisplayText = string.Format(Resources.QstHistoryDlg_searchLookUpEditHist_CustomDisplayText_Datum___0_dd_MM_yyyy___QST_Status__1___QST_Code__2___Kanton__3_, x.AbrechnungsDatum, x.QstStatus, x.QstCode, x.QstOrt);
		}

		/// <summary>
		/// The grid columns bind by FieldName to these property names, so renaming a property
		/// breaks its column.
		/// </summary>
		public class QstCodeHistUIModel
		{
			internal QstCodeHistUIModel(MitQstCodeHistoryModel source, LohncodeModel lc)
			{
				Internal = source;
				_lc = lc;
				// The place is resolved once here. AbrechnungsDatum, by contrast, looks up the
				// payroll run on every read.
				_qstOrt = PLZOrt.Data(source.FkQstort);
			}

			public MitQstCodeHistoryModel Internal { get; }

			private readonly LohncodeModel _lc;
			private readonly sal_ortschaften _qstOrt;

			public DateTime AbrechnungsDatum
			{
				get { return Lohnlauf.Data(Internal.Fklohnlauf).abrechnungsdatum; }
			}

			public string QstCode
			{
				get { return Internal.QstCode; }
			}

			public string QstStatus
			{
				get { return I18nUtils.GetBezeichnung(_lc); }
			}

			public string QstOrt
			{
				// Builds plz-ort (kt). For example, 8000, Zürich and ZH give 8000-Zürich (ZH) if
				// SecureTrim leaves them unchanged.
				get { return _qstOrt.plz.SecureTrim() + "-" + _qstOrt.ort.SecureTrim() + " (" + _qstOrt.kt.SecureTrim() + ")"; }
			}
		}

		private void searchLookUpEditHist_EditValueChanged(object sender, EventArgs e)
		{
			// The value is null when the selection is cleared, and then nothing is reloaded.
			var model = searchLookUpEditHist.EditValue as QstCodeHistUIModel;
			if (model == null) return;
			ToUI(model.Internal);
		}

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SM2.Dialogs.QstHistoryDlg));
			this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonAccept = new DevExpress.XtraEditors.SimpleButton();
			this.xtraUserControlLL1 = new CommonsUI.UserControls.XtraUserControlLL();
			this.labelControlLL = new DevExpress.XtraEditors.LabelControl();
			this.searchLookUpEditHist = new DevExpress.XtraEditors.SearchLookUpEdit();
			this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colQstStatus = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAbrechnungsDatum = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQstCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQstOrt = new DevExpress.XtraGrid.Columns.GridColumn();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditHist.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
			this.SuspendLayout();
			// 
			// simpleButtonCancel
			// 
			resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
			this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.simpleButtonCancel.ImageOptions.ImageKey = resources.GetString("simpleButtonCancel.ImageOptions.ImageKey");
			this.simpleButtonCancel.Name = "simpleButtonCancel";
			this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
			// 
			// simpleButtonAccept
			// 
			resources.ApplyResources(this.simpleButtonAccept, "simpleButtonAccept");
			this.simpleButtonAccept.ImageOptions.ImageKey = resources.GetString("simpleButtonAccept.ImageOptions.ImageKey");
			this.simpleButtonAccept.Name = "simpleButtonAccept";
			this.simpleButtonAccept.Click += new System.EventHandler(this.simpleButtonAccept_Click);
			// 
			// xtraUserControlLL1
			// 
			resources.ApplyResources(this.xtraUserControlLL1, "xtraUserControlLL1");
			this.xtraUserControlLL1.ErrorText = "";
			this.xtraUserControlLL1.Name = "xtraUserControlLL1";
			this.xtraUserControlLL1.NotifyEnabled = true;
			// 
			// labelControlLL
			// 
			resources.ApplyResources(this.labelControlLL, "labelControlLL");
			this.labelControlLL.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlLL.Appearance.Font")));
			this.labelControlLL.Appearance.Options.UseFont = true;
			this.labelControlLL.Name = "labelControlLL";
			// 
			// searchLookUpEditHist
			// 
			resources.ApplyResources(this.searchLookUpEditHist, "searchLookUpEditHist");
			this.searchLookUpEditHist.Name = "searchLookUpEditHist";
			this.searchLookUpEditHist.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEditHist.Properties.Buttons"))))});
			this.searchLookUpEditHist.Properties.DataSource = typeof(SM2.Dialogs.QstHistoryDlg.QstCodeHistUIModel);
			this.searchLookUpEditHist.Properties.PopupView = this.searchLookUpEdit1View;
			this.searchLookUpEditHist.EditValueChanged += new System.EventHandler(this.searchLookUpEditHist_EditValueChanged);
			this.searchLookUpEditHist.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.searchLookUpEditHist_CustomDisplayText);
			// 
			// searchLookUpEdit1View
			// 
			resources.ApplyResources(this.searchLookUpEdit1View, "searchLookUpEdit1View");
			this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.colQstStatus,
			this.colAbrechnungsDatum,
			this.colQstCode,
			this.colQstOrt});
			this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
			this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			// 
			// colQstStatus
			// 
			resources.ApplyResources(this.colQstStatus, "colQstStatus");
			this.colQstStatus.FieldName = "QstStatus";
			this.colQstStatus.ImageOptions.ImageKey = resources.GetString("colQstStatus.ImageOptions.ImageKey");
			this.colQstStatus.Name = "colQstStatus";
			// 
			// colAbrechnungsDatum
			// 
			resources.ApplyResources(this.colAbrechnungsDatum, "colAbrechnungsDatum");
			this.colAbrechnungsDatum.FieldName = "AbrechnungsDatum";
			this.colAbrechnungsDatum.ImageOptions.ImageKey = resources.GetString("colAbrechnungsDatum.ImageOptions.ImageKey");
			this.colAbrechnungsDatum.Name = "colAbrechnungsDatum";
			// 
			// colQstCode
			// 
			resources.ApplyResources(this.colQstCode, "colQstCode");
			this.colQstCode.FieldName = "QstCode";
			this.colQstCode.ImageOptions.ImageKey = resources.GetString("colQstCode.ImageOptions.ImageKey");
			this.colQstCode.Name = "colQstCode";
			// 
			// colQstOrt
			// 
			resources.ApplyResources(this.colQstOrt, "colQstOrt");
			this.colQstOrt.FieldName = "QstOrt";
			this.colQstOrt.ImageOptions.ImageKey = resources.GetString("colQstOrt.ImageOptions.ImageKey");
			this.colQstOrt.Name = "colQstOrt";
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.Name = "labelControl1";
			// 
			// QstHistoryDlg
			// 
			this.AcceptButton = this.simpleButtonAccept;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.simpleButtonCancel;
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.simpleButtonAccept);
			this.Controls.Add(this.simpleButtonCancel);
			this.Controls.Add(this.searchLookUpEditHist);
			this.Controls.Add(this.labelControlLL);
			this.Controls.Add(this.xtraUserControlLL1);
			this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.IconOptions.ShowIcon = false;
			this.Name = "QstHistoryDlg";
			this.Load += new System.EventHandler(this.QstKorrekturEditDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditHist.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
