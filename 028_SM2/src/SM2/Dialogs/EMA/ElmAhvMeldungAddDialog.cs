/*
 * Records a new employee old-age insurance entry or leave notification into the Ema object the
 * caller assigns before showing the dialog. On Apply, ValidateUI checks the inputs and looks for a
 * duplicate, FromUI copies employee, employment, type and date into Ema, and EmaDao saves it.
 * Setting DialogResult to OK then closes the dialog. A failed check leaves it open.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Forms;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using Payroll.Model.Impl;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.Properties;
using SM2.UserControls;

namespace SM2.Dialogs.EMA
{
    public class ElmAhvMeldungAddDialog : XtraForm
    {
        private readonly MouseScrollController _mouseController;
        private System.ComponentModel.IContainer components;
        private LabelControl labelControlEmployee;
        private SimpleButton simpleButtonCancel;
        private SimpleButton simpleButtonApply;
        private MitarbeiterSelector mitarbeiterSelector1;
        private AhvChangeTypeControl ahvChangeTypeControl1;
        private LabelControl labelControlAHV;
        private LabelControl labelControlAsOf;
        private DateEdit dateEditValidAsOf;
        /// <summary>
        /// Resolved once per dialog and shared by the duplicate lookup and the save.
        /// </summary>
        private readonly EmaDao _emaDao = Bootstrapper.GetInstance<EmaDao>();

        public ElmAhvMeldungAddDialog()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            ahvChangeTypeControl1.Select();
        }

        /// <summary>
        /// Must be non-null before Apply is clicked, because Exists and FromUI read and write it
        /// directly.
        /// </summary>
        public Ema Ema { get; set; }

        /// <summary>
        /// Loads every notification on ema.Date and matches employee, insurance type and change
        /// type. The Id test keeps a record from counting as its own duplicate.
        /// </summary>
        private bool Exists(Ema ema) => _emaDao.ByDate(ema.Date).Any(x =>
            x.Id != ema.Id &&
            x.FkEmployeeId == ema.FkEmployeeId &&
            x.InsuranceType == ema.InsuranceType &&
            x.Type == ema.Type);

        /// <summary>
        /// Old errors are cleared first so messages from an earlier click disappear. The first
        /// failing check returns, so only one field shows an error at a time.
        /// </summary>
        private bool ValidateUI()
        {
            mitarbeiterSelector1.ErrorText = null;
            ahvChangeTypeControl1.ErrorText = null;
            dateEditValidAsOf.ErrorText = null;

            if (!mitarbeiterSelector1.Selected.HasValue)
            {
                mitarbeiterSelector1.ErrorText = Resources.Allgemein_BitteAuswählen;
                return false;
            }

            if (!ahvChangeTypeControl1.ValueAsInt.HasValue)
            {
                ahvChangeTypeControl1.ErrorText = Resources.Allgemein_BitteAuswählen;
                return false;
            }

            if (dateEditValidAsOf.EditValue == null)
            {
                dateEditValidAsOf.ErrorText = Resources.Allgemein_BitteAuswählen;
                return false;
            }

            if (Exists(Ema))
            {
                // The duplicate message is shown on the employee selector, not on the date field.
                mitarbeiterSelector1.ErrorText = Resources.ElmMeldungEditDialog_ValidateUI_EMA_Meldung_existiert_bereits;
                return false;
            }

            return true;
        }



        /// <summary>
        /// Runs only after ValidateUI passed, so an employee is selected and a change type is set.
        /// </summary>
        private void FromUI()
        {
            // Mitarbeiter
            var selected = mitarbeiterSelector1.GetSelected();
            Ema.FkEmployeeId = selected.key_mitarbeiter;

            Ema.FkEmploymentId = selected.FK_Stelle_Key;

            // Zusatzdaten
            Ema.Type = ahvChangeTypeControl1.ValueAsInt.GetValueOrDefault(0);

            // Only Entry and Leave are handled, and the date goes into EntryValidAsOf or
            // LeaveValidAsOf to match. Any other type throws before Save runs.
            switch (((Commons.AhvChangeType)Ema.Type))
            {
                case Commons.AhvChangeType.Entry:
                    Ema.EntryValidAsOf = dateEditValidAsOf.DateTime;
                    break;
                case Commons.AhvChangeType.Leave:
                    Ema.LeaveValidAsOf = dateEditValidAsOf.DateTime;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The steps run in order: validate, copy, save, close. Nothing is saved unless every check
        /// passes.
        /// </summary>
        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            if (!ValidateUI())
            {
                return;
            }

            FromUI();

            _emaDao.Save(Ema);
            DialogResult = DialogResult.OK;
        }

        private void BurEditDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ElmAhvMeldungAddDialog));
            this.labelControlEmployee = new LabelControl();
            this.simpleButtonCancel = new SimpleButton();
            this.simpleButtonApply = new SimpleButton();
            this.labelControlAHV = new LabelControl();
            this.mitarbeiterSelector1 = new MitarbeiterSelector();
            this.ahvChangeTypeControl1 = new AhvChangeTypeControl();
            this.labelControlAsOf = new LabelControl();
            this.dateEditValidAsOf = new DateEdit();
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
            this.simpleButtonCancel.DialogResult = DialogResult.Cancel;
            this.simpleButtonCancel.ImageOptions.ImageKey = resources.GetString("simpleButtonCancel.ImageOptions.ImageKey");
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonApply
            // 
            resources.ApplyResources(this.simpleButtonApply, "simpleButtonApply");
            this.simpleButtonApply.ImageOptions.ImageKey = resources.GetString("simpleButtonApply.ImageOptions.ImageKey");
            this.simpleButtonApply.Name = "simpleButtonApply";
            this.simpleButtonApply.Click += new EventHandler(this.simpleButtonApply_Click);
            // 
            // labelControlAHV
            // 
            resources.ApplyResources(this.labelControlAHV, "labelControlAHV");
            this.labelControlAHV.Name = "labelControlAHV";
            // 
            // mitarbeiterSelector1
            // 
            resources.ApplyResources(this.mitarbeiterSelector1, "mitarbeiterSelector1");
            this.mitarbeiterSelector1.ErrorText = "";
            this.mitarbeiterSelector1.Name = "mitarbeiterSelector1";
            this.mitarbeiterSelector1.NotifyEnabled = true;
            this.mitarbeiterSelector1.Selected = null;
            // 
            // ahvChangeTypeControl1
            // 
            resources.ApplyResources(this.ahvChangeTypeControl1, "ahvChangeTypeControl1");
            this.ahvChangeTypeControl1.ErrorText = "";
            this.ahvChangeTypeControl1.Name = "ahvChangeTypeControl1";
            this.ahvChangeTypeControl1.NotifyEnabled = true;
            this.ahvChangeTypeControl1.Selected = null;
            this.ahvChangeTypeControl1.Value = null;
            // 
            // labelControlAsOf
            // 
            resources.ApplyResources(this.labelControlAsOf, "labelControlAsOf");
            this.labelControlAsOf.Name = "labelControlAsOf";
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
            // ElmAhvMeldungAddDialog
            // 
            this.AcceptButton = this.simpleButtonApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.dateEditValidAsOf);
            this.Controls.Add(this.labelControlAsOf);
            this.Controls.Add(this.ahvChangeTypeControl1);
            this.Controls.Add(this.labelControlAHV);
            this.Controls.Add(this.mitarbeiterSelector1);
            this.Controls.Add(this.simpleButtonApply);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.labelControlEmployee);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "ElmAhvMeldungAddDialog";
            this.Load += new EventHandler(this.BurEditDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValidAsOf.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValidAsOf.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
