/*
 * Lets the user pick the active ELM transmitter, shows its URL and certificates, and tests the
 * connection to it. ToUI loads the transmitter list into the lookup and preselects the provider's
 * active transmitter if that transmitter is in the list. Picking a row stores it in _transmitter,
 * refreshes the read-only fields and marks the page dirty. SaveModel then writes that
 * transmitter's Config as the active configuration. The check button runs a ping and an
 * interoperability request on a background task, writes progress lines into memoEditMeldung and
 * puts a success or error icon on the button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CommonsUI;
using DevExpress.XtraGrid.Views.Grid;
using NLog;
using Payroll.Brirelio.Common;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.Transmitter;
using SM2.BIZ;
using SM2.BIZ.Elm;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;



namespace SM2.Forms.Optionen
{
	internal class OptionenElmForm : ModelControlBase<OptionConfigModel>
	{
		private static readonly NLog.ILogger Logger = LogManager.GetCurrentClassLogger();
		private readonly ELMConfig _elmConfigDao = Bootstrapper.GetInstance<ELMConfig>();
		private readonly ElmTransmitterProvider _elmTransmitterProvider = Bootstrapper.GetInstance<ElmTransmitterProvider>();
		private BrirelioTransmitter20200220 _transmitter;
		/// <summary>
		/// Formats a certificate as "Subject - Thumbprint" and gives an empty string for null, so a
		/// transmitter without a certificate shows blank fields.
		/// </summary>
		private readonly Func<System.Security.Cryptography.X509Certificates.X509Certificate2, string> _certRenderer = (cert => cert == null ? string.Empty : cert.Subject + " - " + cert.Thumbprint);


		public OptionenElmForm()
		{
			InitializeComponent();

			// No result icon is shown until a connection check has run.
			simpleButtonCheckConnection.ImageOptions.SvgImage = null;
		}

		public override void SaveModel(OptionConfigModel model)
		{
			// The model argument is ignored; only the transmitter selected in the lookup is
			// persisted.
			_elmConfigDao.SetTransmitterConfigActive(_transmitter.Config);
		}

		public override void ClearFocus()
		{
			gridLookUpEditElmServer.Focus();
		}

		public override void ToUI(OptionConfigModel model)
		{
			var transmitters = GetTransmitters();
			gridLookUpEditElmServerView.BeginUpdate();
			// Clearing the data source first makes the lookup rebind even when the same list
			// instance is assigned again.
			gridLookUpEditElmServer.Properties.DataSource = null;
			gridLookUpEditElmServer.Properties.DataSource = transmitters;
			gridLookUpEditElmServerView.EndUpdate();

			var active = _elmTransmitterProvider.GetActive();
			// If the active transmitter was filtered out by GetTransmitters, or is missing from
			// the list, nothing is preselected and _transmitter becomes null.
			_transmitter = transmitters.Contains(active) ? active : null;
			gridLookUpEditElmServer.EditValue = _transmitter;
			memoEditClientThumb.Text = _certRenderer(_transmitter?.ClientCertificate);
			memoEditServiceThumb.Text = _certRenderer(_transmitter?.ServerCertificate);
		}

		private List<BrirelioTransmitter20200220> GetTransmitters()
		{
			// The "DebugModeOn" property is read only when the parameter exists and converts to
			// false; if the parameter is absent, debug mode stays off. Convert.ToBoolean accepts
			// values such as "true" or "False".
			var debugModeOn = false;
			if (FormUtils.MainForm.AppContext.Parameters.TryGetValue("DebugModeOn", out var debugModeOnParameter))
			{
				debugModeOn = Convert.ToBoolean(debugModeOnParameter);
				if (!debugModeOn && FormUtils.MainForm.AppContext.Properties.TryGetValue("DebugModeOn", out var debugModeOnProperty))
				{
					debugModeOn = Convert.ToBoolean(debugModeOnProperty);
				}
			}

			var transmitters = _elmTransmitterProvider.GetElmTransmitters();
			// Outside debug mode only transmitters whose Config.Typ is 1 are offered; in debug
			// mode every transmitter is returned unfiltered.
			if (!debugModeOn)
			{
				return transmitters.Where(x => 1 == x.Config.Typ).ToList();
			}
			return transmitters;
		}



		private void simpleButtonCheckConnection_Click(object sender, EventArgs e)
		{
			new UIAction(FormUtils.MainForm, Resources.OptionenElmForm_simpleButtonCheckConnection_Click_ELM_Verbindung_wird_geprüft, args =>
			{
				memoEditMeldung.Text = null;
				memoEditMeldung.Update();
				IProgress<string> progress = new Progress<string>(text =>
				{
					memoEditMeldung.Text += Environment.NewLine;
					memoEditMeldung.Text += text;
					memoEditMeldung.Update();
				});

				bool pingState = false;
				bool interopState = false;
				// The interoperability check runs even when the ping fails, so both sets of
				// messages are reported. Any exception becomes a "Fehler:" line and a false
				// result.
				var task = Task.Run(() =>
				{
					try
					{
						pingState = SendPingRequest(progress);
						interopState = SendCheckInteropRequest(progress);
						return pingState & interopState;
					}
					catch (Exception exception)
					{
						progress.Report(Resources.Fehler + ":" + exception.Message);
						return false;
					}
				});

				// Waits at most five seconds. Nothing cancels the task, so on timeout it keeps
				// running in the background while the button already shows the error icon.
				task.Wait(TimeSpan.FromSeconds(5));
				if (task.IsCompleted)
				{
					simpleButtonCheckConnection.ImageOptions.SvgImage = task.Result ? Properties.Resources.Completed : Properties.Resources.ErrorBadge;
				}
				else
				{
					progress.Report(Resources.OptionenElmForm_simpleButtonCheckConnection_Click_Fehler__Zeitüberschreitung_der_Verbindung);
					simpleButtonCheckConnection.ImageOptions.SvgImage = Properties.Resources.ErrorBadge;
				}
			}).Execute();
		}

		private bool SendPingRequest(IProgress<string> progress)
		{
			var request = new Payroll.Brirelio.Model.PingRequest
			{
				UserAgent = Utils20200220.CreateUserAgent(),
				MonitoringID = "obbenix",
				SystemDateTime = DateTime.Now
			};

			progress.Report(Resources.OptionenElmForm_SendPingRequest_Pinging_ELM_Server__);
			var response = _transmitter.Ping(request);
			if (response == null)
			{
				progress.Report(string.Format(Resources.OptionenELM_CheckConnection_Keine_Antwort_from__0_, "Brirelio Server"));
				return false;
			}

			// Clock drift is the server time minus the request time, in minutes, and is accepted
			// from -1 to 3 inclusive. For example, a server 2.5 minutes ahead passes, while 4
			// minutes ahead or 1.5 minutes behind fails.
			var totalMinutes = response.SystemDateTime.Subtract(request.SystemDateTime).TotalMinutes;
			if (totalMinutes > 3 || totalMinutes < -1)
			{
				progress.Report(string.Format(Resources.OptionenELM_CheckConnection_Verbindung_ok__server_system_time___0__dd_MM_yyyy_HH_mm_ss_, totalMinutes));
				return false;
			}

			progress.Report(Resources.OptionenElmForm_CheckELMServer_ELM_Server_Verbindung_erfolgreich);
			return true;
		}

		private bool SendCheckInteropRequest(IProgress<string> progress)
		{
			// Sends an upper-case accented string and two decimal operands. The server is expected
			// to echo the string in lower case and return the sum 999000000010.50 and the
			// difference 998999999989.50.
			var request = new Payroll.Brirelio.Model.CheckInteroperabilityRequest(Utils20200220.CreateUserAgent(), "ÄËÖÜÁÉÓÚÀÈÒÙÂÊÔÛ", 999000000000.00m, 10.50m, DateTime.Now, "obbenix");

			progress.Report(Resources.OptionenElmForm_SendCheckInteropRequest_Sending_interoperabilty_request_to__ELM_Server__);
			var response = _transmitter.CheckInteroperability(request);
			if (response == null)
			{
				progress.Report(Resources.OptionenElmForm_CheckInteroperability_Keine_Antwort_vom_transmitter);
				return false;
			}

			var succeeded = true;
			if (!response.UmlautStringIsCorrect)
			{
				progress.Report(Resources.UmlautStringIsNotCorrect);
				succeeded = false;
			}

			if (!response.FirstOperandIsCorrect)
			{
				progress.Report(Resources.FirstOperandIsNotCorrect);
				succeeded = false;
			}

			// ToLower uses the current culture to build the expected echo of the sent string.
			if (!"ÄËÖÜÁÉÓÚÀÈÒÙÂÊÔÛ".ToLower().Equals(response.UmlautString))
			{
				progress.Report(Resources.ReceivedUmlautStringIsNotCorrect);
				succeeded = false;
			}

			if (response.AdditionResult != 999000000000.00m + 10.50m)
			{
				progress.Report(Resources.AdditionResultIsNotCorrect);
				succeeded = false;
			}

			if (response.SubtractionResult != 999000000000.00m - 10.50m)
			{
				progress.Report(Resources.SubtractionResultIsNotCorrect);
				succeeded = false;
			}

			// Every failed content check is reported before returning, and the time check runs
			// only when all of them passed.
			if (!succeeded)
			{
				return false;
            }

			// Unlike the ping check, drift here is measured against the local time after the
			// response arrives, using the same -1 to 3 minute window.
			var totalMinutes = response.SystemDateTime.Subtract(DateTime.Now).TotalMinutes;
			if (totalMinutes > 3 || totalMinutes < -1)
			{
				progress.Report(string.Format(Resources.XtraFormELM_checkInteroperability_Click_Bitte_prüfen_Sie_Ihre_Systemzeit__Es_wurde_eine_Differenz_von__0__Minuten_festgestellt_, totalMinutes));
				return false;
			}

			// Formats an empty string into the message's placeholder.
			var optionalInformation = string.Empty;
			progress.Report(string.Format(Resources.CheckInteroperabilityErfolgreichDurchgeführt, optionalInformation));
			return true;
		}

		private void gridLookUpEditElmServer_EditValueChanged(object sender, EventArgs e)
		{
			// Values that do not resolve to a transmitter row are ignored, so _transmitter keeps
			// the previous selection.
			if (!(gridLookUpEditElmServer.GetSelectedDataRow() is BrirelioTransmitter20200220 selector))
			{
				return;
			}

            _transmitter = selector;
			memoEditServerUrl.Text = selector.Config.Url;
			memoEditClientThumb.Text = _certRenderer?.Invoke(selector.Config.ClientCertificate);
			memoEditServiceThumb.Text = _certRenderer?.Invoke(selector.Config.ServiceCertificate);
			SetDirty();
		}

		private void gridLookUpEditElmServer_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
		{
			// Shows the transmitter's Config.Name in the edit box; any other value keeps its
			// default text.
			if (!(e.Value is BrirelioTransmitter20200220 selector))
			{
				return;
			}

			e.DisplayText = selector.Config.Name;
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
		/// Builds the controls. The single popup column binds to the nested path "Config.Name", so
		/// the list shows transmitter names while EditValue holds the transmitter object.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionenElmForm));
			this.memoEditServiceThumb = new DevExpress.XtraEditors.MemoEdit();
			this.memoEditClientThumb = new DevExpress.XtraEditors.MemoEdit();
			this.labelControlServer = new DevExpress.XtraEditors.LabelControl();
			this.memoEditMeldung = new DevExpress.XtraEditors.MemoEdit();
			this.simpleButtonCheckConnection = new DevExpress.XtraEditors.SimpleButton();
			this.labelControlServiceCert = new DevExpress.XtraEditors.LabelControl();
			this.labelControlClientCert = new DevExpress.XtraEditors.LabelControl();
			this.memoEditServerUrl = new DevExpress.XtraEditors.MemoEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.gridLookUpEditElmServer = new DevExpress.XtraEditors.GridLookUpEdit();
			this.gridLookUpEditElmServerView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.memoEditServiceThumb.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEditClientThumb.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEditMeldung.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEditServerUrl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditElmServer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditElmServerView)).BeginInit();
			this.SuspendLayout();
			// 
			// memoEditServiceThumb
			// 
			resources.ApplyResources(this.memoEditServiceThumb, "memoEditServiceThumb");
			this.memoEditServiceThumb.Name = "memoEditServiceThumb";
			this.memoEditServiceThumb.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
			this.memoEditServiceThumb.Properties.Appearance.Options.UseBackColor = true;
			this.memoEditServiceThumb.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.memoEditServiceThumb.Properties.Padding = new System.Windows.Forms.Padding(3);
			this.memoEditServiceThumb.Properties.ReadOnly = true;
			// 
			// memoEditClientThumb
			// 
			resources.ApplyResources(this.memoEditClientThumb, "memoEditClientThumb");
			this.memoEditClientThumb.Name = "memoEditClientThumb";
			this.memoEditClientThumb.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
			this.memoEditClientThumb.Properties.Appearance.Options.UseBackColor = true;
			this.memoEditClientThumb.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.memoEditClientThumb.Properties.Padding = new System.Windows.Forms.Padding(3);
			this.memoEditClientThumb.Properties.ReadOnly = true;
			// 
			// labelControlServer
			// 
			resources.ApplyResources(this.labelControlServer, "labelControlServer");
			this.labelControlServer.Name = "labelControlServer";
			// 
			// memoEditMeldung
			// 
			resources.ApplyResources(this.memoEditMeldung, "memoEditMeldung");
			this.memoEditMeldung.Name = "memoEditMeldung";
			this.memoEditMeldung.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
			this.memoEditMeldung.Properties.Appearance.Options.UseBackColor = true;
			this.memoEditMeldung.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.memoEditMeldung.Properties.ReadOnly = true;
			// 
			// simpleButtonCheckConnection
			// 
			this.simpleButtonCheckConnection.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
			this.simpleButtonCheckConnection.ImageOptions.ImageToTextIndent = 10;
			this.simpleButtonCheckConnection.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			resources.ApplyResources(this.simpleButtonCheckConnection, "simpleButtonCheckConnection");
			this.simpleButtonCheckConnection.Name = "simpleButtonCheckConnection";
			this.simpleButtonCheckConnection.Click += new System.EventHandler(this.simpleButtonCheckConnection_Click);
			// 
			// labelControlServiceCert
			// 
			resources.ApplyResources(this.labelControlServiceCert, "labelControlServiceCert");
			this.labelControlServiceCert.Name = "labelControlServiceCert";
			// 
			// labelControlClientCert
			// 
			resources.ApplyResources(this.labelControlClientCert, "labelControlClientCert");
			this.labelControlClientCert.Name = "labelControlClientCert";
			// 
			// memoEditServerUrl
			// 
			resources.ApplyResources(this.memoEditServerUrl, "memoEditServerUrl");
			this.memoEditServerUrl.Name = "memoEditServerUrl";
			this.memoEditServerUrl.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
			this.memoEditServerUrl.Properties.Appearance.Options.UseBackColor = true;
			this.memoEditServerUrl.Properties.Appearance.Options.UseTextOptions = true;
			this.memoEditServerUrl.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.memoEditServerUrl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.memoEditServerUrl.Properties.Padding = new System.Windows.Forms.Padding(3);
			this.memoEditServerUrl.Properties.ReadOnly = true;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
			this.labelControl1.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// gridLookUpEditElmServer
			// 
			resources.ApplyResources(this.gridLookUpEditElmServer, "gridLookUpEditElmServer");
			this.gridLookUpEditElmServer.Name = "gridLookUpEditElmServer";
			this.gridLookUpEditElmServer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("gridLookUpEditElmServer.Properties.Buttons"))))});
			this.gridLookUpEditElmServer.Properties.NullText = resources.GetString("gridLookUpEditElmServer.Properties.NullText");
			this.gridLookUpEditElmServer.Properties.PopupView = this.gridLookUpEditElmServerView;
			this.gridLookUpEditElmServer.EditValueChanged += new System.EventHandler(this.gridLookUpEditElmServer_EditValueChanged);
			this.gridLookUpEditElmServer.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.gridLookUpEditElmServer_CustomDisplayText);
			// 
			// gridLookUpEditElmServerView
			// 
			this.gridLookUpEditElmServerView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.gridColumnName});
			this.gridLookUpEditElmServerView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridLookUpEditElmServerView.Name = "gridLookUpEditElmServerView";
			this.gridLookUpEditElmServerView.OptionsBehavior.Editable = false;
			this.gridLookUpEditElmServerView.OptionsBehavior.ReadOnly = true;
			this.gridLookUpEditElmServerView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridLookUpEditElmServerView.OptionsView.ShowColumnHeaders = false;
			this.gridLookUpEditElmServerView.OptionsView.ShowGroupPanel = false;
			this.gridLookUpEditElmServerView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			this.gridLookUpEditElmServerView.OptionsView.ShowIndicator = false;
			this.gridLookUpEditElmServerView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
			// 
			// gridColumnName
			// 
			resources.ApplyResources(this.gridColumnName, "gridColumnName");
			this.gridColumnName.FieldName = "Config.Name";
			this.gridColumnName.Name = "gridColumnName";
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
			this.labelControl2.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.labelControl2, "labelControl2");
			this.labelControl2.Name = "labelControl2";
			// 
			// OptionenElmForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.memoEditServerUrl);
			this.Controls.Add(this.labelControlServer);
			this.Controls.Add(this.gridLookUpEditElmServer);
			this.Controls.Add(this.labelControlServiceCert);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.memoEditServiceThumb);
			this.Controls.Add(this.labelControlClientCert);
			this.Controls.Add(this.memoEditMeldung);
			this.Controls.Add(this.memoEditClientThumb);
			this.Controls.Add(this.simpleButtonCheckConnection);
			this.Name = "OptionenElmForm";
			((System.ComponentModel.ISupportInitialize)(this.memoEditServiceThumb.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEditClientThumb.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEditMeldung.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEditServerUrl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditElmServer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditElmServerView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.MemoEdit memoEditServiceThumb;
		private DevExpress.XtraEditors.MemoEdit memoEditClientThumb;
		private DevExpress.XtraEditors.LabelControl labelControlServer;
		private DevExpress.XtraEditors.MemoEdit memoEditMeldung;
		private DevExpress.XtraEditors.SimpleButton simpleButtonCheckConnection;
		private DevExpress.XtraEditors.LabelControl labelControlServiceCert;
		private DevExpress.XtraEditors.LabelControl labelControlClientCert;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditElmServer;
		private GridView gridLookUpEditElmServerView;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
		private DevExpress.XtraEditors.MemoEdit memoEditServerUrl;
		private DevExpress.XtraEditors.LabelControl labelControl2;
	}
}
