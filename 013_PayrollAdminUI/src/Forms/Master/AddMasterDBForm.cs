/*
 * Asks for a SQL server name and decides whether the master database there can be used as it is or
 * must be created. The OK handler validates the input and builds a connection string from the
 * server text plus the fixed login, password and database of the MasterDB config. It then awaits a
 * background connection check while a marquee bar runs. If the check fails, the user is asked
 * whether to go on, and agreeing marks the result for creation. The caller reads MasterDB and
 * CreateNewMasterDB after the form closes.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CommonsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using static PayrollAdminBIZ.API.Config;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Properties;

namespace PayrollAdminUI.Forms.Master
{
    public class AddMasterDBForm : XtraForm
    {
        private IContainer components;
        private LabelControl labelControlServer;
        private TextEdit textEditServer;
        private SimpleButton simpleButtonCancel;
        private SimpleButton simpleButtonOk;
        private MarqueeProgressBarControl marqueeProgressBarControl1;

        // Services
        private readonly IConnectionService _connectionService = Bootstrapper.GetInstance<IConnectionService>();

        public AddMasterDBForm()
        {
            InitializeComponent();
            // disable progress bar
            marqueeProgressBarControl1.Visible = false;
            marqueeProgressBarControl1.Properties.Stopped = true;
        }

        /// <summary>
        /// Chosen server name. It is null after Cancel, after an empty entry and after the user
        /// declines the question; it is set only on the path that reaches Close in the OK handler.
        /// </summary>
        public string MasterDB { get; private set; }

        /// <summary>
        /// True when the connection check failed and the user still confirmed, false when the check
        /// succeeded; meaningful only when MasterDB is not null.
        /// </summary>
        public bool CreateNewMasterDB { get; private set; }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            MasterDB = null;
            Close();
        }

        private async void simpleButtonOk_Click(object sender, EventArgs e)
        {
            // Reset first so that any early return leaves no server name from an earlier click.
            MasterDB = null;

            #region >> Check insert data

            if (!ValidateUI())
            {
                return;
            }

            string connSting = new SqlConnectionStringBuilder
            {
                DataSource = textEditServer.Text,
                UserID = PayrollAdminBIZ.API.Config.MasterDB.Login,
                Password = PayrollAdminBIZ.API.Config.MasterDB.PWD,
                InitialCatalog = PayrollAdminBIZ.API.Config.MasterDB.Database,
            }.ConnectionString;

            if (!await VerifyConnection(connSting))
            {
                if (XtraMessageBox.Show(Resources.Datenbank_ist_ungültig_oder_Master_Datenbank_ist_nicht_vorhanden,
                        Resources.Master_Datenbank, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) !=
                    DialogResult.OK)
                {
                    return;
                }

                CreateNewMasterDB = true;
            }
            else
            {
                CreateNewMasterDB = false;
            }

            MasterDB = textEditServer.Text;
            Close();

            #endregion
        }

        private async Task<bool> VerifyConnection(string connection)
        {
            // start progress bar
            marqueeProgressBarControl1.Visible = true;
            marqueeProgressBarControl1.Properties.Stopped = false;

            bool statusOk = false;
            // The check runs on a pool thread, and statusOk is read only after the awaited
            // continuation has finished. The awaited task is the continuation, which runs for any
            // outcome, so an exception from the check is not rethrown here and statusOk then stays
            // false.
            await Task.Run(() =>
                {

                    statusOk = _connectionService.VerifyConnection(connection, out _);
                })
                .ContinueWith(
                    t =>
                    {
                        // stop progress circle
                        marqueeProgressBarControl1.Properties.Stopped = true;
                        // Runs on the UI thread through the scheduler passed below, because the
                        // progress bar may only be touched from the thread that created it.
                        marqueeProgressBarControl1.Visible = false;
                    }
                    , TaskScheduler.FromCurrentSynchronizationContext()); // wichtig, um im UI Thread auszuf

            return statusOk;
        }

        private bool ValidateUI()
        {
            // Clears an earlier error mark so that a corrected entry no longer shows it.
            textEditServer.ErrorText = null;

            // Only emptiness is checked; a server name of spaces passes.
            if (!string.IsNullOrEmpty(textEditServer.Text))
            {
                return true;
            }

            textEditServer.ErrorText = Resources.Bitte_ausfüllen;
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Texts, positions and sizes come from the form's resources through ApplyResources. Cancel
        /// is both the CancelButton and a DialogResult.Cancel button, and OK is the AcceptButton,
        /// so Esc and Enter reach the two handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AddMasterDBForm));
            labelControlServer = new LabelControl();
            textEditServer = new TextEdit();
            simpleButtonCancel = new SimpleButton();
            simpleButtonOk = new SimpleButton();
            marqueeProgressBarControl1 = new MarqueeProgressBarControl();
            ((ISupportInitialize)textEditServer.Properties).BeginInit();
            ((ISupportInitialize)marqueeProgressBarControl1.Properties).BeginInit();
            SuspendLayout();
            // 
            // labelControlServer
            // 
            resources.ApplyResources(labelControlServer, "labelControlServer");
            labelControlServer.Name = "labelControlServer";
            // 
            // textEditServer
            // 
            resources.ApplyResources(textEditServer, "textEditServer");
            textEditServer.Name = "textEditServer";
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(simpleButtonCancel, "simpleButtonCancel");
            simpleButtonCancel.DialogResult = DialogResult.Cancel;
            simpleButtonCancel.Name = "simpleButtonCancel";
            simpleButtonCancel.Click += simpleButtonCancel_Click;
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(simpleButtonOk, "simpleButtonOk");
            simpleButtonOk.Name = "simpleButtonOk";
            simpleButtonOk.Click += simpleButtonOk_Click;
            // 
            // marqueeProgressBarControl1
            // 
            resources.ApplyResources(marqueeProgressBarControl1, "marqueeProgressBarControl1");
            marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            marqueeProgressBarControl1.Properties.Appearance.BackColor = (Color)resources.GetObject("marqueeProgressBarControl1.Properties.Appearance.BackColor");
            marqueeProgressBarControl1.Properties.BorderStyle = BorderStyles.HotFlat;
            marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 50;
            marqueeProgressBarControl1.Properties.ProgressViewStyle = ProgressViewStyle.Broken;
            // 
            // AddMasterDBForm
            // 
            AcceptButton = simpleButtonOk;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = simpleButtonCancel;
            Controls.Add(textEditServer);
            Controls.Add(simpleButtonOk);
            Controls.Add(simpleButtonCancel);
            Controls.Add(labelControlServer);
            Controls.Add(marqueeProgressBarControl1);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Name = "AddMasterDBForm";
            ShowIcon = false;
            ((ISupportInitialize)textEditServer.Properties).EndInit();
            ((ISupportInitialize)marqueeProgressBarControl1.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
