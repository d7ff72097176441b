/*
 * Asks for the target file of an XML export and whether to open it afterwards, editing an
 * XmlOptions object supplied by the caller. Setting Options copies its values into the file
 * browser and check box. OK checks that a path was entered, writes both values back into that same
 * object and closes with DialogResult.OK. Cancel sets Options to null. Options must be set before
 * OK is pressed, and callers read it back afterwards.
 */
using System;
using System.Windows.Forms;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using SM2.BIZ.ioc;

namespace CommonsUI.Dialogs;

public partial class XmlExportOptionsDialog : XtraForm
{
    #region Fields

    private readonly SM2.BIZ.Optionen _optionen = Bootstrapper.GetInstance<SM2.BIZ.Optionen>();
    private XmlOptions _options;

    #endregion Fields

    #region Constructors

    public XmlExportOptionsDialog()
    {
        InitializeComponent();
        // Browsing starts in a folder from the application options; ToUI calls InitialPath again
        // with the stored file when Options is set.
        fileBrowserControlNoLabel1.InitialPath(_optionen.DataStru().pfad4);
        fileBrowserControlNoLabel1.Filters(Properties.Resources.XmlExportOptionsDialog_XmlExportOptionsDialog_xml_files____xml____xml);
        // Lets the user name a file that does not exist yet.
        fileBrowserControlNoLabel1.DisableCheckFileExists();
    }

    #endregion Constructors

    #region Properties

    public XmlOptions Options
    {
        get => _options;
        set
        {
            _options = value;
            ToUI(_options);
        }
    }

    #endregion Properties

    #region Methods

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private XmlOptions FromUI()
    {
        _options.OpenFile = checkEditOpenFile.Checked;
        _options.File = fileBrowserControlNoLabel1.GetPath();
        return _options;
    }

    private void ToUI(XmlOptions options)
    {
        if (options == null)
        {
            return;
        }
        fileBrowserControlNoLabel1.InitialPath(options.File);
        checkEditOpenFile.Checked = options.OpenFile;
    }

    private void simpleButtonCancel_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        _options = null;
        Close();
    }

    private void simpleButtonOk_Click(object sender, EventArgs e)
    {
        if (!ValidateUI())
        { return; }
        DialogResult = DialogResult.OK;
        // Setting DialogResult on a modal form closes it once this handler returns; after failed
        // validation the dialog stays open and shows the error.
        _options = FromUI();
    }

    private bool ValidateUI()
    {
        var isValid = true;

        if (string.IsNullOrWhiteSpace(fileBrowserControlNoLabel1.GetPath()))
        {
            fileBrowserControlNoLabel1.ErrorText = Properties.Resources.Bitte_ausfüllen;
            isValid = false;
        }

        return isValid;
    }

    #endregion Methods
}
