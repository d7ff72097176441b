/*
 * Lets the user pick a JSON target file and whether to open it after export, editing a JsonOptions
 * object the caller supplies. Setting Options fills the controls; OK validates, writes the
 * controls back into that same object and closes, while Cancel sets it to null. The file browser
 * starts at the path from the shared Optionen settings and accepts names of files that do not
 * exist yet.
 */
using System;
using System.Windows.Forms;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.ioc;


namespace CommonsUI.Dialogs
{
    public partial class JsonExportOptionsDialog : XtraForm
    {
        private readonly Optionen _optionen = Bootstrapper.GetInstance<Optionen>();
        private JsonOptions _options;

        public JsonExportOptionsDialog()
        {
            InitializeComponent();

            fileBrowserControlNoLabel1.InitialPath( _optionen.DataStru().pfad4 );

            fileBrowserControlNoLabel1.Filters( Properties.Resources.JsonExportOptionsDialog_JsonExportOptionsDialog_json_files____json____json );
            fileBrowserControlNoLabel1.DisableCheckFileExists();
        }

        public JsonOptions Options
        {
            get => _options;
            set
            {
                _options = value;
                ToUI(_options);
            }
        }

        private void ToUI(JsonOptions options)
        {
            if( options == null ) {
                return;
            }

            fileBrowserControlNoLabel1.InitialPath( options.File );
            checkEditOpenFile.Checked = options.OpenFile;
        }

        /// <summary>
        /// Writes into the object passed in through Options rather than creating a new one, so the
        /// caller's instance itself is changed and Options must be set before OK is pressed.
        /// </summary>
        private JsonOptions FromUI()
        {
            _options.OpenFile = checkEditOpenFile.Checked;
            _options.File     = fileBrowserControlNoLabel1.GetPath();

            return _options;
        }

        private bool ValidateUI()
        {
            var result = true;

            if( string.IsNullOrWhiteSpace(fileBrowserControlNoLabel1.GetPath()) ) {
                fileBrowserControlNoLabel1.ErrorText = Properties.Resources.Bitte_ausfüllen;
                result = false;
            }

            return result;
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            _options      = null;
            Close();
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            if( !ValidateUI() ) {
                return;
            }

            // Setting DialogResult on a modally shown form closes it; when validation fails the
            // method returns early and the dialog stays open with the error shown.
            DialogResult = DialogResult.OK;
            _options      = FromUI();
        }
    }
}
