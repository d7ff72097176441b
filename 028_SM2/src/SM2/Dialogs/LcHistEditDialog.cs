/*
 * Edits one LcHistory entry: its start date Von and its remark. The caller sets HistoryList, the
 * entries to check against, and then sets History, which fills the editors. Any date that is
 * picked is snapped to the first day of its month. On OK, ValidateUI checks the date against the
 * list, against the month of Lohnlauf.Abrechnungsdatum, and against existing calculations via
 * _jahrDao. Only after that are the values written into the same History object and the dialog
 * closed with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;
using Extensions = Commons.Extensions;

namespace SM2.Dialogs;

public class LcHistEditDialog : XtraForm
{
    /// <summary>
    /// Resolved from the Bootstrapper container when the dialog is constructed. In this class it is
    /// used only to ask whether calculations exist.
    /// </summary>
    private readonly Jahr _jahrDao = Bootstrapper.GetInstance<Jahr>();
    private LcHistory _history;
    private readonly MouseScrollController _mouseController;
    private IContainer components;
    private LabelControl labelControlVon;
    private DateEdit dateEditVon;
    private LabelControl labelControlBemerkung;
    private MemoEdit memoEditBemerkung;
    private SimpleButton simpleButtonCancel;
    private SimpleButton simpleButtonOK;

    public LcHistEditDialog()
    {
        InitializeComponent();
        _mouseController = new MouseScrollController(this);
    }

    public LcHistory History
    {
        get => _history;
        set
        {
            _history = value;
            ToUI(_history);
        }
    }

    /// <summary>
    /// Write-only from outside. ValidateUI reads it, so it must be assigned before OK is pressed.
    /// It may contain History itself, which is why matches are compared by Id.
    /// </summary>
    public List<LcHistory> HistoryList { private get; set; }

    private void simpleButtonCancel_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }

    private bool ValidateUI()
    {
        dateEditVon.ErrorText = null;

        if (dateEditVon.EditValue == null || dateEditVon.DateTime == DateTime.MinValue)
        {
            dateEditVon.ErrorText = Resources.VersHistEditDialog_ValidateUI_Bitte_Datum_auswählen;
            return false;
        }

        // Entries match by year and month only, because dates are held as month starts: a new
        // March entry clashes with any entry whose Von falls in March of the same year. A match
        // with the edited entry's own Id is allowed, so saving it unchanged passes.
        var currentHist = GetHistWithSameDate(dateEditVon.DateTime);
        if (currentHist != null && currentHist.Id != History.Id)
        {
            dateEditVon.ErrorText = Resources.VersHistEditDialog_ValidateUI_Datum__Abrechnungsperiode__existiert_bereits;
            return false;
        }

        var latestHist = GetHistWithLatestDate();
        // Only new entries (Id 0) must come after the latest existing one; an edited entry may
        // move to any month not already taken. Equal months have already failed the check above.
        if (History.Id == 0 && latestHist != null && latestHist.Id != History.Id && GetHistWithLatestDate().Von > dateEditVon.DateTime)
        {
            dateEditVon.ErrorText = Resources.VersHistEditDialog_ValidateUI_Bitte_grösseres_Datum_wählen;
            return false;
        }

        // The comparison is against the first of the billing month, so any day in the current
        // period passes and earlier months fail. For example, with Abrechnungsdatum on the 20th of
        // May, the 1st of May passes and the 30th of April fails.
        if (dateEditVon.DateTime < Extensions.FirstDayOfMonth(Lohnlauf.Abrechnungsdatum))
        {
            dateEditVon.ErrorText = Resources.VersHistEditDialog_ValidateUI_Datum_muss_grösser_als_das_aktuelle_Abrechnungsdatum_sein;
            return false;
        }

        // Even a date inside the current period is rejected when _jahrDao reports calculations for
        // _history.FkMitarbeiter in that month. Later months skip this lookup.
        if (Extensions.SameMonthAndYear(dateEditVon.DateTime, Lohnlauf.Abrechnungsdatum) && _jahrDao.HasCalculations(_history.FkMitarbeiter, dateEditVon.DateTime))
        {
            dateEditVon.ErrorText = Resources.VersHistEditDialog_ValidateUI_Es_ist_nicht_möglich_eine_Zeitlinie_für_den_Abrechnungsmonat_zu_erstellen__da_Berechnungen_vorhanden_sind;
            return false;
        }

        return true;
    }

    private LcHistory GetHistWithSameDate(DateTime date)
    {
        // Returns the first match in list order, or null.
        return HistoryList.Find(t => t.Von.Year == date.Year && t.Von.Month == date.Month);
    }

    private LcHistory GetHistWithLatestDate()
    {
        // Returns null when the list is empty.
        return HistoryList.OrderByDescending(t => t.Von).FirstOrDefault();
    }

    private void ToUI(LcHistory history)
    {
        dateEditVon.DateTime = history.Von;
        memoEditBemerkung.Text = history.Bemerkung;
        // Saved entries (Id above 0) that start before Abrechnungsdatum get a locked date, so only
        // the remark can change. New entries and later ones stay fully editable.
        var readOnly = dateEditVon.DateTime < Lohnlauf.Abrechnungsdatum && _history.Id > 0;
        dateEditVon.ReadOnly = readOnly;

        if (dateEditVon.ReadOnly)
        {
            memoEditBemerkung.Focus();
        }
    }

    private LcHistory FromUI()
    {
        // Changes the instance the caller passed in rather than creating a new entry.
        History.Von = dateEditVon.DateTime;
        History.Bemerkung = memoEditBemerkung.Text;

        return History;
    }

    private void simpleButtonOK_Click(object sender, EventArgs e)
    {
        if (!ValidateUI()) return;

        DialogResult = DialogResult.OK;
        History = FromUI();
        Close();
    }

    private void dateEditVon_EditValueChanged(object sender, EventArgs e)
    {
        if (dateEditVon.EditValue != null && dateEditVon.DateTime != DateTime.MinValue)
        {
            // Snaps any picked day to the first of its month, so the 17th becomes the 1st.
            // Re-entering through this assignment only reapplies the same value.
            dateEditVon.DateTime = Extensions.FirstDayOfMonth(dateEditVon.DateTime);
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
        var resources = new ComponentResourceManager(typeof(LcHistEditDialog));
        labelControlVon = new LabelControl();
        dateEditVon = new DateEdit();
        labelControlBemerkung = new LabelControl();
        memoEditBemerkung = new MemoEdit();
        simpleButtonCancel = new SimpleButton();
        simpleButtonOK = new SimpleButton();
        ((ISupportInitialize)dateEditVon.Properties).BeginInit();
        ((ISupportInitialize)dateEditVon.Properties.CalendarTimeProperties).BeginInit();
        ((ISupportInitialize)memoEditBemerkung.Properties).BeginInit();
        SuspendLayout();
        // 
        // labelControlVon
        // 
        resources.ApplyResources(labelControlVon, "labelControlVon");
        labelControlVon.Name = "labelControlVon";
        // 
        // dateEditVon
        // 
        resources.ApplyResources(dateEditVon, "dateEditVon");
        dateEditVon.Name = "dateEditVon";
        dateEditVon.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("dateEditVon.Properties.Buttons")) });
        dateEditVon.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("dateEditVon.Properties.CalendarTimeProperties.Buttons")) });
        dateEditVon.EditValueChanged += dateEditVon_EditValueChanged;
        // 
        // labelControlBemerkung
        // 
        resources.ApplyResources(labelControlBemerkung, "labelControlBemerkung");
        labelControlBemerkung.Name = "labelControlBemerkung";
        // 
        // memoEditBemerkung
        // 
        resources.ApplyResources(memoEditBemerkung, "memoEditBemerkung");
        memoEditBemerkung.Name = "memoEditBemerkung";
        // 
        // simpleButtonCancel
        // 
        resources.ApplyResources(simpleButtonCancel, "simpleButtonCancel");
        simpleButtonCancel.Name = "simpleButtonCancel";
        simpleButtonCancel.Click += simpleButtonCancel_Click;
        // 
        // simpleButtonOK
        // 
        resources.ApplyResources(simpleButtonOK, "simpleButtonOK");
        simpleButtonOK.Name = "simpleButtonOK";
        simpleButtonOK.Click += simpleButtonOK_Click;
        // 
        // LcHistEditDialog
        // 
        resources.ApplyResources(this, "$this");
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(simpleButtonOK);
        Controls.Add(simpleButtonCancel);
        Controls.Add(memoEditBemerkung);
        Controls.Add(labelControlBemerkung);
        Controls.Add(dateEditVon);
        Controls.Add(labelControlVon);
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        IconOptions.ShowIcon = false;
        Name = "LcHistEditDialog";
        ((ISupportInitialize)dateEditVon.Properties.CalendarTimeProperties).EndInit();
        ((ISupportInitialize)dateEditVon.Properties).EndInit();
        ((ISupportInitialize)memoEditBemerkung.Properties).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
