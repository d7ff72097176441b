/*
 * Edits the description, Wert and comment of the VersicherungData held in a VersDataOptions.
 * Assigning Data loads the editors and applies the per-field read-only flags. On OK, the input is
 * validated and written back into that same object, and the dialog closes with DialogResult.OK.
 * Cancel closes without writing anything back.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Commons;
using Commons.API.i18n;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SM2.Forms.Versicherungen;
using SM2.Properties;
using SM2.UIModel;

namespace SM2.Dialogs;

internal class VersDataEditDialog : XtraForm
{
    private VersDataOptions _data;
    private readonly MouseScrollController _mouseController;
    private IContainer components;
    private LabelControl labelControlBemerkung;
    private MemoEdit memoEditBemerkung;
    private SimpleButton simpleButtonCancel;
    private SimpleButton simpleButtonOK;
    private LabelControl labelControlBez;
    private TextEdit textEditBezeichnung;
    private LabelControl labelControlValue;
    private SpinEdit spinEditValue;

    public VersDataEditDialog()
    {
        InitializeComponent();
        _mouseController = new MouseScrollController(this);
    }

    /// <summary>
    /// The setter reads flags from value, so it must not be null. Focus goes to the value field
    /// when the description is locked.
    /// </summary>
    public VersDataOptions Data
    {
        get => _data;
        set
        {
            _data = value;
            ToUI(_data.Data);

            textEditBezeichnung.ReadOnly = !_data.IsDescriptionEditable;
            spinEditValue.ReadOnly = !_data.IsValueEditable;
            memoEditBemerkung.ReadOnly = !_data.IsCommentEditable;
            if (textEditBezeichnung.ReadOnly)
            {
                spinEditValue.Focus();
                return;
            }

            textEditBezeichnung.Focus();
        }
    }

    private void simpleButtonCancel_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }

    /// <summary>
    /// Only the description is checked, and only while it is editable, so an empty read-only
    /// description passes. The old error text is cleared first, so a message from an earlier failed
    /// OK goes away once the field is filled.
    /// </summary>
    private bool ValidateUI()
    {
        textEditBezeichnung.ErrorText = null;

        if (!textEditBezeichnung.ReadOnly && textEditBezeichnung.Text.IsNullOrEmpty())
        {
            textEditBezeichnung.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
            return false;
        }

        return true;
    }

    private void ToUI(VersicherungData data)
    {
        textEditBezeichnung.Text = data.GetBezeichnung();
        // Wert is a double and the spin editor holds a decimal. Convert.ToDecimal throws
        // OverflowException for NaN, infinity or values outside the decimal range.
        spinEditValue.Value = Convert.ToDecimal(data.Wert);
        memoEditBemerkung.Text = data.GetKommentar();
    }

    /// <summary>
    /// Changes the VersicherungData already held by Data rather than a copy, and returns the same
    /// wrapper. Assigning it back in the OK handler runs the setter again, which reloads the
    /// editors.
    /// </summary>
    private VersDataOptions FromUI()
    {
        Data.Data.Wert = Convert.ToDouble(spinEditValue.Value);
        Data.Data.SetBezeichnung(textEditBezeichnung.Text);
        Data.Data.SetKommentar(memoEditBemerkung.Text);

        return Data;
    }

    private void simpleButtonOK_Click(object sender, EventArgs e)
    {
        if (!ValidateUI()) return;

        DialogResult = DialogResult.OK;
        Data = FromUI();
        Close();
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
        var resources = new ComponentResourceManager(typeof(VersDataEditDialog));
        labelControlBemerkung = new LabelControl();
        memoEditBemerkung = new MemoEdit();
        simpleButtonCancel = new SimpleButton();
        simpleButtonOK = new SimpleButton();
        labelControlBez = new LabelControl();
        textEditBezeichnung = new TextEdit();
        labelControlValue = new LabelControl();
        spinEditValue = new SpinEdit();
        ((ISupportInitialize)memoEditBemerkung.Properties).BeginInit();
        ((ISupportInitialize)textEditBezeichnung.Properties).BeginInit();
        ((ISupportInitialize)spinEditValue.Properties).BeginInit();
        SuspendLayout();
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
        memoEditBemerkung.Properties.MaxLength = 500;
        // 
        // simpleButtonCancel
        // 
        simpleButtonCancel.DialogResult = DialogResult.Cancel;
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
        // labelControlBez
        // 
        resources.ApplyResources(labelControlBez, "labelControlBez");
        labelControlBez.Name = "labelControlBez";
        // 
        // textEditBezeichnung
        // 
        resources.ApplyResources(textEditBezeichnung, "textEditBezeichnung");
        textEditBezeichnung.Name = "textEditBezeichnung";
        textEditBezeichnung.Properties.MaxLength = 50;
        // 
        // labelControlValue
        // 
        resources.ApplyResources(labelControlValue, "labelControlValue");
        labelControlValue.Name = "labelControlValue";
        // 
        // spinEditValue
        // 
        resources.ApplyResources(spinEditValue, "spinEditValue");
        spinEditValue.Name = "spinEditValue";
        spinEditValue.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("spinEditValue.Properties.Buttons")) });
        // 
        // VersDataEditDialog
        // 
        AcceptButton = simpleButtonOK;
        resources.ApplyResources(this, "$this");
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = simpleButtonCancel;
        Controls.Add(spinEditValue);
        Controls.Add(labelControlValue);
        Controls.Add(textEditBezeichnung);
        Controls.Add(labelControlBez);
        Controls.Add(simpleButtonOK);
        Controls.Add(simpleButtonCancel);
        Controls.Add(memoEditBemerkung);
        Controls.Add(labelControlBemerkung);
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        IconOptions.ShowIcon = false;
        Name = "VersDataEditDialog";
        ((ISupportInitialize)memoEditBemerkung.Properties).EndInit();
        ((ISupportInitialize)textEditBezeichnung.Properties).EndInit();
        ((ISupportInitialize)spinEditValue.Properties).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
