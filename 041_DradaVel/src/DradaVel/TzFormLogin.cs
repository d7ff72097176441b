/*
 * A login dialog collects server, user name, password and option checkboxes, copies them into the
 * client manager and drives its connect and login calls. Combo boxes, checkboxes and the password
 * box update each other through event handlers, and the shared locker suppresses those handlers
 * while code changes the controls itself. Login loops while the server answers with a redirect, or
 * after the user agrees to drop a session already held by the same user. When shown, the form can
 * retry Login until auto-login ends or its timeout passes.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics;
using IxtaVik;
using PelriDor;
using PelvaTor;
using System.Drawing;
using System.Runtime.InteropServices;

namespace DradaVel
{
	[ComVisible(false)]
	public partial class TzFormLogin : TzForm
	{
		private TzLabel lbl_Server;
		private TzLabel lbl_UserName;
		private TzLabel lbl_Password;
		private TzButton btn_OK;
		private TzButton btn_Cancel;
		private TzTextBox tb_Password;
		private StatusStrip statusStrip;
		private ToolStripStatusLabel toolStripStatusLabel;
		private ToolStripProgressBar toolStripProgressBar;
		private ComboBox cb_Servers;
		private ComboBox cb_Users;
		private bool isLogined;
		private TableLayoutPanel tl_Properties;
		private TzBaseClientManager manager;
		private TzCheckBox2 chb_SysLogin;
		private TzCheckBox2 chb_Password;
		private TzCheckBox2 chb_AutoLogin;
		private TzCheckBox2 chb_ClientSelectionOnLogin;
		private TzCheckBox2 chb_UseSSL;
		private TzToolStripButton tsi_SSL;
		private Size defSize;
		/// <summary>
		/// Written into the password box in place of a stored password, under the locker, so the
		/// text change does not clear the stored key.
		/// </summary>
		private const string PASSWORD = "PASSWORD"; // Placeholder, if user has already saved password.

		public bool isAutoLogin;

		public override bool IsConfigActive
		{
			get { return false; }
		}

		public bool IsLogined
		{
			get { return isLogined; }
			set { isLogined = value; }
		}

		/// <summary>
		/// Message boxes get this form as parent only while it is visible and not disposed;
		/// otherwise they are shown with a null owner.
		/// </summary>
		Form owner
		{
			get
			{
				if (Visible && !isDisposed)
					return this;

				return null;
			}
		}

		string message = string.Empty;
		/// <summary>
		/// The "browse" entry kept at the end of the server list; it is recognised by reference
		/// comparison.
		/// </summary>
		SpecialItem specItem = new SpecialItem();
		/// <summary>
		/// While locked, the handlers return early, so filling lists or setting text in code does
		/// not cascade into other handlers.
		/// </summary>
		TzEventLocker locker = new TzEventLocker(true);
		/// <summary>
		/// Failure codes in this list leave auto-login running, so Login returns quietly and the
		/// next attempt follows.
		/// </summary>
		List<TzCommandError> autoLoginAllowErrors = new List<TzCommandError>();

		/// <summary>
		/// Leaves manager null; btn_Cancel_Click checks for that case and just closes.
		/// </summary>
		protected TzFormLogin()
		{
		}

		public TzFormLogin(TzBaseClientManager manager)
			: base(false, true)
		{
			this.manager = manager;

			InitForm();
		}

		protected override void Localization()
		{
			base.Localization();

			Text = TzLocalization.CreateText(252000, "{0} - Login", manager.Settings.LoginApp);
			lbl_Server.TextID = 252001;
			lbl_UserName.TextID = 252002;
			lbl_Password.TextID = 252003;
			chb_Password.TextID = 252004;
			btn_OK.TextID = 252005;
			btn_Cancel.TextID = 252006;
			chb_AutoLogin.TextID = 252019;
			chb_UseSSL.TextID = 252015;
			chb_ClientSelectionOnLogin.TextID = 252017;
			chb_SysLogin.TextID = 281716;
		}

		protected override void ApplySchema()
		{
			base.ApplySchema();

			BackColor = UISchema.Current.BackgroundColor;

			// The labels are only recoloured once controls exist.
			if (Controls.Count > 0)
			{
				lbl_Server.BackColor = BackColor;
				lbl_UserName.BackColor = BackColor;
				lbl_Password.BackColor = BackColor;
			}
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);

			manager.ActiveForm = this;
			tb_Password.Focus();
			tb_Password.SelectAll();

			// Lets the form paint before the auto-login loop below blocks the UI thread.
			Application.DoEvents();
			TzUtils.SetForegroundWindow(this);

			// For example, an AutoLoginTimeout of 10 gives 10000 ms; Login is called repeatedly
			// until isAutoLogin turns false or this time has passed.
			int iTimeout = (int)TimeSpan.FromSeconds(manager.Settings.AutoLoginTimeout).TotalMilliseconds;
			Stopwatch sw = new Stopwatch();
			sw.Start();
			while (isAutoLogin)
			{
				Login();

				if (sw.ElapsedMilliseconds > iTimeout)
				{
					// After the timeout, the last failure message is shown only if no attempt
					// succeeded.
					if (!isLogined && !string.IsNullOrEmpty(message))
						ShowMessage();
					break;
				}
			}
		}

		protected override void OnDebugModeChanged()
		{
			base.OnDebugModeChanged();

			FillCheckboxes();
		}
		
		public void Login()
		{
			isLogined = false;

			try
			{
				if (Visible)
					toolStripProgressBar.Visible = true;

				// btn_OK carries DialogResult.OK from the designer, so this keeps the dialog open
				// unless a successful login sets OK again.
				DialogResult = DialogResult.None;
				btn_OK.Enabled = false;
				manager.AllowHandle(btn_OK);
				manager.AllowHandle(btn_Cancel);
				manager.IsSysLogin = chb_SysLogin.Checked;
				manager.ServerAddress = cb_Servers.Text.Trim();
				manager.LoginName = cb_Users.Text.Trim();
				// A password typed here is used only when no stored key exists and saving is off;
				// it is set again after the connection succeeds.
				if (string.IsNullOrEmpty(manager.PassKey) && !chb_Password.Checked)
					manager.Password = tb_Password.Text.Trim();
				manager.IsDropUser = false;
				manager.UseDefaults = !chb_ClientSelectionOnLogin.Checked;
				manager.SavePassword = chb_Password.Checked;
				manager.UseSSL = chb_UseSSL.Checked;
				manager.ClientSelectionOnLogin = chb_ClientSelectionOnLogin.Checked;
				manager.IsAutoLogin = chb_AutoLogin.Checked;

				bool redirect = false;
				bool failed = false;
				do
				{
					if (IsDisposed || manager.IsDisposed)
					{
						isAutoLogin = false;
						return;
					}

					redirect = false;
					manager.OnLogMessage("TzFormLogin.Login", string.Format("Connect to {0} ...", manager.ServerAddress));
					if (manager.Connect(out message))
					{
						manager.OnLogMessage("TzFormLogin.Login", "Connection: OK");
						// A typed address that is not in the list is added to its top after a
						// successful connect.
						if (cb_Servers.SelectedItem == null)
							cb_Servers.Items.Insert(0, manager.ServerAddress);

						manager.AllowHandle(btn_Cancel);

						manager.OnLogMessage("TzFormLogin.Login", string.Format("LoginName: {0}", manager.LoginName));
						manager.Password = tb_Password.Text.Trim();

						isLogined = manager.Login(out message);

						if (IsDisposed || manager.IsDisposed)
						{
							isAutoLogin = false;
							return;
						}

						// Login redirect
						if (manager.CmdError == TzCommandError.tzcmdLoginRedirect)
						{
							manager.OnLogMessage("TzFormLogin.Login", string.Format("Login: Redirect to '{0}", manager.ServerAddress));

							redirect = true;
						}
						else
						{
							isLogined = manager.IsLogined;
							manager.OnLogMessage("TzFormLogin.Login", string.Format("Login: {0}", isLogined ? "OK" : message));

							switch (manager.CmdError)
							{
								case TzCommandError.tzcmdLoginSameUser: // User move out
								{
									isAutoLogin = false;

									if (owner != null)
										TzUtils.SetForegroundWindow(owner);
										
									if (InvisibleForm.ShowMessage(owner, message + Environment.NewLine + 
										TzLocalization.CreateText(252013, "Drop user ?"),
										TzLocalization.CreateText(252012, "Login message"),
										MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
									{
										manager.IsDropUser = true;
										redirect = true;
										// In a do-while, continue jumps to the condition; redirect
										// is true, so the connect and login run again with
										// IsDropUser set.
										continue;
									}
									else
										failed = true;

									break;
								}
								case TzCommandError.tzcmdUpdateAvailable:
								{
									isAutoLogin = false;
									failed = true;

									manager.OnLogMessage("TzFormLogin.Login", "Update");
									// A successful update disconnects and exits the application;
									// the finally block still runs on return.
									if (manager.Update(message))
									{
										manager.OnLogMessage("TzFormLogin.Login", "Update OK");
										manager.Disconnect(false);
										manager.Exit();
										return;
									}
									else
										manager.OnLogMessage("TzFormLogin.Login", "Update Cancelled");

									break;
								}
							}

							if (isLogined)
							{
								isAutoLogin = false;
								DialogResult = DialogResult.OK;
							}
							else
							{
								manager.OnLogMessage("TzFormLogin.Login", "Disconnect");
								manager.Disconnect(false);
								// failed marks cases that already gave their own prompt, so no
								// second message box appears.
								if (!failed && !string.IsNullOrEmpty(message))
								{
									if (isAutoLogin)
									{
										if (autoLoginAllowErrors.Contains(manager.CmdError))
											return;
										
										isAutoLogin = false;
									}

									if (owner != null)
										TzUtils.SetForegroundWindow(owner);

									InvisibleForm.ShowMessage(owner, message, TzLocalization.CreateText(252012, "Login message"),
										MessageBoxButtons.OK, MessageBoxIcon.Information);
								}
							}
						}
					}
					else
					{
						manager.OnLogMessage("TzFormLogin.Login", string.Format("Connection: {0}", message));

						if (isAutoLogin && !autoLoginAllowErrors.Contains(manager.CmdError))
							isAutoLogin = false;

						if (isAutoLogin)
							return;

						if (owner != null)
							TzUtils.SetForegroundWindow(owner);

						ShowMessage();
					}
				} while (redirect);
			}
			finally
			{
				// Restores the OK button according to the server text, whatever path the login
				// took.
				btn_OK.Enabled = IsOkEnabled();
				if(Visible)
					toolStripProgressBar.Visible = false;
			}
		}

		void ShowMessage()
		{
			InvisibleForm.ShowMessage(owner, message, TzLocalization.CreateText(252007, "Obbenix Server not available"),
				MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		void ClearData()
		{
			manager.PassKey = string.Empty;
			chb_Password.Enabled = true;
		}

		bool IsOkEnabled()
		{
			// OK needs a non-blank server text that is not the browse entry.
			return !string.IsNullOrEmpty(cb_Servers.Text.Trim()) && cb_Servers.SelectedItem != specItem;
		}

		/// <summary>
		/// Rebuilds the option rows from the settings kind and shrinks the form by 20 pixels for
		/// each of the five designer rows left out.
		/// </summary>
		void FillCheckboxes()
		{
			tl_Properties.GrowStyle = TableLayoutPanelGrowStyle.AddRows;
			tl_Properties.Controls.Clear();
			tl_Properties.RowStyles.Clear();
			List<Control> checkBoxes = new List<Control>();
			checkBoxes.Add(chb_Password);
			if (manager.Settings.Type == SettingsKind.User)
			{
				checkBoxes.Add(chb_AutoLogin);
				checkBoxes.Add(chb_ClientSelectionOnLogin);
			}
			checkBoxes.Add(chb_UseSSL);
			if (manager.Settings.Type == SettingsKind.MES)
				checkBoxes.Add(chb_SysLogin);

			MinimumSize =
			Size = new Size(defSize.Width, defSize.Height - (5 - checkBoxes.Count) * 20);
			tl_Properties.RowCount = checkBoxes.Count;

			for (int i = 0; i < checkBoxes.Count; i++)
			{
				tl_Properties.RowStyles.Add(new RowStyle(SizeType.Percent, 100 / checkBoxes.Count));
				tl_Properties.Controls.Add(checkBoxes[i], 0, i);
			}

			// Fixed again so no further rows are added automatically.
			tl_Properties.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
		}

		void SLPProcessing()
		{
			// When the settings accept this server and user pair, the manager's SSL and
			// system-login values and its stored key are shown in the form.
			if (manager.Settings.UseSLP(cb_Servers.Text, cb_Users.Text))
			{
				chb_UseSSL.Checked = manager.UseSSL;
				chb_SysLogin.Checked = manager.IsSysLogin;

				locker.Lock();
				if (string.IsNullOrEmpty(manager.PassKey))
				{
					chb_Password.Checked = false;
					tb_Password.Text = "";
				}
				else
				{
					chb_Password.Checked = true;
					tb_Password.Text = PASSWORD;
				}
				locker.Unlock();
			}
			else
			{
				// Not under the locker, so tb_Password_TextChanged also clears the stored key.
				tb_Password.Text = "";
			}
		}

		void btn_OK_Click(object sender, EventArgs e)
		{
			isAutoLogin = false;

			if (!manager.IsProcessing)
				Login();
		}

		void btn_Cancel_Click(object sender, EventArgs e)
		{
			isAutoLogin = false;

			if (manager == null)
			{
				Close();
				return;
			}

			// Aborting keeps the dialog open; None overrides the designer's Cancel result on this
			// button.
			if (manager.IsProcessing || manager.IsConnecting)
			{
				manager.Abort(this, false);
				DialogResult = DialogResult.None;
			}
			else
			{
				manager.Disconnect(false);
				DialogResult = DialogResult.Cancel;
			}
		}

		private void chb_Password_CheckedChanged(object sender, EventArgs e)
		{
			if (locker.Locked)
				return;

			if (!chb_Password.Checked)
			{
				if (!string.IsNullOrEmpty(manager.Settings.PassKey))
					tb_Password.Text = "";
				ClearData();
			}
		}

		/// <summary>
		/// Choosing the browse entry opens the server dialog; choosing a server reloads its user
		/// names, and selecting index 0 after unlocking runs cb_Users_SelectedIndexChanged.
		/// </summary>
		private void cb_Servers_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (locker.Locked)
				return;

			if (cb_Servers.SelectedItem == specItem)
			{
				using (TzFormObbenixServers form = new TzFormObbenixServers(manager))
				{
					if (form.ShowDialog() == DialogResult.OK)
					{
						string[] recentServers = form.RecentServers;

						cb_Servers.Items.Clear();
						cb_Servers.Items.AddRange(recentServers);
						cb_Servers.Items.Add(specItem);

						cb_Servers.Text = form.Server;
					}
					else
					{
						// On cancel the selection moves off the browse entry to the first server,
						// or is cleared if only the browse entry is left.
						if (cb_Servers.Items.Count > 1)
							cb_Servers.SelectedIndex = 0;
						else
							cb_Servers.SelectedItem = null;
					}
				}
			}
			else
			{
				locker.Lock();
				cb_Users.Items.Clear();
				cb_Users.Items.AddRange(manager.Settings.GetLogins(cb_Servers.Text).ToArray());
				locker.Unlock();
				cb_Users.SelectedIndex = 0;
			}
		}

		private void cb_Servers_TextChanged(object sender, EventArgs e)
		{
			// Updated before the locker check, so the OK button follows code-made changes too.
			btn_OK.Enabled = IsOkEnabled();

			if (locker.Locked)
				return;

			// Runs while unlocked, so chb_Password_CheckedChanged clears the stored key for the
			// new server.
			chb_Password.Checked = false;

			locker.Lock();
			cb_Users.Items.Clear();
			cb_Users.Items.AddRange(manager.Settings.GetLogins(cb_Servers.Text).ToArray());
			// Selected while still locked, so only the SLPProcessing call below reacts to the new
			// user.
			cb_Users.SelectedIndex = 0;
			locker.Unlock();

			SLPProcessing();
		}

		private void cb_Users_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (locker.Locked)
				return;

			if (cb_Users.SelectedIndex >= 0)
				SLPProcessing();
		}

		private void cb_Users_TextChanged(object sender, EventArgs e)
		{
			if (locker.Locked)
				return;

			chb_Password.Checked = false;
			SLPProcessing();
		}

		private void tb_Password_TextChanged(object sender, EventArgs e)
		{
			if (locker.Locked)
				return;

			// Any typed change drops the stored key and lets the save-password box be used again.
			ClearData();
		}

		private void chb_UseSSL_CheckedChanged(object sender, EventArgs e)
		{
			tsi_SSL.Visible = chb_UseSSL.Checked;
		}

		private void tsi_SSL_Click(object sender, EventArgs e)
		{
			((ICertificateManager)new ClientCertificateManager(this)).SetCertificate(true, ref manager.Settings.CertThumbprint);
		}

		#region nested classes

		internal class SpecialItem
		{
			public override string ToString()
			{
				return TzLocalization.CreateText(252014, "<Browse for more...>");
			}
		}

		#endregion

		#region InitializeComponent

		/// <summary>
		/// Designer layout starts with all five option rows at 20% each; FillCheckboxes rebuilds
		/// them later.
		/// </summary>
		void InitializeComponent()
		{
			this.btn_OK = new PelriDor.TzButton();
			this.btn_Cancel = new PelriDor.TzButton();
			this.tb_Password = new PelriDor.TzTextBox();
			this.chb_Password = new PelriDor.TzCheckBox2();
			this.cb_Users = new System.Windows.Forms.ComboBox();
			this.lbl_Server = new PelriDor.TzLabel();
			this.lbl_UserName = new PelriDor.TzLabel();
			this.lbl_Password = new PelriDor.TzLabel();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.tsi_SSL = new PelriDor.TzToolStripButton();
			this.toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
			this.cb_Servers = new System.Windows.Forms.ComboBox();
			this.chb_AutoLogin = new PelriDor.TzCheckBox2();
			this.tl_Properties = new System.Windows.Forms.TableLayoutPanel();
			this.chb_SysLogin = new PelriDor.TzCheckBox2();
			this.chb_UseSSL = new PelriDor.TzCheckBox2();
			this.chb_ClientSelectionOnLogin = new PelriDor.TzCheckBox2();
			this.statusStrip.SuspendLayout();
			this.tl_Properties.SuspendLayout();
			this.SuspendLayout();
			// 
			// btn_OK
			// 
			this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btn_OK.BackColor = System.Drawing.SystemColors.Control;
			this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btn_OK.Enabled = false;
			this.btn_OK.Location = new System.Drawing.Point(28, 197);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Size = new System.Drawing.Size(112, 24);
			this.btn_OK.TabIndex = 7;
			this.btn_OK.Text = "OK";
			this.btn_OK.TextID = 0;
			this.btn_OK.TooltipText = "";
			this.btn_OK.UseVisualStyleBackColor = false;
			this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btn_Cancel.BackColor = System.Drawing.SystemColors.Control;
			this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Cancel.Location = new System.Drawing.Point(166, 197);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(112, 24);
			this.btn_Cancel.TabIndex = 8;
			this.btn_Cancel.Text = "Cancel";
			this.btn_Cancel.TextID = 0;
			this.btn_Cancel.TooltipText = "";
			this.btn_Cancel.UseVisualStyleBackColor = false;
			this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
			// 
			// tb_Password
			// 
			this.tb_Password.AllowPaste = true;
			this.tb_Password.Location = new System.Drawing.Point(156, 62);
			this.tb_Password.Name = "tb_Password";
			this.tb_Password.PasswordChar = '*';
			this.tb_Password.Size = new System.Drawing.Size(138, 20);
			this.tb_Password.TabIndex = 5;
			this.tb_Password.TextChanged += new System.EventHandler(this.tb_Password_TextChanged);
			// 
			// chb_Password
			// 
			this.chb_Password.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chb_Password.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chb_Password.Location = new System.Drawing.Point(0, 0);
			this.chb_Password.Margin = new System.Windows.Forms.Padding(0);
			this.chb_Password.Name = "chb_Password";
			this.chb_Password.Size = new System.Drawing.Size(256, 20);
			this.chb_Password.TabIndex = 0;
			this.chb_Password.TabStop = true;
			this.chb_Password.Text = "Save password";
			this.chb_Password.TextID = 0;
			this.chb_Password.CheckedChanged += new System.EventHandler(this.chb_Password_CheckedChanged);
			// 
			// cb_Users
			// 
			this.cb_Users.FormattingEnabled = true;
			this.cb_Users.Location = new System.Drawing.Point(156, 36);
			this.cb_Users.Name = "cb_Users";
			this.cb_Users.Size = new System.Drawing.Size(138, 21);
			this.cb_Users.TabIndex = 3;
			this.cb_Users.SelectedIndexChanged += new System.EventHandler(this.cb_Users_SelectedIndexChanged);
			this.cb_Users.TextChanged += new System.EventHandler(this.cb_Users_TextChanged);
			// 
			// lbl_Server
			// 
			this.lbl_Server.AutoEllipsis = true;
			this.lbl_Server.Location = new System.Drawing.Point(12, 9);
			this.lbl_Server.Name = "lbl_Server";
			this.lbl_Server.Size = new System.Drawing.Size(144, 21);
			this.lbl_Server.TabIndex = 0;
			this.lbl_Server.Text = "IP Address of Obbenix Server";
			this.lbl_Server.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl_Server.TextID = 0;
			this.lbl_Server.TooltipText = "";
			// 
			// lbl_UserName
			// 
			this.lbl_UserName.AutoEllipsis = true;
			this.lbl_UserName.Location = new System.Drawing.Point(12, 36);
			this.lbl_UserName.Name = "lbl_UserName";
			this.lbl_UserName.Size = new System.Drawing.Size(144, 21);
			this.lbl_UserName.TabIndex = 2;
			this.lbl_UserName.Text = "User Name";
			this.lbl_UserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl_UserName.TextID = 0;
			this.lbl_UserName.TooltipText = "";
			// 
			// lbl_Password
			// 
			this.lbl_Password.AutoEllipsis = true;
			this.lbl_Password.Location = new System.Drawing.Point(12, 62);
			this.lbl_Password.Name = "lbl_Password";
			this.lbl_Password.Size = new System.Drawing.Size(144, 20);
			this.lbl_Password.TabIndex = 4;
			this.lbl_Password.Text = "Password";
			this.lbl_Password.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl_Password.TextID = 0;
			this.lbl_Password.TooltipText = "";
			// 
			// statusStrip
			// 
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel,
            this.tsi_SSL,
            this.toolStripProgressBar});
			this.statusStrip.Location = new System.Drawing.Point(0, 224);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(314, 22);
			this.statusStrip.TabIndex = 9;
			this.statusStrip.Text = "statusStrip";
			// 
			// toolStripStatusLabel
			// 
			this.toolStripStatusLabel.Name = "toolStripStatusLabel";
			this.toolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
			// 
			// tsi_SSL
			// 
			this.tsi_SSL.Name = "tsi_SSL";
			this.tsi_SSL.Size = new System.Drawing.Size(86, 20);
			this.tsi_SSL.Text = "SSL Certificate";
			this.tsi_SSL.TextID = -1;
			this.tsi_SSL.Click += new System.EventHandler(this.tsi_SSL_Click);
			// 
			// toolStripProgressBar
			// 
			this.toolStripProgressBar.Name = "toolStripProgressBar";
			this.toolStripProgressBar.Overflow = System.Windows.Forms.ToolStripItemOverflow.Always;
			this.toolStripProgressBar.Size = new System.Drawing.Size(100, 16);
			this.toolStripProgressBar.Step = 1;
			this.toolStripProgressBar.Visible = false;
			// 
			// cb_Servers
			// 
			this.cb_Servers.FormattingEnabled = true;
			this.cb_Servers.Location = new System.Drawing.Point(156, 9);
			this.cb_Servers.Name = "cb_Servers";
			this.cb_Servers.Size = new System.Drawing.Size(138, 21);
			this.cb_Servers.TabIndex = 1;
			this.cb_Servers.SelectedIndexChanged += new System.EventHandler(this.cb_Servers_SelectedIndexChanged);
			this.cb_Servers.TextChanged += new System.EventHandler(this.cb_Servers_TextChanged);
			// 
			// chb_AutoLogin
			// 
			this.chb_AutoLogin.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chb_AutoLogin.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chb_AutoLogin.Location = new System.Drawing.Point(0, 20);
			this.chb_AutoLogin.Margin = new System.Windows.Forms.Padding(0);
			this.chb_AutoLogin.Name = "chb_AutoLogin";
			this.chb_AutoLogin.Size = new System.Drawing.Size(256, 20);
			this.chb_AutoLogin.TabIndex = 1;
			this.chb_AutoLogin.TabStop = true;
			this.chb_AutoLogin.Text = "Auto Login";
			this.chb_AutoLogin.TextID = 0;
			// 
			// tl_Properties
			// 
			this.tl_Properties.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tl_Properties.ColumnCount = 1;
			this.tl_Properties.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tl_Properties.Controls.Add(this.chb_SysLogin, 0, 4);
			this.tl_Properties.Controls.Add(this.chb_UseSSL, 0, 3);
			this.tl_Properties.Controls.Add(this.chb_ClientSelectionOnLogin, 0, 2);
			this.tl_Properties.Controls.Add(this.chb_AutoLogin, 0, 1);
			this.tl_Properties.Controls.Add(this.chb_Password, 0, 0);
			this.tl_Properties.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
			this.tl_Properties.Location = new System.Drawing.Point(28, 90);
			this.tl_Properties.Name = "tl_Properties";
			this.tl_Properties.RowCount = 5;
			this.tl_Properties.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tl_Properties.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tl_Properties.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tl_Properties.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tl_Properties.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tl_Properties.Size = new System.Drawing.Size(256, 100);
			this.tl_Properties.TabIndex = 6;
			this.tl_Properties.TabStop = true;
			// 
			// chb_SysLogin
			// 
			this.chb_SysLogin.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chb_SysLogin.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chb_SysLogin.Location = new System.Drawing.Point(0, 80);
			this.chb_SysLogin.Margin = new System.Windows.Forms.Padding(0);
			this.chb_SysLogin.Name = "chb_SysLogin";
			this.chb_SysLogin.Size = new System.Drawing.Size(256, 20);
			this.chb_SysLogin.TabIndex = 4;
			this.chb_SysLogin.TabStop = true;
			this.chb_SysLogin.Text = "System Login";
			this.chb_SysLogin.TextID = 0;
			// 
			// chb_UseSSL
			// 
			this.chb_UseSSL.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chb_UseSSL.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chb_UseSSL.Location = new System.Drawing.Point(0, 60);
			this.chb_UseSSL.Margin = new System.Windows.Forms.Padding(0);
			this.chb_UseSSL.Name = "chb_UseSSL";
			this.chb_UseSSL.Size = new System.Drawing.Size(256, 20);
			this.chb_UseSSL.TabIndex = 3;
			this.chb_UseSSL.TabStop = true;
			this.chb_UseSSL.Text = "Use SSL Connection";
			this.chb_UseSSL.TextID = 0;
			this.chb_UseSSL.CheckedChanged += new System.EventHandler(this.chb_UseSSL_CheckedChanged);
			// 
			// chb_ClientSelectionOnLogin
			// 
			this.chb_ClientSelectionOnLogin.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chb_ClientSelectionOnLogin.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chb_ClientSelectionOnLogin.Location = new System.Drawing.Point(0, 40);
			this.chb_ClientSelectionOnLogin.Margin = new System.Windows.Forms.Padding(0);
			this.chb_ClientSelectionOnLogin.Name = "chb_ClientSelectionOnLogin";
			this.chb_ClientSelectionOnLogin.Size = new System.Drawing.Size(256, 20);
			this.chb_ClientSelectionOnLogin.TabIndex = 2;
			this.chb_ClientSelectionOnLogin.TabStop = true;
			this.chb_ClientSelectionOnLogin.Text = "Client selection on Login";
			this.chb_ClientSelectionOnLogin.TextID = 0;
			// 
			// TzFormLogin
			// 
			this.AcceptButton = this.btn_OK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btn_Cancel;
			this.ClientSize = new System.Drawing.Size(314, 246);
			this.ControlBox = false;
			this.Controls.Add(this.tl_Properties);
			this.Controls.Add(this.lbl_UserName);
			this.Controls.Add(this.btn_OK);
			this.Controls.Add(this.statusStrip);
			this.Controls.Add(this.lbl_Server);
			this.Controls.Add(this.btn_Cancel);
			this.Controls.Add(this.tb_Password);
			this.Controls.Add(this.cb_Servers);
			this.Controls.Add(this.lbl_Password);
			this.Controls.Add(this.cb_Users);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(320, 184);
			this.Name = "TzFormLogin";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Login";
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.tl_Properties.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
