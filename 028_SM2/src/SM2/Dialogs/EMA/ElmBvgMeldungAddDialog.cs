/*
 * A DevExpress dialog that adds one BVG insurance notification (an Ema record) for a single
 * employee. The caller must set the Ema property before the user presses Apply, because FromUI
 * writes into that object. Choosing an employee enables the change-type control. The change type
 * decides which of three subtype controls is visible, and picking a subtype enables the date
 * editor. On Apply, ValidateUI checks the inputs and FromUI copies them back into the same Ema
 * instance. Exists then looks for a conflicting record on the same Date, and only after that is
 * the record saved and the dialog closed with OK.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Commons;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using NLog;
using Payroll.Model.Impl;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.Properties;
using SM2.UserControls;

namespace SM2.Dialogs.EMA
{
	public class ElmBvgMeldungAddDialog : XtraForm
	{

		private readonly MouseScrollController _mouseController;
		private readonly EmaDao _emaDao = Bootstrapper.GetInstance<EmaDao>();
		private readonly MitarbeiterStelle _mitarbeiterStelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();
		/// <summary>
		/// The caller's instance is edited in place and then saved, so the caller sees every change
		/// FromUI makes.
		/// </summary>
		private Payroll.Model.Impl.Ema _ema;
		/// <summary>
		/// Two records collide when their Ids differ and they share employee, insurance type, type
		/// and subtype. For example, an existing Entry with subtype 1 for employee 7 blocks a new
		/// Entry with subtype 1 for employee 7, but not one with subtype 2. The Id check keeps an
		/// already stored record from matching itself.
		/// </summary>
		private readonly Func<Ema, Ema, bool> bvgCondition = (x, y) => x.Id != y.Id && x.FkEmployeeId == y.FkEmployeeId && x.InsuranceType == y.InsuranceType && x.Type == y.Type && x.Subtype == y.Subtype;
		/// <summary>
		/// This check leaves out the subtype, so any record of the same type for the employee
		/// counts as a duplicate.
		/// </summary>
		private readonly Func<Ema, Ema, bool> ahvFakCondition = (x, y) => x.Id != y.Id && x.FkEmployeeId == y.FkEmployeeId && x.InsuranceType == y.InsuranceType && x.Type == y.Type;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl labelControlEmployee;
		private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
		private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
		private SM2.UserControls.MitarbeiterSelector mitarbeiterSelector1;
		private DevExpress.XtraEditors.LabelControl labelControlTyp;
		private SM2.UserControls.BvgChangeTypeControl bvgChangeTypeControl1;
		private DevExpress.XtraEditors.LabelControl labelControlSubtyp;
		private SM2.UserControls.BvgEntryTypeControl bvgEntryTypeControl1;
		private SM2.UserControls.BvgMutationTypeControl bvgMutationTypeControl1;
		private SM2.UserControls.BvgWithdrawalTypeControl bvgWithdrawalTypeControl1;
		private DevExpress.XtraEditors.LabelControl labelControlDate;
		private DevExpress.XtraEditors.DateEdit dateEditValidAsOf;

		/// <summary>
		/// The dialog starts locked down. The change type stays disabled until an employee is
		/// chosen, all subtype controls are hidden, and the date stays disabled until a subtype is
		/// picked.
		/// </summary>
		public ElmBvgMeldungAddDialog()
		{
			InitializeComponent();
			_mouseController = new MouseScrollController(this);


			bvgChangeTypeControl1.Enabled = false;
			bvgChangeTypeControl1.DontAllowNulls();

			bvgWithdrawalTypeControl1.Visible = false;
			bvgWithdrawalTypeControl1.DontAllowNulls();
			bvgMutationTypeControl1.Visible = false;
			bvgMutationTypeControl1.DontAllowNulls();
			bvgEntryTypeControl1.Visible = false;
			bvgEntryTypeControl1.DontAllowNulls();

			dateEditValidAsOf.Enabled = false;

			// Exactly one subtype control becomes visible, the one that matches the chosen change
			// type. Any other value hides all three.
			bvgChangeTypeControl1.SelectionChanged((i) =>
			{
				bvgWithdrawalTypeControl1.Visible = (BVGChangeType)i == BVGChangeType.Leave;
				bvgMutationTypeControl1.Visible = (BVGChangeType)i == BVGChangeType.Mutation;
				bvgEntryTypeControl1.Visible = (BVGChangeType)i == BVGChangeType.Entry;
			});
		}

		/// <summary>
		/// The setter forces InsuranceType to Bvg before loading the controls, so Exists always
		/// takes the BVG comparison for records set through here. The value must not be null.
		/// </summary>
		public Payroll.Model.Impl.Ema Ema
		{
			get
			{
				return _ema;
			}
			set
			{
				_ema = value;
				_ema.InsuranceType = Commons.EmaType.Bvg;
				ToUI(_ema);
			}
		}

		private bool Exists(Ema ema)
		{
			// Only records with the same Date are candidates, so a matching record on another date
			// is not treated as a duplicate.
			var emas = _emaDao.ByDate(ema.Date);

			if (ema.InsuranceType == Commons.EmaType.Bvg)
				return emas.Any(x => bvgCondition(x, ema));
			return emas.Any(x => ahvFakCondition(x, ema));
		}

		/// <summary>
		/// Each change type converts the nullable integer Subtype into its own enum for the
		/// matching control. Each type also reads its date from its own field: Entry uses
		/// EntryValidAsOf, Leave uses LeaveValidAsOf and Mutation uses ValidAsOf. A Type outside
		/// these three throws.
		/// </summary>
		private void ToUI(Payroll.Model.Impl.Ema ema)
		{
			if (ema == null)
			{
				return;
			}
			mitarbeiterSelector1.Selected = ema.FkEmployeeId;
			bvgChangeTypeControl1.Value = (BVGChangeType)ema.Type;
			int? nullable;
			switch ((BVGChangeType)ema.Type)
			{
				case BVGChangeType.Entry:
					BvgEntryTypeControl bvgEntryTypeControl = bvgEntryTypeControl1;
					nullable = ema.Subtype;
					BVGEntryType? nullable1 = nullable.HasValue ? new BVGEntryType?((BVGEntryType)nullable.GetValueOrDefault()) : (BVGEntryType?)null;
					bvgEntryTypeControl.Value = nullable1;
					dateEditValidAsOf.EditValue = ema.EntryValidAsOf;
					return;
				case BVGChangeType.Leave:
					BvgWithdrawalTypeControl bvgWithdrawalTypeControl = bvgWithdrawalTypeControl1;
					nullable = ema.Subtype;
					BVGWithdrawalType? nullable2 = nullable.HasValue ? new BVGWithdrawalType?((BVGWithdrawalType)nullable.GetValueOrDefault()) : (BVGWithdrawalType?)null;
					bvgWithdrawalTypeControl.Value = nullable2;
					dateEditValidAsOf.EditValue = ema.LeaveValidAsOf;
					return;
				case BVGChangeType.Mutation:
					BvgMutationTypeControl bvgMutationTypeControl = bvgMutationTypeControl1;
					nullable = ema != null ? ema.Subtype : null;
					BVGMutationType? nullable3 = nullable.HasValue ? new BVGMutationType?((BVGMutationType)nullable.GetValueOrDefault()) : (BVGMutationType?)null;
					bvgMutationTypeControl.Value = nullable3;
					dateEditValidAsOf.EditValue = ema.ValidAsOf;
					return;
				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Call this only after ValidateUI has returned true. The .Value reads on the employee and
		/// the selections throw InvalidOperationException when they are empty.
		/// </summary>
		private void FromUI()
		{
			_ema.FkEmployeeId = mitarbeiterSelector1.Selected.Value;
			// The employment is the employee's current position at the record's Date. It stays
			// null when no position exists at that date.
			_ema.FkEmploymentId = _mitarbeiterStelleDao.GetAktuelleStelleAt(mitarbeiterSelector1.Selected.Value, _ema.Date)?.Key_MaStelle;
			_ema.Type = bvgChangeTypeControl1.ValueAsInt.Value;
			// The date goes only into the field that belongs to the chosen type, and the other
			// date fields keep their previous values.
			switch ((BVGChangeType)_ema.Type)
			{
				case BVGChangeType.Entry:

					_ema.Subtype = bvgEntryTypeControl1.ValueAsInt.Value;
					_ema.EntryValidAsOf = dateEditValidAsOf.DateTime;
					return;
				case BVGChangeType.Leave:

					_ema.Subtype = bvgWithdrawalTypeControl1.ValueAsInt.Value;
					_ema.LeaveValidAsOf = dateEditValidAsOf.DateTime;
					return;
				case BVGChangeType.Mutation:

					_ema.Subtype = bvgMutationTypeControl1.ValueAsInt;
					_ema.ValidAsOf = dateEditValidAsOf.DateTime;
					return;
				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Old errors are cleared first. Checking stops at the first missing input and puts a
		/// "please select" text on that control, so at most one error is shown at a time.
		/// </summary>
		private bool ValidateUI()
		{
			mitarbeiterSelector1.ErrorText = null;
			bvgChangeTypeControl1.ErrorText = null;
			bvgWithdrawalTypeControl1.ErrorText = null;
			bvgEntryTypeControl1.ErrorText = null;
			dateEditValidAsOf.ErrorText = null;

			if (!mitarbeiterSelector1.Selected.HasValue)
			{
				mitarbeiterSelector1.ErrorText = Resources.Allgemein_BitteAuswählen;
				return false;
			}

			if (!bvgChangeTypeControl1.ValueAsInt.HasValue)
			{
				bvgChangeTypeControl1.ErrorText = Resources.Allgemein_BitteAuswählen;
				return false;
			}

			// This cast is safe from null because ValueAsInt was checked just above.
			switch ((BVGChangeType)bvgChangeTypeControl1.Value)
			{
				case BVGChangeType.Entry:
					if (!bvgEntryTypeControl1.ValueAsInt.HasValue)
					{
						bvgEntryTypeControl1.ErrorText = Resources.Allgemein_BitteAuswählen;
						return false;
					}
					if (dateEditValidAsOf.EditValue == null)
					{
						dateEditValidAsOf.ErrorText = Resources.Allgemein_BitteAuswählen;
						return false;
					}
					break;
				case BVGChangeType.Leave:
					if (!bvgWithdrawalTypeControl1.ValueAsInt.HasValue)
					{
						bvgWithdrawalTypeControl1.ErrorText = Resources.Allgemein_BitteAuswählen;
						return false;
					}

					if (dateEditValidAsOf.EditValue == null)
					{
						dateEditValidAsOf.ErrorText = Resources.Allgemein_BitteAuswählen;
						return false;
					}

					break;
				case BVGChangeType.Mutation:

					if (!bvgMutationTypeControl1.ValueAsInt.HasValue)
					{
						bvgMutationTypeControl1.ErrorText = Resources.Allgemein_BitteAuswählen;
						return false;
					}

					if (dateEditValidAsOf.EditValue == null)
					{
						dateEditValidAsOf.ErrorText = Resources.Allgemein_BitteAuswählen;
						return false;
					}
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}

			return true;
		}

		private void simpleButtonCancel_Click(object sender, EventArgs e)
		{
			// This sets Cancel, which closes the modal dialog without saving.
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		/// <summary>
		/// The order matters here. The inputs must be valid before FromUI reads them, and the
		/// duplicate check needs the filled-in record.
		/// </summary>
		private void simpleButtonApply_Click(object sender, EventArgs e)
		{
			if (!ValidateUI())
			{
				return;
			}
			FromUI();

			// When a duplicate is found, _ema already holds the user's inputs but is not saved.
			// The error appears on the employee selector.
			if (Exists(_ema))
			{
				mitarbeiterSelector1.ErrorText = Resources.ElmMeldungEditDialog_ValidateUI_EMA_Meldung_existiert_bereits;
				return;
			}
			_emaDao.Save(_ema);
			DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		/// <summary>
		/// The handlers are attached at load time and skipped in the designer.
		/// </summary>
		private void BurEditDialog_Load(object sender, EventArgs args)
		{
			if (DesignMode)
			{
				return;
			}

			mitarbeiterSelector1.SelectionChangedAction((empl) =>
			{
				if (empl != null)
				{
					bvgChangeTypeControl1.Enabled = true;

				}
				else
				{
					// Clearing the employee resets the change type and every subtype, and hides
					// all subtype controls, so no stale selection can be applied to another
					// employee.
					bvgChangeTypeControl1.Value = null;
					bvgChangeTypeControl1.Enabled = false;

					bvgWithdrawalTypeControl1.Value = null;
					bvgMutationTypeControl1.Value = null;
					bvgEntryTypeControl1.Value = null;
					bvgWithdrawalTypeControl1.Visible = false;
					bvgMutationTypeControl1.Visible = false;
					bvgEntryTypeControl1.Visible = false;
				}
			});

			bvgWithdrawalTypeControl1.SelectionChanged((e) =>
			{
				// The date can be edited only while this subtype control is visible and has a
				// selection.
				dateEditValidAsOf.Enabled = bvgWithdrawalTypeControl1.Visible && e != null;
			});

			bvgMutationTypeControl1.SelectionChanged((e) =>
			{
				dateEditValidAsOf.Enabled = bvgMutationTypeControl1.Visible && e != null;
			});

			bvgEntryTypeControl1.SelectionChanged((e) =>
			{
				dateEditValidAsOf.Enabled = bvgEntryTypeControl1.Visible && e != null;
			});
		}

		/// <summary>
		/// Disposes the designer components container, then lets the base form release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout and texts come from the form's resources. Apply and Cancel are set as the accept
		/// and cancel buttons, so Enter and Escape trigger them.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ElmBvgMeldungAddDialog));
			this.labelControlEmployee = new DevExpress.XtraEditors.LabelControl();
			this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
			this.mitarbeiterSelector1 = new SM2.UserControls.MitarbeiterSelector();
			this.labelControlTyp = new DevExpress.XtraEditors.LabelControl();
			this.bvgChangeTypeControl1 = new SM2.UserControls.BvgChangeTypeControl();
			this.labelControlSubtyp = new DevExpress.XtraEditors.LabelControl();
			this.bvgEntryTypeControl1 = new SM2.UserControls.BvgEntryTypeControl();
			this.bvgMutationTypeControl1 = new SM2.UserControls.BvgMutationTypeControl();
			this.bvgWithdrawalTypeControl1 = new SM2.UserControls.BvgWithdrawalTypeControl();
			this.labelControlDate = new DevExpress.XtraEditors.LabelControl();
			this.dateEditValidAsOf = new DevExpress.XtraEditors.DateEdit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditValidAsOf.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditValidAsOf.Properties.CalendarTimeProperties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControlEmployee
			// 
			resources.ApplyResources(this.labelControlEmployee, "labelControlEmployee");
			this.labelControlEmployee.Name = "labelControlEmployee";
			// 
			// simpleButtonCancel
			// 
			resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
			this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.simpleButtonCancel.Name = "simpleButtonCancel";
			this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
			// 
			// simpleButtonApply
			// 
			resources.ApplyResources(this.simpleButtonApply, "simpleButtonApply");
			this.simpleButtonApply.Name = "simpleButtonApply";
			this.simpleButtonApply.Click += new System.EventHandler(this.simpleButtonApply_Click);
			// 
			// mitarbeiterSelector1
			// 
			this.mitarbeiterSelector1.ErrorText = "";
			resources.ApplyResources(this.mitarbeiterSelector1, "mitarbeiterSelector1");
			this.mitarbeiterSelector1.Name = "mitarbeiterSelector1";
			this.mitarbeiterSelector1.NotifyEnabled = true;
			this.mitarbeiterSelector1.Selected = null;
			// 
			// labelControlTyp
			// 
			resources.ApplyResources(this.labelControlTyp, "labelControlTyp");
			this.labelControlTyp.Name = "labelControlTyp";
			// 
			// bvgChangeTypeControl1
			// 
			this.bvgChangeTypeControl1.ErrorText = "";
			resources.ApplyResources(this.bvgChangeTypeControl1, "bvgChangeTypeControl1");
			this.bvgChangeTypeControl1.Name = "bvgChangeTypeControl1";
			this.bvgChangeTypeControl1.NotifyEnabled = true;
			this.bvgChangeTypeControl1.Selected = null;
			this.bvgChangeTypeControl1.Value = null;
			// 
			// labelControlSubtyp
			// 
			resources.ApplyResources(this.labelControlSubtyp, "labelControlSubtyp");
			this.labelControlSubtyp.Name = "labelControlSubtyp";
			// 
			// bvgEntryTypeControl1
			// 
			this.bvgEntryTypeControl1.ErrorText = "";
			resources.ApplyResources(this.bvgEntryTypeControl1, "bvgEntryTypeControl1");
			this.bvgEntryTypeControl1.Name = "bvgEntryTypeControl1";
			this.bvgEntryTypeControl1.NotifyEnabled = true;
			this.bvgEntryTypeControl1.Selected = null;
			this.bvgEntryTypeControl1.Value = null;
			// 
			// bvgMutationTypeControl1
			// 
			this.bvgMutationTypeControl1.ErrorText = "";
			resources.ApplyResources(this.bvgMutationTypeControl1, "bvgMutationTypeControl1");
			this.bvgMutationTypeControl1.Name = "bvgMutationTypeControl1";
			this.bvgMutationTypeControl1.NotifyEnabled = true;
			this.bvgMutationTypeControl1.Selected = null;
			this.bvgMutationTypeControl1.Value = null;
			// 
			// bvgWithdrawalTypeControl1
			// 
			this.bvgWithdrawalTypeControl1.ErrorText = "";
			resources.ApplyResources(this.bvgWithdrawalTypeControl1, "bvgWithdrawalTypeControl1");
			this.bvgWithdrawalTypeControl1.Name = "bvgWithdrawalTypeControl1";
			this.bvgWithdrawalTypeControl1.NotifyEnabled = true;
			this.bvgWithdrawalTypeControl1.Selected = null;
			this.bvgWithdrawalTypeControl1.Value = null;
			// 
			// labelControlDate
			// 
			resources.ApplyResources(this.labelControlDate, "labelControlDate");
			this.labelControlDate.Name = "labelControlDate";
			// 
			// dateEditValidAsOf
			// 
			resources.ApplyResources(this.dateEditValidAsOf, "dateEditValidAsOf");
			this.dateEditValidAsOf.Name = "dateEditValidAsOf";
			this.dateEditValidAsOf.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditValidAsOf.Properties.Buttons"))))});
			this.dateEditValidAsOf.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditValidAsOf.Properties.CalendarTimeProperties.Buttons"))))});
			// 
			// ElmBvgMeldungAddDialog
			// 
			this.AcceptButton = this.simpleButtonApply;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.simpleButtonCancel;
			this.Controls.Add(this.dateEditValidAsOf);
			this.Controls.Add(this.labelControlDate);
			this.Controls.Add(this.bvgWithdrawalTypeControl1);
			this.Controls.Add(this.bvgMutationTypeControl1);
			this.Controls.Add(this.bvgEntryTypeControl1);
			this.Controls.Add(this.labelControlSubtyp);
			this.Controls.Add(this.bvgChangeTypeControl1);
			this.Controls.Add(this.labelControlTyp);
			this.Controls.Add(this.mitarbeiterSelector1);
			this.Controls.Add(this.simpleButtonApply);
			this.Controls.Add(this.simpleButtonCancel);
			this.Controls.Add(this.labelControlEmployee);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.IconOptions.ShowIcon = false;
			this.Name = "ElmBvgMeldungAddDialog";
			this.Load += new System.EventHandler(this.BurEditDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.dateEditValidAsOf.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditValidAsOf.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
