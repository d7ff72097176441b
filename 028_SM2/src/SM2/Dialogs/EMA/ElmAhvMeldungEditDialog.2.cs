/*
 * Edits one pension-insurance notice (Ema) for a single employee. Assigning Ema fills the employee
 * selector, change-type control and date from the record. Apply validates the inputs, copies them
 * back into the same object, saves it through EmaDao and closes with OK. Which date is shown and
 * written depends on the change type: Add uses the entry date, Remove the leave date, and any
 * other type throws. The employee selector is read-only, so only the change type and date can be
 * altered here.
 */
using System;
using System.Linq;
using Commons;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using Payroll.Model.Impl;
using PayrollAdminBIZ.API.Model;
using SM2.BIZ.Dao;
using SM2.BIZ.Mdo;
using SM2.BIZ.ioc;
using SM2.UserControls;
namespace SM2.Dialogs.EMA;

public class ElmAhvMeldungEditDialog : XtraForm
{
    private readonly CommonsUI.Controllers.MouseScrollController _mouseController;
    private readonly EmaDao _emaDao = SM2.BIZ.ioc.Bootstrapper.GetInstance<EmaDao>();
    /// <summary>
    /// FromUI writes into this same instance before saving, so after OK the caller's object holds
    /// the edited values.
    /// </summary>
    private Payroll.Model.Impl.Ema _ema;

    public ElmAhvMeldungEditDialog()
    {
        InitializeComponent();

        _mouseController = new CommonsUI.Controllers.MouseScrollController(this);
        mitarbeiterSelector1.Readonly();
        // The employee is locked, so focus starts on the date field.
        dateEditValidAsOf.Select();
    }

    public Payroll.Model.Impl.Ema Ema
    {
        get => _ema;
        // Must be set before Apply is clicked, because ValidateUI, FromUI and the save all
        // dereference this record.
        set
        {
            _ema = value;
            ToUI(_ema);
        }
    }


    /// <summary>
    /// Loads every notice on the same date and reports a clash when a record with a different Id
    /// has the same employee, insurance type and change type. The Id check keeps an edited record
    /// from matching itself. It runs before FromUI, so it compares the values currently held in
    /// Ema.
    /// </summary>
    private bool Exists(Payroll.Model.Impl.Ema ema)
        => _emaDao.ByDate(ema.Date).Any(x => x.Id != ema.Id && x.FkEmployeeId == ema.FkEmployeeId && x.InsuranceType == ema.InsuranceType && x.Type == ema.Type);

    private bool ValidateUI()
    {
        // Clears old markers first. The checks then stop at the first failing field, so at most
        // one error is shown at a time.
        mitarbeiterSelector1.ErrorText = null;
        ahvChangeTypeControl1.ErrorText = null;
        dateEditValidAsOf.ErrorText = null;

        if(!mitarbeiterSelector1.Selected.HasValue)
        {
            mitarbeiterSelector1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
            return false;
        }
        if(!ahvChangeTypeControl1.ValueAsInt.HasValue)
        {
            ahvChangeTypeControl1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
            return false;
        }

        if(dateEditValidAsOf.EditValue == null)
        {
            dateEditValidAsOf.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
            return false;
        }

        if(Exists(Ema))
        {
            mitarbeiterSelector1.ErrorText = Properties.Resources.ElmMeldungEditDialog_ValidateUI_EMA_Meldung_existiert_bereits;
            return false;
        }

        return true;
    }

