/*
 * Base form for helper screens that keeps a read-only transfer flag and passes the session's login
 * name to SetLoginname, which receives null when no session or user exists.
 */
using System.Windows.Forms;

using CommonsUI;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.Properties;

namespace SM2.HelpTables
{
    public partial class XtraFormGeneral : PersistedForm
    {
        protected readonly bool _bUebertragen;

        public XtraFormGeneral(bool bUebertragen)
        {
            // This constructor sets the login name before InitializeComponent, and the
            // parameterless one sets it after.
            _bUebertragen = bUebertragen;
            SetLoginname(SessionManager.Current?.LoggedInUser?.Loginname);
            InitializeComponent();
        }

        public XtraFormGeneral()
        {
            InitializeComponent();
            SetLoginname(SessionManager.Current?.LoggedInUser?.Loginname);
        }

        protected bool BUebertragen => _bUebertragen;

        private void XtraFormGeneral_FormClosed(object sender,
            FormClosedEventArgs e)
        {
        }
    }
}
