/*
 * Lists departments in a lookup editor and exposes the chosen one as a nullable department id.
 * LoadData fetches them through the Abteilung data object's GetAllActive in a short-lived session
 * and wraps them in AbteilungModel. It runs on Load, each time the popup opens, and from the Value
 * setter if nothing is loaded yet. Labels come from each model's GetBezeichnung. EditValueChanged
 * forwards the cached _selected id to the callback set through AfterSelectionChangedAction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using Commons;
using Commons.API.i18n;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Xpo;
using SM2.BIZ.ioc;
using SM2.UIModel;
using Abteilung = SM2.BIZ.Abteilung;

namespace SM2.UserControls
{
	public class XtraUserControlAbteilung 
		: UserControlBase
	{
		#region Fields

		private AbteilungModel _selected;
		private Action<int?> _afterSelectionChangedAction;
		private MouseScrollController _mouseScrollController;
		private List<AbteilungModel> _datasource;
		private IContainer components;
		private LookUpEdit lookUpEdit;
		private  readonly Abteilung _abteilungDao 
			=	Bootstrapper.GetInstance<Abteilung>();

		#endregion Fields


		public XtraUserControlAbteilung()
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
				if (_datasource == null)
				{
					LoadData();
				}

				// A null value or an id with no match sets the editor to null.
				_selected = _datasource?.FirstOrDefault(x => x.Id == value);
				lookUpEdit.EditValue = _selected;
			}
		}


		#endregion Properties


		private AbteilungModel GetSelected()
		{
			// The as operator turns any non-model edit value into null, so the getter then returns
			// null rather than throwing.
			return lookUpEdit.EditValue as AbteilungModel;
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
			using (Session session = new Session())
			{
				// ToList enumerates the result while the session is open. Each call replaces the
				// list and data source with newly built models.
				_datasource = _abteilungDao.GetAllActive(session).ToList().ConvertAll(x => new AbteilungModel(x));
				lookUpEdit.Properties.DataSource = _datasource;
			}
		}


		private void lookUpEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			var obj = e.Value as AbteilungModel;
			if (obj != null)
			{
				e.DisplayText = obj.GetBezeichnung();
			}
		}


		private void lookUpEdit_EditValueChanged(object sender, EventArgs e)
		{
			_afterSelectionChangedAction?.Invoke(_selected?.Id);
		}


		private void lookUpEdit_BeforePopup(object sender, EventArgs e)
		{
			// Reloads on every popup open so the list matches the database at that moment. The new
			// models are different objects from the one already held in EditValue.
			LoadData();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlAbteilung));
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
			this.lookUpEdit.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
			this.lookUpEdit.Properties.ReadOnly = true;
			this.lookUpEdit.Properties.ShowHeader = false;
			this.lookUpEdit.Properties.ShowLines = false;
			this.lookUpEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.lookUpEdit.BeforePopup += new System.EventHandler(this.lookUpEdit_BeforePopup);
			this.lookUpEdit.EditValueChanged += new System.EventHandler(this.lookUpEdit_EditValueChanged);
			this.lookUpEdit.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookUpEdit_CustomDisplayText);
			// 
			// XtraUserControlAbteilung
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lookUpEdit);
			this.Name = "XtraUserControlAbteilung";
			this.Load += new System.EventHandler(this.XtraUserControlStelle_Load);
			((System.ComponentModel.ISupportInitialize)(this.lookUpEdit.Properties)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
