/*
 * Edits the Value text of a single configuration item in a memo. Setting Model copies the value
 * into the memo. Reading Model writes the memo text back into that same item and returns it. OK
 * closes with DialogResult.OK, while Cancel sets DialogResult.Cancel and drops the item.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NLog;
using PayrollAdminBIZ.API.Model;

namespace PayrollAdminUI.Forms.Params
{
    public partial class ParamEditForm : XtraForm
    {
        /// <summary>
        /// Edits are written into this instance, the one passed in, so the caller's object changes
        /// when Model is read.
        /// </summary>
        private IConfigItem _configItem;

        public ParamEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be set before it is read, because both directions dereference the stored item.
        /// </summary>
        public IConfigItem Model
        {
            get
            {
                FromUI();

                return _configItem;
            }
            set
            {
                Logger.Debug(string.Format("Setting IConfigItem {0}", value));
                _configItem = value;

                ToUI();
            }
        }
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private void FromUI()
        {
            Logger.Debug("FromUI..");

            _configItem.Value = memoEditValue.Text;
        }

        private void ToUI()
        {
            Logger.Debug("ToUI..");

            memoEditValue.Text = _configItem.Value;
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            // Dropped so that the item is no longer held once the dialog is cancelled.
            _configItem = null;

            Close();
        }


    }
}