    private void ToUI(Payroll.Model.Impl.Ema ema)
    {
        mitarbeiterSelector1.Selected = ema?.FkEmployeeId;
        ahvChangeTypeControl1.Value = (AhvChangeType?)ema?.Type;

        // When the record has no date yet, the employee's employment dates fill the field. For
        // example, a new Add notice with EntryValidAsOf null shows Stelle_Eintritt.
        switch((AhvChangeType)Ema.Type)
        {
            case AhvChangeType.Add:
                dateEditValidAsOf.EditValue = Ema.EntryValidAsOf ?? mitarbeiterSelector1.GetSelected().Stelle_Eintritt;
                break;
            case AhvChangeType.Remove:
                dateEditValidAsOf.EditValue = Ema.LeaveValidAsOf ?? mitarbeiterSelector1.GetSelected().Stelle_Austritt;
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    private void FromUI()
    {
        var selected = mitarbeiterSelector1.GetSelected();
        Ema.FkEmployeeId = selected.key_mitarbeiter;
        Ema.FkEmploymentId = selected.FK_Stelle_Key;
        // Apply reaches this only after ValidateUI confirmed a value, so the default of 0 is not
        // used on that path.
        Ema.Type = ahvChangeTypeControl1.ValueAsInt.GetValueOrDefault();

        switch((AhvChangeType)Ema.Type)
        {
            case AhvChangeType.Add:
                Ema.EntryValidAsOf = dateEditValidAsOf.DateTime;
                break;
            case AhvChangeType.Remove:
                Ema.LeaveValidAsOf = dateEditValidAsOf.DateTime;
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }


    private void simpleButtonCancel_Click(object sender, EventArgs e)
    {
        DialogResult = System.Windows.Forms.DialogResult.Cancel;
    }

    private void simpleButtonApply_Click(object sender, EventArgs e)
    {
        if(!ValidateUI())
        {
            return;
        }

        FromUI();
        _emaDao.Save(_ema);

        // Setting DialogResult closes the modal dialog and reports the outcome to the caller.
        DialogResult = System.Windows.Forms.DialogResult.OK;
    }

    private void BurEditDialog_Load(object sender, EventArgs e)
    {
        if(DesignMode)
        {
            return;
        }
    }

    #region Dispose

    /** <summary>
      * Clean up any resources being used.
      * </summary>
      */
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion Dispose

    #region Windows Forms Designer generated code

    /** <summary>
      * Required method for Designer support - do not modify
      * the contents of this method with the code editor.
      * </summary>
      */
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SM2.Dialogs.EMA.ElmAhvMeldungEditDialog));
            labelControlEmployee = new DevExpress.XtraEditors.LabelControl();
            simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
            mitarbeiterSelector1 = new SM2.UserControls.MitarbeiterSelector();
            ahvChangeTypeControl1 = new SM2.UserControls.AhvChangeTypeControl();
            labelControlAHV = new DevExpress.XtraEditors.LabelControl();
            dateEditValidAsOf = new DevExpress.XtraEditors.DateEdit();
            labelControlAsOf = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)dateEditValidAsOf.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditValidAsOf.Properties.CalendarTimeProperties).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlEmployee
            // 
            resources.ApplyResources(labelControlEmployee, "labelControlEmployee");
            labelControlEmployee.Name = "labelControlEmployee";
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(simpleButtonCancel, "simpleButtonCancel");
            simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            simpleButtonCancel.Name = "simpleButtonCancel";
            simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonApply
            // 
            resources.ApplyResources(simpleButtonApply, "simpleButtonApply");
            simpleButtonApply.Name = "simpleButtonApply";
            simpleButtonApply.Click += new System.EventHandler(this.simpleButtonApply_Click);
            // 
            // mitarbeiterSelector1
            // 
            mitarbeiterSelector1.ErrorText = "";
            resources.ApplyResources(mitarbeiterSelector1, "mitarbeiterSelector1");
            mitarbeiterSelector1.Name = "mitarbeiterSelector1";
            mitarbeiterSelector1.NotifyEnabled = true;
            mitarbeiterSelector1.Selected = null;
            // 
            // ahvChangeTypeControl1
            // 
            ahvChangeTypeControl1.ErrorText = "";
            resources.ApplyResources(ahvChangeTypeControl1, "ahvChangeTypeControl1");
            ahvChangeTypeControl1.Name = "ahvChangeTypeControl1";
            ahvChangeTypeControl1.NotifyEnabled = true;
            ahvChangeTypeControl1.Selected = null;
            ahvChangeTypeControl1.Value = null;
            // 
            // labelControlAHV
            // 
            resources.ApplyResources(labelControlAHV, "labelControlAHV");
            labelControlAHV.Name = "labelControlAHV";
            // 
            // dateEditValidAsOf
            // 
            resources.ApplyResources(dateEditValidAsOf, "dateEditValidAsOf");
            dateEditValidAsOf.Name = "dateEditValidAsOf";
            dateEditValidAsOf.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("dateEditValidAsOf.Properties.Buttons"))) });
            dateEditValidAsOf.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("dateEditValidAsOf.Properties.CalendarTimeProperties.Buttons"))) });
            // 
            // labelControlAsOf
            // 
            resources.ApplyResources(labelControlAsOf, "labelControlAsOf");
            labelControlAsOf.Name = "labelControlAsOf";
            // 
            // ElmAhvMeldungEditDialog
            // 
            this.AcceptButton = simpleButtonApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = simpleButtonCancel;
            this.Controls.Add(dateEditValidAsOf);
            this.Controls.Add(labelControlAsOf);
            this.Controls.Add(ahvChangeTypeControl1);
            this.Controls.Add(labelControlAHV);
            this.Controls.Add(mitarbeiterSelector1);
            this.Controls.Add(simpleButtonApply);
            this.Controls.Add(simpleButtonCancel);
            this.Controls.Add(labelControlEmployee);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "ElmAhvMeldungEditDialog";
            this.Load += new System.EventHandler(this.BurEditDialog_Load);
            ((System.ComponentModel.ISupportInitialize)dateEditValidAsOf.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditValidAsOf.Properties).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
    }

    /** <summary>
      * Required designer variable.
      * </summary>
      */
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.LabelControl labelControlEmployee;
    private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
    private MitarbeiterSelector mitarbeiterSelector1;
    private AhvChangeTypeControl ahvChangeTypeControl1;
    private DevExpress.XtraEditors.LabelControl labelControlAHV;
    private DevExpress.XtraEditors.DateEdit dateEditValidAsOf;
    private DevExpress.XtraEditors.LabelControl labelControlAsOf;

    #endregion Windows Forms Designer generated code
}
