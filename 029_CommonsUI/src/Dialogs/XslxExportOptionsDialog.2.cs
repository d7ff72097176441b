/*
 * Lets the user pick an xlsx target file, whether to open it after export, and whether cells are
 * exported as displayed text or raw values, editing an XslxOptions object the caller supplies.
 * Setting XslxOptions fills the controls; OK validates, writes the controls back into that same
 * object and closes with OK, while Cancel sets it to null. The export mode combo shows localized
 * captions that _exportMode maps to DevExpress TextExportMode values in both directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using SM2.BIZ;
using SM2.BIZ.ioc;

namespace CommonsUI.Dialogs
{
    public partial class XslxExportOptionsDialog : XtraForm
    {
        private readonly Optionen _optionen = Bootstrapper.GetInstance<Optionen>();

        /// <summary>
        /// Maps each localized caption shown in the combo to its TextExportMode; the two resource
        /// captions must differ, or the second Add throws.
        /// </summary>
        private readonly Dictionary<string, TextExportMode> _exportMode = new Dictionary<string, TextExportMode>();
        private readonly MouseScrollController _mouseController;
        private          XslxOptions           _xslxExportOptions;

        public XslxExportOptionsDialog()
        {
            InitializeComponent();

            _mouseController = new MouseScrollController( this );
            _exportMode.Add( Properties.Resources.CsvExportOptionsDialog_CsvExportOptionsDialog_Text, TextExportMode.Text );
            _exportMode.Add( Properties.Resources.CsvExportOptionsDialog_CsvExportOptionsDialog_Value, TextExportMode.Value );

            fileBrowserControlNoLabel1.InitialPath( _optionen.DataStru().pfad4 );

            fileBrowserControlNoLabel1.Filters( Properties.Resources.XslxExportOptionsDialog_XslxExportOptionsDialog_xlsx_files____xlsx____xlsx );
            fileBrowserControlNoLabel1.DisableCheckFileExists();


            // The combo's items are exactly the dictionary keys, so any selectable EditValue is a
            // valid key for the lookup in FromUI.
            comboBoxEditExportMode.Properties.Items.Clear();
            comboBoxEditExportMode.Properties.Items.AddRange( _exportMode.Keys );
        }

        public XslxOptions XslxOptions
        {
            get => _xslxExportOptions;
            set
            {
                _xslxExportOptions = value;
                ToUI( _xslxExportOptions );
            }
        }

        private void ToUI( XslxOptions options )
        {
            if( options == null ) {
                return;
            }

            // This is a reverse lookup by value. If no entry matches, FirstOrDefault yields a
            // default pair whose Key is null, which leaves the combo empty, so ValidateUI will
            // demand a choice.
            comboBoxEditExportMode.EditValue = _exportMode.FirstOrDefault( x => x.Value == options?.TextExportMode ).Key;

            fileBrowserControlNoLabel1.InitialPath( options.File );
            checkEditOpenFile.Checked = options.OpenFile;
        }

        private XslxOptions FromUI()
        {
            _xslxExportOptions.OpenFile       = checkEditOpenFile.Checked;
            _xslxExportOptions.File           = fileBrowserControlNoLabel1.GetPath();
            // Relies on ValidateUI having already rejected a null EditValue, because a null key
            // makes the dictionary indexer throw.
            _xslxExportOptions.TextExportMode = _exportMode[comboBoxEditExportMode.EditValue as string];

            return _xslxExportOptions;
        }

        private bool ValidateUI()
        {
            // Errors from an earlier failed attempt are cleared first, so only the problems found
            // in this pass are shown.
            comboBoxEditExportMode.ErrorText     = null;
            fileBrowserControlNoLabel1.ErrorText = null;

            var result = true;

            if( comboBoxEditExportMode.EditValue == null ) {
                comboBoxEditExportMode.ErrorText = Properties.Resources.Bitte_ausfüllen;
                result                           = false;
            }

            if( string.IsNullOrWhiteSpace( fileBrowserControlNoLabel1.GetPath() ) ) {
                fileBrowserControlNoLabel1.ErrorText = Properties.Resources.Bitte_ausfüllen;
                result                               = false;
            }

            return result;
        }

        private void simpleButtonCancel_Click( object sender, EventArgs e )
        {
            DialogResult     = DialogResult.Cancel;
            _xslxExportOptions = null;
            Close();
        }

        private void simpleButtonOk_Click( object sender, EventArgs e )
        {
            if( !ValidateUI() ) {
                return;
            }

            DialogResult     = DialogResult.OK;
            _xslxExportOptions = FromUI();
        }
    }
}
