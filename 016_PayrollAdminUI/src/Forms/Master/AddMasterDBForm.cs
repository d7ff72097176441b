/*
 * Checks whether a named server hosts the master database and hands the server name back to the
 * caller. Clicking OK validates the field, then builds a connection string from the typed server
 * and the login, password and database held in the master database configuration. It tests that
 * connection on a worker thread while a marquee bar runs. If the test fails, the user is asked
 * whether to continue. On confirmation the dialog closes with MasterDB set and CreateNewMasterDB
 * showing whether the database still has to be created.
 */
using System;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;

namespace PayrollAdminUI.Forms.Master
{
    public partial class AddMasterDBForm : XtraForm
    {
        private readonly IConnectionService _connectionService = Bootstrapper.GetInstance<IConnectionService>();

        public AddMasterDBForm()
        {
            InitializeComponent();
            // The bar stays hidden and stopped until VerifyConnection runs, and it is hidden again
            // afterwards.
            marqueeProgressBarControl1.Visible = false;
            marqueeProgressBarControl1.Properties.Stopped = true;
        }

        /// <summary>
        /// Holds the typed server only after OK succeeds; Cancel, a failed validation or a declined
        /// prompt leave it null.
        /// </summary>
        public string MasterDB { get; private set; }
        /// <summary>
        /// True when the connection test failed and the user confirmed the prompt; false when the
        /// test passed.
        /// </summary>
        public bool CreateNewMasterDB { get; private set; }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            MasterDB = null;
            Close();
        }

        private async void simpleButtonOk_Click(object sender, EventArgs e)
        {
            // Cleared first so that every early return below leaves it null.
            MasterDB = null;

            if (!ValidateUI())
                return;

            // Only the server comes from the form. For example, typing "SQL01" yields a connection
            // to "SQL01" using the configured login, password and catalog.
            var connection = new SqlConnectionStringBuilder
                             {
                                 DataSource = textEditServer.Text, 
                                 UserID = PayrollAdminBIZ.API.Config.MasterDB.Login, 
                                 Password = PayrollAdminBIZ.API.Config.MasterDB.PWD,
                                 InitialCatalog = PayrollAdminBIZ.API.Config.MasterDB.Database
                             }.ConnectionString;

            // Awaited, so the message loop keeps running and the marquee animates during the test.
            if (!await VerifyConnection(connection))
            {
                if (XtraMessageBox.Show(Properties.Resources.Datenbank_ist_ungültig_oder_Master_Datenbank_ist_nicht_vorhanden,
                    Properties.Resources.Master_Datenbank, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) !=
                    DialogResult.OK)
                    return;

                CreateNewMasterDB = true;
            }
            else
                CreateNewMasterDB = false;

            MasterDB = textEditServer.Text;
            Close();
        }

        /// <summary>
        /// Must be called on the UI thread, because the continuation is scheduled on the current
        /// synchronization context so it can touch the progress bar.
        /// </summary>
        private async Task<bool> VerifyConnection(string connection)
        {
            marqueeProgressBarControl1.Visible = true;
            marqueeProgressBarControl1.Properties.Stopped = false;

            // Written by the worker lambda and read after the await. If the service throws, the
            // continuation still runs, so the result stays false.
            var statusOk = false;
            await Task.Run(() =>
                           {
                               string dbServer;
                               // The server text returned through the out parameter is not used
                               // here.
                               statusOk = _connectionService.VerifyConnection(connection, out dbServer);
                           }).ContinueWith(t =>
                                           {
                                               marqueeProgressBarControl1.Properties.Stopped = true;
                                               marqueeProgressBarControl1.Visible = false;
                                           }, TaskScheduler.FromCurrentSynchronizationContext());
            return statusOk;
        }

        private bool ValidateUI()
        {
            // Cleared before the check so a corrected field loses its old error marker.
            textEditServer.ErrorText = null;

            // Any non-empty text passes, including whitespace only.
            if (!string.IsNullOrEmpty(textEditServer.Text)) return true;
            textEditServer.ErrorText = Properties.Resources.Bitte_ausfüllen;
            return false;
        }
    }
}
