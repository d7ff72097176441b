/*
 * Edits a caller-supplied CsvOptions object in place. Assigning CsvOptions copies its values into
 * the controls; OK validates the required fields and writes the control values back into that same
 * instance; Cancel sets the property to null. The encoding and export-mode combos list display
 * names, and two dictionaries map those names back to code pages and TextExportMode values. The
 * chainable HideTextExportMode and SetSupportedEncodings should run before CsvOptions is assigned,
 * because ToUI looks up the encoding dictionary as it is at that moment.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Commons;
using CommonsUI.Controllers;
using CommonsUI.Properties;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;

namespace CommonsUI.Dialogs;

public class CsvExportOptionsDialog : XtraForm
{
    const string Tab = "\t";
    private CsvOptions? _csvOptions;

    /// <summary>
    /// Maps an encoding's display name to its code page. FromUI indexes it with the selected combo
    /// text, so the combo items must be exactly these keys.
    /// </summary>
    private Dictionary<string, int> _encodings = new();

    /// <summary>
    /// Maps the localized export-mode captions to TextExportMode, in the same way as the encoding
    /// dictionary.
    /// </summary>
    private readonly Dictionary<string, TextExportMode> _exportMode = new();
    private readonly CommonsUI.Controllers.MouseScrollController _mouseController;

    /// <summary>
    /// The constructor keeps only system encodings with these code pages, for example 65001 for
    /// UTF-8.
    /// </summary>
    private readonly List<int> _supportedEncoding = new()
    {
        Encoding.ASCII.CodePage,
        Encoding.UTF8.CodePage,
        Encoding.UTF32.CodePage,
        Encoding.Unicode.CodePage
    };

    private IContainer? components = null;
    private LabelControl labelControlEncoding = null!;
    private LabelControl labelControlExportMode = null!;
    private ComboBoxEdit comboBoxEditEncoding = null!;
    private ComboBoxEdit comboBoxEditExportMode = null!;
    private TextEdit textEditSeparator = null!;
    private SimpleButton simpleButtonCancel = null!;
    private SimpleButton simpleButtonOk = null!;
    private CheckEdit checkBoxQuoteStrings = null!;
    private FileBrowserControlNoLabel fileBrowserControlNoLabel1 = null!;
    private LabelControl labelControlFile = null!;
    private CheckEdit checkEditOpenFile = null!;
    private GroupControl groupControlSeparator = null!;
    private RadioGroup radioGroupTrennzeichen = null!;
    private CheckEdit checkEditWithoutHeader = null!;
    private LabelControl labelControlTitle = null!;

    public CsvExportOptionsDialog()
    {
        InitializeComponent();
        _mouseController = new MouseScrollController(this);
        // The sort here does not decide the combo order, since the keys are sorted again when they
        // are added to the combo.
        _encodings = Encoding.GetEncodings().Where(x => _supportedEncoding.Contains(x.CodePage))
            .OrderBy(x => x.Name)
            .ToDictionary(x => x.GetEncoding().EncodingName, y => y.GetEncoding().CodePage);
        _exportMode.Add(Resources.CsvExportOptionsDialog_CsvExportOptionsDialog_Text, TextExportMode.Text);
        _exportMode.Add(Resources.CsvExportOptionsDialog_CsvExportOptionsDialog_Value, TextExportMode.Value);

        fileBrowserControlNoLabel1.Filters(Resources.CsvExportOptionsDialog_csv_files____csv____csv_All_files__________);
        fileBrowserControlNoLabel1.DisableCheckFileExists();
        comboBoxEditEncoding.Properties.Items.Clear();
        comboBoxEditEncoding.Properties.Items.AddRange(_encodings.Keys.OrderBy(x => x).ToList());
        comboBoxEditExportMode.Properties.Items.Clear();
        comboBoxEditExportMode.Properties.Items.AddRange(_exportMode.Keys);
    }

    /// <summary>
    /// Blendet die Textexportmodedropdown aus
    /// </summary>
    public CsvExportOptionsDialog HideTextExportMode()
    {
        labelControlExportMode.Visible = false;
        comboBoxEditExportMode.Visible = false;

        return this;
    }

    /// <summary>
    /// Ermöglicht es eine Liste von unterstützten Encodings zu setzen, <br/>
    /// Die Dropdown zur Encodingauwahl wird entsprechend eingeschränkt und automatisch gesetzt
    /// </summary>
    /// <param name="encodings"></param>
    /// <returns></returns>
    public CsvExportOptionsDialog SetSupportedEncodings(List<Encoding> encodings)
    {
        _encodings.Clear();

        // This replaces the dictionary built in the constructor. ToDictionary throws if two of the
        // given encodings share an EncodingName.
        _encodings = encodings.ToDictionary(x => x.EncodingName, y => y.CodePage);

        comboBoxEditEncoding.Properties.Items.Clear();
        comboBoxEditEncoding.Properties.Items.AddRange(_encodings.Keys.OrderBy(x => x).ToList());

        return this;
    }

    public CsvOptions? CsvOptions
    {
        get => _csvOptions;
        set
        {
            _csvOptions = value;
            ToUI(_csvOptions);
        }
    }

    private void ToUI(CsvOptions? options)
    {
        if (options == null) return;

        checkEditWithoutHeader.Checked = options.OhneHeader;
        // If no entry has the code page, FirstOrDefault returns a default pair whose Key is null,
        // so the combo stays empty. Example: code page 1252 with the default list leaves it empty,
        // and ValidateUI then flags the field.
        comboBoxEditEncoding.EditValue = _encodings.FirstOrDefault(x => x.Value == options.EncodingCodePage).Key;

        comboBoxEditExportMode.EditValue =
            _exportMode.FirstOrDefault(x => x.Value == options.TextExportMode).Key;
        // Radio index 1 means tab and index 0 means the custom text. The text box still receives
        // the stored separator in both cases.
        if (options.Separator == Tab)
            radioGroupTrennzeichen.SelectedIndex = 1;
        else
            radioGroupTrennzeichen.SelectedIndex = 0;
        textEditSeparator.Text = options.Separator;
        fileBrowserControlNoLabel1.InitialPath(options.CsvFile);
        checkBoxQuoteStrings.Checked = options.QuoteStringsWithSeparators;
        checkEditOpenFile.Checked = options.OpenFile;
    }

    /// <summary>
    /// Requires CsvOptions to have been assigned before OK, because the null-forgiving access
    /// throws otherwise. It mutates and returns the caller's instance rather than a new one.
    /// </summary>
    private CsvOptions? FromUI()
    {
        _csvOptions!.OhneHeader = checkEditWithoutHeader.Checked;
        // The combos do not allow typed text, so after validation EditValue is one of the
        // dictionary keys and the indexer finds it.
        _csvOptions.EncodingCodePage = _encodings[(string)comboBoxEditEncoding.EditValue];
        _csvOptions.TextExportMode = _exportMode[(string)comboBoxEditExportMode.EditValue];
        _csvOptions.QuoteStringsWithSeparators = checkBoxQuoteStrings.Checked;
        _csvOptions.Separator = GetSeparator();
        _csvOptions.CsvFile = fileBrowserControlNoLabel1.GetPath();
        _csvOptions.OpenFile = checkEditOpenFile.Checked;
        _csvOptions.OpenFile = checkEditOpenFile.Checked;
        return _csvOptions;
    }

    private void CsvExportOptions_Load(object sender, EventArgs e)
    {
        if (DesignMode) return;
    }

    /// <summary>
    /// Clears the old error marks first, so fields that are now filled lose their marks. Every
    /// check runs, so all missing fields are flagged at once rather than only the first.
    /// </summary>
    private bool ValidateUI()
    {
        comboBoxEditEncoding.ErrorText = null;
        textEditSeparator.ErrorText = null;
        comboBoxEditExportMode.ErrorText = null;
        fileBrowserControlNoLabel1.ErrorText = null;

        bool retVal = true;

        if (comboBoxEditExportMode.EditValue is null)
        {
            comboBoxEditExportMode.ErrorText = Resources.Bitte_ausfüllen;
            retVal = false;
        }

        // This check uses only the text box, not the radio selection.
        if (textEditSeparator.Text.IsNullOrEmpty())
        {
            textEditSeparator.ErrorText = Resources.Bitte_ausfüllen;
            retVal = false;
        }

        if (comboBoxEditEncoding.EditValue is null)
        {
            comboBoxEditEncoding.ErrorText = Resources.Bitte_ausfüllen;
            retVal = false;
        }
        if (String.IsNullOrWhiteSpace(fileBrowserControlNoLabel1.GetPath()))
        {
            fileBrowserControlNoLabel1.ErrorText = Resources.Bitte_ausfüllen;
            retVal = false;
        }
        return retVal;
    }

    private void simpleButtonCancel_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        // A caller reading CsvOptions after a cancelled dialog therefore gets null.
        CsvOptions = null;
        Close();
    }

    private void simpleButtonOk_Click(object sender, EventArgs e)
    {
        // Leaving DialogResult unset keeps the modal dialog open so the user can fill in the
        // marked fields.
        if (!ValidateUI()) return;

        DialogResult = DialogResult.OK;
        // The setter calls ToUI again with the same object, which only refreshes the controls.
        CsvOptions = FromUI();
    }

    private string GetSeparator()
    {
        if (radioGroupTrennzeichen.SelectedIndex == 1)
            return Tab;
        return textEditSeparator.Text;
    }

    /// <summary>
    /// Formats only Encoding values. The items added in this class are strings, so they show
    /// unchanged.
    /// </summary>
    private void comboBoxEditEncoding_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
    {
        if (e.Value is Encoding encoding)
            e.DisplayText = encoding.EncodingName;
    }

    private void radioGroupTrennzeichen_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The custom text box can be edited only while the custom option (index 0) is selected.
        textEditSeparator.Enabled = radioGroupTrennzeichen.SelectedIndex == 0;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Text, fonts, positions and radio items come from the form's resources. Cancel is both the
    /// CancelButton and DialogResult.Cancel, so Esc closes the dialog. OK is the AcceptButton, so
    /// Enter runs validation.
    /// </summary>
    private void InitializeComponent()
    {
        var resources = new ComponentResourceManager(typeof(CsvExportOptionsDialog));
        labelControlEncoding = new LabelControl();
        labelControlExportMode = new LabelControl();
        comboBoxEditEncoding = new ComboBoxEdit();
        comboBoxEditExportMode = new ComboBoxEdit();
        textEditSeparator = new TextEdit();
        simpleButtonCancel = new SimpleButton();
        simpleButtonOk = new SimpleButton();
        checkBoxQuoteStrings = new CheckEdit();
        labelControlFile = new LabelControl();
        checkEditWithoutHeader = new CheckEdit();
        groupControlSeparator = new GroupControl();
        radioGroupTrennzeichen = new RadioGroup();
        checkEditOpenFile = new CheckEdit();
        fileBrowserControlNoLabel1 = new FileBrowserControlNoLabel();
        labelControlTitle = new LabelControl();
        ((ISupportInitialize)comboBoxEditEncoding.Properties).BeginInit();
        ((ISupportInitialize)comboBoxEditExportMode.Properties).BeginInit();
        ((ISupportInitialize)textEditSeparator.Properties).BeginInit();
        ((ISupportInitialize)checkBoxQuoteStrings.Properties).BeginInit();
        ((ISupportInitialize)checkEditWithoutHeader.Properties).BeginInit();
        ((ISupportInitialize)groupControlSeparator).BeginInit();
        groupControlSeparator.SuspendLayout();
        ((ISupportInitialize)radioGroupTrennzeichen.Properties).BeginInit();
        ((ISupportInitialize)checkEditOpenFile.Properties).BeginInit();
        SuspendLayout();
        //
        // labelControlEncoding
        //
        labelControlEncoding.Appearance.Font = (Font)resources.GetObject("labelControlEncoding.Appearance.Font");
        labelControlEncoding.Appearance.Options.UseFont = true;
        resources.ApplyResources(labelControlEncoding, "labelControlEncoding");
        labelControlEncoding.Name = "labelControlEncoding";
        //
        // labelControlExportMode
        //
        labelControlExportMode.Appearance.Font = (Font)resources.GetObject("labelControlExportMode.Appearance.Font");
        labelControlExportMode.Appearance.Options.UseFont = true;
        resources.ApplyResources(labelControlExportMode, "labelControlExportMode");
        labelControlExportMode.Name = "labelControlExportMode";
        //
        // comboBoxEditEncoding
        //
        resources.ApplyResources(comboBoxEditEncoding, "comboBoxEditEncoding");
        comboBoxEditEncoding.Name = "comboBoxEditEncoding";
        comboBoxEditEncoding.Properties.Appearance.Font = (Font)resources.GetObject("comboBoxEditEncoding.Properties.Appearance.Font");
        comboBoxEditEncoding.Properties.Appearance.Options.UseFont = true;
        comboBoxEditEncoding.Properties.Buttons.AddRange(new EditorButton[]
        {
            new EditorButton((ButtonPredefines)resources.GetObject("comboBoxEditEncoding.Properties.Buttons"))
        });
        comboBoxEditEncoding.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        comboBoxEditEncoding.CustomDisplayText += comboBoxEditEncoding_CustomDisplayText;
        //
        // comboBoxEditExportMode
        //
        resources.ApplyResources(comboBoxEditExportMode, "comboBoxEditExportMode");
        comboBoxEditExportMode.Name = "comboBoxEditExportMode";
        comboBoxEditExportMode.Properties.Appearance.Font = (Font)resources.GetObject("comboBoxEditExportMode.Properties.Appearance.Font");
        comboBoxEditExportMode.Properties.Appearance.Options.UseFont = true;
        comboBoxEditExportMode.Properties.Buttons.AddRange(new EditorButton[]
        {
            new EditorButton((ButtonPredefines)resources.GetObject("comboBoxEditExportMode.Properties.Buttons"))
        });
        comboBoxEditExportMode.Properties.DropDownRows = 2;
        comboBoxEditExportMode.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        //
        // textEditSeparator
        //
        resources.ApplyResources(textEditSeparator, "textEditSeparator");
        textEditSeparator.Name = "textEditSeparator";
        textEditSeparator.Properties.Appearance.Font = (Font)resources.GetObject("textEditSeparator.Properties.Appearance.Font");
        textEditSeparator.Properties.Appearance.Options.UseFont = true;
        //
        // simpleButtonCancel
        //
        resources.ApplyResources(simpleButtonCancel, "simpleButtonCancel");
        simpleButtonCancel.Appearance.Font = (Font)resources.GetObject("simpleButtonCancel.Appearance.Font");
        simpleButtonCancel.Appearance.Options.UseFont = true;
        simpleButtonCancel.DialogResult = DialogResult.Cancel;
        simpleButtonCancel.ImageOptions.ImageKey = resources.GetString("simpleButtonCancel.ImageOptions.ImageKey");
        simpleButtonCancel.Name = "simpleButtonCancel";
        simpleButtonCancel.Click += simpleButtonCancel_Click;
        //
        // simpleButtonOk
        //
        resources.ApplyResources(simpleButtonOk, "simpleButtonOk");
        simpleButtonOk.Appearance.Font = (Font)resources.GetObject("simpleButtonOk.Appearance.Font");
        simpleButtonOk.Appearance.Options.UseFont = true;
        simpleButtonOk.ImageOptions.ImageKey = resources.GetString("simpleButtonOk.ImageOptions.ImageKey");
        simpleButtonOk.Name = "simpleButtonOk";
        simpleButtonOk.Click += simpleButtonOk_Click;
        //
        // checkBoxQuoteStrings
        //
        resources.ApplyResources(checkBoxQuoteStrings, "checkBoxQuoteStrings");
        checkBoxQuoteStrings.Name = "checkBoxQuoteStrings";
        checkBoxQuoteStrings.Properties.Appearance.Font = (Font)resources.GetObject("checkBoxQuoteStrings.Properties.Appearance.Font");
        checkBoxQuoteStrings.Properties.Appearance.Options.UseFont = true;
        checkBoxQuoteStrings.Properties.Caption = resources.GetString("checkBoxQuoteStrings.Properties.Caption");
        //
        // labelControlFile
        //
        labelControlFile.Appearance.Font = (Font)resources.GetObject("labelControlFile.Appearance.Font");
        labelControlFile.Appearance.Options.UseFont = true;
        resources.ApplyResources(labelControlFile, "labelControlFile");
        labelControlFile.Name = "labelControlFile";
        //
        // checkEditWithoutHeader
        //
        resources.ApplyResources(checkEditWithoutHeader, "checkEditWithoutHeader");
        checkEditWithoutHeader.Name = "checkEditWithoutHeader";
        checkEditWithoutHeader.Properties.Appearance.Font = (Font)resources.GetObject("checkEditWithoutHeader.Properties.Appearance.Font");
        checkEditWithoutHeader.Properties.Appearance.Options.UseFont = true;
        checkEditWithoutHeader.Properties.Caption = resources.GetString("checkEditWithoutHeader.Properties.Caption");
        //
        // groupControlSeparator
        //
        resources.ApplyResources(groupControlSeparator, "groupControlSeparator");
        groupControlSeparator.AppearanceCaption.Font = (Font)resources.GetObject("groupControlSeparator.AppearanceCaption.Font");
        groupControlSeparator.AppearanceCaption.Options.UseFont = true;
        groupControlSeparator.Controls.Add(radioGroupTrennzeichen);
        groupControlSeparator.Controls.Add(textEditSeparator);
        groupControlSeparator.Name = "groupControlSeparator";
        //
        // radioGroupTrennzeichen
        //
        resources.ApplyResources(radioGroupTrennzeichen, "radioGroupTrennzeichen");
        radioGroupTrennzeichen.Name = "radioGroupTrennzeichen";
        radioGroupTrennzeichen.Properties.Appearance.BackColor = Color.Transparent;
        radioGroupTrennzeichen.Properties.Appearance.Font = (Font)resources.GetObject("radioGroupTrennzeichen.Properties.Appearance.Font");
        radioGroupTrennzeichen.Properties.Appearance.Options.UseBackColor = true;
        radioGroupTrennzeichen.Properties.Appearance.Options.UseFont = true;
        radioGroupTrennzeichen.Properties.BorderStyle = BorderStyles.NoBorder;
        radioGroupTrennzeichen.Properties.Items.AddRange(new RadioGroupItem[]
        {
            new RadioGroupItem(resources.GetObject("radioGroupTrennzeichen.Properties.Items"), resources.GetString("radioGroupTrennzeichen.Properties.Items1")),
            new RadioGroupItem(resources.GetObject("radioGroupTrennzeichen.Properties.Items2"), resources.GetString("radioGroupTrennzeichen.Properties.Items3"))
        });
        radioGroupTrennzeichen.SelectedIndexChanged += radioGroupTrennzeichen_SelectedIndexChanged;
        //
        // checkEditOpenFile
        //
        resources.ApplyResources(checkEditOpenFile, "checkEditOpenFile");
        checkEditOpenFile.Name = "checkEditOpenFile";
        checkEditOpenFile.Properties.Appearance.Font = (Font)resources.GetObject("checkEditOpenFile.Properties.Appearance.Font");
        checkEditOpenFile.Properties.Appearance.Options.UseFont = true;
        checkEditOpenFile.Properties.Caption = resources.GetString("checkEditOpenFile.Properties.Caption");
        //
        // fileBrowserControlNoLabel1
        //
        resources.ApplyResources(fileBrowserControlNoLabel1, "fileBrowserControlNoLabel1");
        fileBrowserControlNoLabel1.ErrorText = "";
        fileBrowserControlNoLabel1.Name = "fileBrowserControlNoLabel1";
        //
        // labelControlTitle
        //
        labelControlTitle.Appearance.Font = (Font)resources.GetObject("labelControlTitle.Appearance.Font");
        labelControlTitle.Appearance.Options.UseFont = true;
        resources.ApplyResources(labelControlTitle, "labelControlTitle");
        labelControlTitle.Name = "labelControlTitle";
        //
        // CsvExportOptionsDialog
        //
        AcceptButton = simpleButtonOk;
        Appearance.Options.UseFont = true;
        resources.ApplyResources(this, "$this");
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = simpleButtonCancel;
        Controls.Add(labelControlTitle);
        Controls.Add(checkEditWithoutHeader);
        Controls.Add(checkEditOpenFile);
        Controls.Add(groupControlSeparator);
        Controls.Add(checkBoxQuoteStrings);
        Controls.Add(labelControlFile);
        Controls.Add(labelControlEncoding);
        Controls.Add(fileBrowserControlNoLabel1);
        Controls.Add(labelControlExportMode);
        Controls.Add(simpleButtonOk);
        Controls.Add(comboBoxEditEncoding);
        Controls.Add(comboBoxEditExportMode);
        Controls.Add(simpleButtonCancel);
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        IconOptions.ShowIcon = false;
        Name = "CsvExportOptionsDialog";
        Load += CsvExportOptions_Load;
        ((ISupportInitialize)comboBoxEditEncoding.Properties).EndInit();
        ((ISupportInitialize)comboBoxEditExportMode.Properties).EndInit();
        ((ISupportInitialize)textEditSeparator.Properties).EndInit();
        ((ISupportInitialize)checkBoxQuoteStrings.Properties).EndInit();
        ((ISupportInitialize)checkEditWithoutHeader.Properties).EndInit();
        ((ISupportInitialize)groupControlSeparator).EndInit();
        groupControlSeparator.ResumeLayout(false);
        ((ISupportInitialize)radioGroupTrennzeichen.Properties).EndInit();
        ((ISupportInitialize)checkEditOpenFile.Properties).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
