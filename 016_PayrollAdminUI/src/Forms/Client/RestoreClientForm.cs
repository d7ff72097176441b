/*
 * Shows a dialog that collects a backup file path for restoring one client's database. Setting
 * Client looks up that client's database server through the injected service and fills both
 * labels. Each file selection is stored in FileToRestore and toggles the OK button. OK closes with
 * DialogResult.OK only if the browser accepts the file, after which the caller can read
 * FileToRestore and Server.
 */
using System;
using System.Windows.Forms;
using Commons;
using DevExpress.XtraEditors;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Properties;
namespace PayrollAdminUI.Forms.Client
{
	public class RestoreClientForm : XtraForm
	{
		private IClient _client;

		private System.ComponentModel.IContainer components;

		private CommonsUI.UserControls.FileBrowserControlNoLabel fileBrowser;

		private LabelControl labelControlFileChoose;

		private LabelControl labelControlClientName;

		private SimpleButton simpleButtonCancel;

		private SimpleButton simpleButtonOk;

		private LabelControl labelControlServer;

		private readonly IDbServerService _serverService = Bootstrapper.GetInstance<IDbServerService>();

		public string FileToRestore { get; private set; }

		public Commons.API.Model.IDbServer Server { get; private set; }

		public IClient Client
		{
			get
			{
				return _client;
			}
			set
			{
				_client = value;
				// Looked up on every assignment, so Server always belongs to the current client.
				Server = _serverService.Get(_client.DbServer);


				labelControlClientName.Text = string.Format(PayrollAdminUI.Properties.Resources.RestoreClientForm_Client_Mandant___0_, _client?.Name);
				labelControlServer.Text = string.Format(PayrollAdminUI.Properties.Resources.RestoreClientForm_Client__Datenbank___0___1_, _client?.Catalog, Server?.Name);
			}
		}

		public RestoreClientForm()
		{
			InitializeComponent();
			// Stays disabled until FileSelected receives a non-empty path.
			simpleButtonOk.Enabled = false;
			fileBrowser.DontValidateOnFocusLost();
			fileBrowser.SelectionChanged += FileSelected;
		}

		private void FileSelected(object sender, GenericEventArgs<string> e)
		{
			FileToRestore = e.Data;
			// An emptied selection disables OK again, so a blank path cannot be confirmed.
			simpleButtonOk.Enabled = e.Data.IsNotNullOrEmpty();
		}

		private void simpleButtonOk_Click(object sender, EventArgs e)
		{
			// Having a non-empty path does not guarantee the browser accepts it; if it refuses,
			// the dialog stays open.
			if (!ValidateUI())
			{
				return;
			}

			DialogResult = DialogResult.OK;
			Close();
		}

		private void simpleButtonCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void RestoreClientForm_Load(object sender, EventArgs e)
		{
			// Applies the file filter only at run time, not in the designer.
			if (DesignMode)
			{
				return;
			}

			fileBrowser.Filters(PayrollAdminUI.Properties.Resources.RestoreClientForm_RestoreClientForm_Load_Datenbanksicherungsdatei___bak____bak_Alle_Dateien__________);
		}

		private bool ValidateUI()
		{
			return fileBrowser.IsValid();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestoreClientForm));
			fileBrowser = new CommonsUI.UserControls.FileBrowserControlNoLabel();
			labelControlFileChoose = new LabelControl();
			labelControlClientName = new LabelControl();
			simpleButtonCancel = new SimpleButton();
			simpleButtonOk = new SimpleButton();
			labelControlServer = new LabelControl();
			SuspendLayout();
			// 
			// fileBrowser
			// 
			resources.ApplyResources(fileBrowser, "fileBrowser");
			fileBrowser.ErrorText = "";
			fileBrowser.Name = "fileBrowser";
			// 
			// labelControlFileChoose
			// 
			resources.ApplyResources(labelControlFileChoose, "labelControlFileChoose");
			labelControlFileChoose.Name = "labelControlFileChoose";
			// 
			// labelControlClientName
			// 
			resources.ApplyResources(labelControlClientName, "labelControlClientName");
			labelControlClientName.Name = "labelControlClientName";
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
			// labelControlServer
			// 
			resources.ApplyResources(labelControlServer, "labelControlServer");
			labelControlServer.Name = "labelControlServer";
			// 
			// RestoreClientForm
			// 
			AcceptButton = simpleButtonOk;
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = simpleButtonCancel;
			Controls.Add(simpleButtonOk);
			Controls.Add(simpleButtonCancel);
			Controls.Add(labelControlClientName);
			Controls.Add(labelControlServer);
			Controls.Add(labelControlFileChoose);
			Controls.Add(fileBrowser);
			FormBorderStyle = FormBorderStyle.SizableToolWindow;
			IconOptions.ShowIcon = false;
			Name = "RestoreClientForm";
			Load += RestoreClientForm_Load;
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
