/*
 * Asks for a year and, on OK, creates a correction record for FkEmployeeId through RectificateDao,
 * exposing it in Rectificate. The caller sets FkEmployeeId and Year before showing the form; the
 * Year setter pushes the value into the spin editor. OK rejects an empty year or one before the
 * year of Lohnlauf.Abrechnungsdatum. It then reads the editor back into _year, adds the record and
 * closes.
 */
#nullable enable
using System;
using System.Windows.Forms;
using Commons;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using Payroll.Model.Impl;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.Properties;

namespace SM2.Dialogs
{
	public class RectificateAddDialog : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Stays null unless OK passes validation and Add returns a record.
		/// </summary>
		public Rectificate? Rectificate { get; set; }
		
		private int _year;
		public int FkEmployeeId { get; set; }

		public int Year
		{
			get { return _year; }
			set
			{
				_year = value;
				ToUI(_year);
			}
		}

		private readonly RectificateDao _rectificateDao = Bootstrapper.GetInstance<RectificateDao>();

		private readonly MouseScrollController _mouseController;
		private LabelControl labelControlYear;
		private SimpleButton simpleButtonCancel;
		private SimpleButton simpleButtonOK;
		private SpinEdit spinEditYear;

		public RectificateAddDialog()
		{
			InitializeComponent();
			_mouseController = new MouseScrollController(this);
		}

		private void simpleButtonCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			// This form sets no CancelButton, so the dialog is closed explicitly here.
			Close();
		}

		private bool ValidateUI()
		{
			spinEditYear.ErrorText = null;
			// If the settlement year is N, the value N-1 is rejected with a message showing N,
			// while N and later pass.
			if (spinEditYear.EditValue == null || Convert.ToInt32(spinEditYear.EditValue) < Lohnlauf.Abrechnungsdatum.Year)
			{
				spinEditYear.ErrorText = string.Format(Resources.BitteEinJahrAbLohnlaufAbrechnungsdatumYearEingeben, Lohnlauf.Abrechnungsdatum.Year);
				return false;
			}

			return true;
		}

		private void ToUI(int year)
		{
			spinEditYear.EditValue = year;
		}

		private int FromUI()
		{
			_year = Convert.ToInt32(spinEditYear.EditValue);
			return _year;
		}

		private void simpleButtonOK_Click(object sender, System.EventArgs e)
		{
			if (!ValidateUI()) return;
			DialogResult = DialogResult.OK;
			// This must come before Add, because the Year getter returns _year. Without it, a year
			// typed into the editor would be ignored in favour of the one the caller set.
			_year = FromUI();
			Rectificate = _rectificateDao.Add(FkEmployeeId, Year);

			Close();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SM2.Dialogs.RectificateAddDialog));
			this.labelControlYear = new DevExpress.XtraEditors.LabelControl();
			this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
			this.spinEditYear = new DevExpress.XtraEditors.SpinEdit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditYear.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControlYear
			// 
			resources.ApplyResources(this.labelControlYear, "labelControlYear");
			this.labelControlYear.Name = "labelControlYear";
			// 
			// simpleButtonCancel
			// 
			resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
			this.simpleButtonCancel.Name = "simpleButtonCancel";
			this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
			// 
			// simpleButtonOK
			// 
			resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
			this.simpleButtonOK.Name = "simpleButtonOK";
			this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
			// 
			// spinEditYear
			// 
			resources.ApplyResources(this.spinEditYear, "spinEditYear");
			this.spinEditYear.Name = "spinEditYear";
			this.spinEditYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditYear.Properties.Buttons"))))});
			// 
			// RectificateAddDialog
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.spinEditYear);
			this.Controls.Add(this.simpleButtonOK);
			this.Controls.Add(this.simpleButtonCancel);
			this.Controls.Add(this.labelControlYear);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.IconOptions.ShowIcon = false;
			this.Name = "RectificateAddDialog";
			((System.ComponentModel.ISupportInitialize)(this.spinEditYear.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
