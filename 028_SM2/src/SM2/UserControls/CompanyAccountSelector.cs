/*
 * Shows a drop-down of company accounts and reports the chosen account to a callback. On load, the
 * FirmaKonto data object fills the grid lookup's data source. Two display-text handlers turn each
 * FirmakontoStruct into "account number, bank postcode-town", one for the closed editor and one
 * for the popup rows. The edit-value handler passes the current selection to the action set
 * through SelectionAction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using CommonsUI.Controllers;
using Commons;
using DevExpress.Xpo;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;

namespace SM2.UserControls
{
	internal class CompanyAccountSelector 
		: DevExpress.XtraEditors.XtraUserControl
	{
		#region Fields

		/// <summary>
		/// Assigned only in the load handler, so it stays null in design mode. The popup row
		/// handler looks up entries by list index, so this must be the same list that is bound as
		/// the data source.
		/// </summary>
		private  List<FirmakontoStruct> _accounts;
		private System.Action<FirmakontoStruct> _selectionAction;
		private FirmakontoStruct _emptyEntry;
		private readonly MouseScrollController _mouseController;
		private IContainer components;
		private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
		private DevExpress.XtraGrid.Columns.GridColumn colName;
		private readonly  FirmaKonto _firmaKontoDao
			= 	Bootstrapper.GetInstance<FirmaKonto>();

		#endregion Fields


		public CompanyAccountSelector()
		{
			InitializeComponent();
			_mouseController = new MouseScrollController(this);
		}


		/// <summary>
		/// Returns this so the callback can be set in a chained call; a later call replaces the
		/// earlier action.
		/// </summary>
		public CompanyAccountSelector SelectionAction(Action<FirmakontoStruct> action)
		{
			_selectionAction = action;
			return this;
		}


		/// <summary>
		/// Puts an empty first entry into the list (no company account); choosing it makes Selected null.
		/// </summary>
		public CompanyAccountSelector AddEmptyEntry()
		{
			_emptyEntry = new FirmakontoStruct();
			return this;
		}


		#region Properties


		public string ErrorText
		{
			get => gridLookUpEdit1.ErrorText;
			set => gridLookUpEdit1.ErrorText = value;
		}

		public FirmakontoStruct Selected
		{
			get => gridLookUpEdit1.EditValue is FirmakontoStruct account && account != _emptyEntry ? account : null;
			set => gridLookUpEdit1.EditValue = value;
		}


		public bool ReadOnly
		{
			get => gridLookUpEdit1.Properties.ReadOnly;
			set => gridLookUpEdit1.Properties.ReadOnly = value;
		}

		#endregion Properties

		private void gridLookUpEdit1_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
		{
			var value = (e.Value as FirmakontoStruct);
			if (value != null)
			{
				// Example: account number A with a clearing whose bank is B, postcode 8000 and
				// town T gives "A, B 8000-T". If the clearing lookup returns null, the
				// null-conditionals leave "A,  -". The popup handler builds the same text, so
				// change both together.
				var text = value.kontonr.SecureTrim() ?? "";
				if (value.fk_clearing != null)
				{
					var clearing = Clearing.Data(value.fk_clearing);
					text = text + ", " + clearing?.Bank_Institut.SecureTrim() + " "
					       + clearing?.plz.SecureTrim() + "-"
					       + clearing?.ort.SecureTrim();
				}

				e.DisplayText = text;
			}
		}

		private  void UserSelector_Load(object sender, EventArgs e)
		{
			if (DesignMode)
			{
				return;
			}

			_accounts = _firmaKontoDao.DataList();
			if (_emptyEntry != null)
			{
				_accounts.Insert(0, _emptyEntry);
			}
			gridLookUpEdit1.Properties.DataSource = _accounts;
		}

		private void gridLookUpEdit1View_CustomColumnDisplayText(object sender,
			DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			FirmakontoStruct selected;
			// Rows whose index the lookup does not resolve keep the grid's default text.
			if (!_accounts.TryGetValue(e.ListSourceRowIndex, out selected))
			{
				return;
			}

			if (e.Column == colName)
			{
				var text = selected.kontonr.SecureTrim() ?? "";
				if (selected.fk_clearing != null)
				{
					var clearing = Clearing.Data(selected.fk_clearing);
					text = text + ", " + clearing?.Bank_Institut.SecureTrim() + " "
					       + clearing?.plz.SecureTrim() + "-"
					       + clearing?.ort.SecureTrim();
				}
				e.DisplayText = text;
			}
		}

		private void gridLookUpEdit1_EditValueChanged(object sender, EventArgs e)
		{
			// Reads Selected at this moment, so the callback gets the new account, or null when
			// the editor holds none.
			_selectionAction?.Invoke(Selected);
		}


		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompanyAccountSelector));
			this.gridLookUpEdit1 = new DevExpress.XtraEditors.GridLookUpEdit();
			this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
			this.SuspendLayout();
			// 
			// gridLookUpEdit1
			// 
			resources.ApplyResources(this.gridLookUpEdit1, "gridLookUpEdit1");
			this.gridLookUpEdit1.Name = "gridLookUpEdit1";
			this.gridLookUpEdit1.Properties.AutoHeight = ((bool)(resources.GetObject("gridLookUpEdit1.Properties.AutoHeight")));
			this.gridLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("gridLookUpEdit1.Properties.Buttons"))))});
			this.gridLookUpEdit1.Properties.DataSource = typeof(Commons.API.Model.IDbServer);
			this.gridLookUpEdit1.Properties.DisplayMember = "Name";
			this.gridLookUpEdit1.Properties.NullText = resources.GetString("gridLookUpEdit1.Properties.NullText");
			this.gridLookUpEdit1.Properties.PopupView = this.gridLookUpEdit1View;
			this.gridLookUpEdit1.EditValueChanged += new System.EventHandler(this.gridLookUpEdit1_EditValueChanged);
			this.gridLookUpEdit1.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.gridLookUpEdit1_CustomDisplayText);
			// 
			// gridLookUpEdit1View
			// 
			this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colName});
			this.gridLookUpEdit1View.DetailHeight = 349;
			this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
			this.gridLookUpEdit1View.OptionsBehavior.Editable = false;
			this.gridLookUpEdit1View.OptionsEditForm.PopupEditFormWidth = 914;
			this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
			this.gridLookUpEdit1View.OptionsView.ShowDetailButtons = false;
			this.gridLookUpEdit1View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gridLookUpEdit1View.OptionsView.ShowGroupExpandCollapseButtons = false;
			this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			this.gridLookUpEdit1View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			this.gridLookUpEdit1View.OptionsView.ShowIndicator = false;
			this.gridLookUpEdit1View.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
			this.gridLookUpEdit1View.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridLookUpEdit1View_CustomColumnDisplayText);
			// 
			// colName
			// 
			this.colName.FieldName = "Name";
			this.colName.MinWidth = 17;
			this.colName.Name = "colName";
			resources.ApplyResources(this.colName, "colName");
			// 
			// CompanyAccountSelector
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gridLookUpEdit1);
			this.Name = "CompanyAccountSelector";
			this.Load += new System.EventHandler(this.UserSelector_Load);
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
