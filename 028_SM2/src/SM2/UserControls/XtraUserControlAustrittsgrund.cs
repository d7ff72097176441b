/*
 * Offers exit reasons not marked deleted in a lookup editor and exposes the choice as a nullable
 * id. LoadData reads the rows inside a short-lived unit of work and wraps each in an
 * AustrittsgrundModel. It runs on Load, or earlier if Value is set first. The display-text handler
 * labels the editor with the short code plus the name in the current UI language. EditValueChanged
 * forwards an id to the callback from AfterSelectionChangedAction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using Commons;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Xpo;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.UIModel;

namespace SM2.UserControls
{
	public class XtraUserControlAustrittsgrund 
		: UserControlBase
	{
		#region Fields

		/// <summary>
		/// Only Value's getter and setter assign this, and EditValueChanged reports its Id.
		/// </summary>
		private AustrittsgrundModel _selected;
		private Action<int?> _afterSelectionChangedAction;
		private MouseScrollController _mouseScrollController;
		private List<AustrittsgrundModel> _datasource;
		private IContainer components;
		private LookUpEdit lookUpEdit;
		#endregion Fields


		public XtraUserControlAustrittsgrund()
		{
			InitializeComponent();
			_mouseScrollController = new MouseScrollController(this);
			new CommonsUI.Decorators.I18nLookupViewDecorator(lookUpEdit)
				.UseI18nBezeichnung();
		}

		#region Properties


		/// <summary>
		/// Benutzerdefinierte Eigenschaften für das Element.
		/// </summary>
		public int? Value
		{
			get
			{
				_selected = GetSelected();
				return _selected?.Id;
			}
			set
			{
				// Lets a caller set Value before the control has loaded; the list read here is
				// reused afterwards.
				if (_datasource == null)
				{
					LoadData();
				}
				// An id with no matching entry, including null, yields null and clears the editor.
				_selected = _datasource.FirstOrDefault(x => x.Id == value);
				lookUpEdit.EditValue = _selected;
			}
		}


		#endregion Properties


		private string GetBezeichnung(AustrittsgrundModel model)
		{
			// Example: with French as the current language, Kürzel K and Bezeichnung2 N give "K
			// [N]". Any language other than the four listed throws ArgumentOutOfRangeException.
			switch (CultureInfoProvider.GetCurrent().Language)
			{
				case Language.DE:
					return model.Kürzel + " [" + model.Bezeichnung0 + "]";
				case Language.EN:
					return model.Kürzel + " [" + model.Bezeichnung1 + "]";
				case Language.FR:
					return model.Kürzel + " [" + model.Bezeichnung2 + "]";
				case Language.IT:
					return model.Kürzel + " [" + model.Bezeichnung3 + "]";
			}

			throw new ArgumentOutOfRangeException();
		}


		private AustrittsgrundModel GetSelected()
		{
			// A direct cast: null passes through, but an edit value of any other type throws
			// InvalidCastException.
			return (AustrittsgrundModel)lookUpEdit.EditValue;
		}


		public void AfterSelectionChangedAction(Action<int?> action)
		{
			_afterSelectionChangedAction = action;
		}
		private void XtraUserControlStelle_Load(object sender, EventArgs e)
		{
			if (DesignMode)
			{
				return;
			}

			LoadData();
		}


		private void LoadData()
		{
			using (UnitOfWork unitOfWork = new UnitOfWork())
			{
				// ToList reads every row while the unit of work is still open, before the using
				// block disposes it.
				_datasource = new XPCollection<SM2.BIZ.sal_austrittsgruende>(unitOfWork, CriteriaOperator.Parse("deleted = 0")).ToList().ConvertAll(x => new AustrittsgrundModel(x));
				lookUpEdit.Properties.DataSource = _datasource;
			}
		}


		private void lookUpEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			var obj = e.Value as AustrittsgrundModel;
			if (obj != null)
			{
				e.DisplayText = GetBezeichnung(obj);
			}
		}


		private void lookUpEdit_EditValueChanged(object sender, EventArgs e)
		{
			// Passes the id cached in _selected as last refreshed by Value, not a fresh read of
			// the editor.
			_afterSelectionChangedAction?.Invoke(_selected?.Id);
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlAustrittsgrund));
			this.lookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEdit.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lookUpEdit
			// 
			resources.ApplyResources(this.lookUpEdit, "lookUpEdit");
			this.lookUpEdit.Name = "lookUpEdit";
			this.lookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEdit.Properties.Buttons"))))});
			this.lookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEdit.Properties.Columns"), resources.GetString("lookUpEdit.Properties.Columns1")),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEdit.Properties.Columns2"), resources.GetString("lookUpEdit.Properties.Columns3")),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEdit.Properties.Columns4"), resources.GetString("lookUpEdit.Properties.Columns5")),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEdit.Properties.Columns6"), resources.GetString("lookUpEdit.Properties.Columns7")),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEdit.Properties.Columns8"), resources.GetString("lookUpEdit.Properties.Columns9"))});
			this.lookUpEdit.Properties.NullText = resources.GetString("lookUpEdit.Properties.NullText");
			this.lookUpEdit.Properties.ReadOnly = true;
			this.lookUpEdit.Properties.ShowHeader = false;
			this.lookUpEdit.Properties.ShowLines = false;
			this.lookUpEdit.EditValueChanged += new System.EventHandler(this.lookUpEdit_EditValueChanged);
			this.lookUpEdit.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookUpEdit_CustomDisplayText);
			// 
			// XtraUserControlAustrittsgrund
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lookUpEdit);
			this.Name = "XtraUserControlAustrittsgrund";
			this.Load += new System.EventHandler(this.XtraUserControlStelle_Load);
			((System.ComponentModel.ISupportInitialize)(this.lookUpEdit.Properties)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
