/*
 * Options page for the e-post delivery settings, kept in an injected configuration object rather
 * than in the OptionConfigModel passed to its overrides, which none of them reads. ToUI copies the
 * configuration into the editors, FromUI copies the editors back, ValidateUI checks the entries,
 * and SaveModel writes every configuration item through ConfigDao. The tenant list is fetched on
 * demand from the e-post service by a cancellable request, and the chosen tenant is kept in
 * _tenant. Delivery-channel tokens decide which of the onboarding and physical-delivery controls
 * are enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using NLog;
using Payroll.EPostService.API;
using Payroll.EPostService.Model;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Properties;
using SM2.BIZ.Service;
using Resources = SM2.Properties.Resources;

namespace SM2.Forms.Optionen
{
	internal class OptionenEPostForm : ModelControlBase<OptionConfigModel>
	{
		private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
		/// <summary>
		/// Dao, service and configuration are resolved from the Bootstrapper container when the
		/// control is constructed.
		/// </summary>
		private readonly ConfigDao _configDao = Bootstrapper.GetInstance<ConfigDao>();
		private readonly IEPostService _ePostService = Bootstrapper.GetInstance<IEPostService>();
		private readonly SM2.BIZ.Service.IEPostConfig _config = Bootstrapper.GetInstance<SM2.BIZ.Service.IEPostConfig>();
		/// <summary>
		/// Tenant currently selected in the lookup; null when nothing is selected, which FromUI
		/// passes on as null tenant and company fields.
		/// </summary>
		private Tenant _tenant;
		/// <summary>
		/// Non-null only while a tenant request is running; RefreshTenantsAsync uses this to tell a
		/// first click from a cancelling second click.
		/// </summary>
		private CancellationTokenSource _tenantsRefreshCancellationTokenSource;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.CheckEdit checkEditEPostActive;
		private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEditTenant;
		private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
		private DevExpress.XtraEditors.SimpleButton simpleButtonRefreshTenants;
		private DevExpress.XtraEditors.PanelControl panelControlContent;
		private DevExpress.XtraGrid.Columns.GridColumn colCompanyName;
		private DevExpress.XtraEditors.LabelControl labelControlAuth;
		private DevExpress.XtraEditors.TextEdit textEditPasswd;
		private DevExpress.XtraEditors.LabelControl labelControlPasswd;
		private DevExpress.XtraEditors.TextEdit textEditUser;
		private DevExpress.XtraEditors.LabelControl labelControlUser;
		private DevExpress.XtraEditors.LabelControl labelControlTenant;
		private DevExpress.XtraEditors.LabelControl labelControlZustellKanalTT;
		private DevExpress.XtraEditors.LabelControl labelControlDeliveryChannel;
		private DevExpress.XtraEditors.TokenEdit tokenEditDeliveryChannel;
		private DevExpress.XtraEditors.TextEdit textEditCostCenter;
		private DevExpress.XtraEditors.LabelControl labelControlCostCenter;
		private DevExpress.XtraEditors.LabelControl labelControlOptioons;
		private DevExpress.XtraEditors.LabelControl labelControlCostCenterTT;
		private DevExpress.XtraEditors.TextEdit textEditSendername;
		private DevExpress.XtraEditors.LabelControl labelControlSendername;
		private DevExpress.XtraEditors.CheckEdit checkEditForceOnboarding;
		private DevExpress.XtraEditors.CheckEdit checkEditDuplex;
		private DevExpress.XtraEditors.LabelControl labelControlPhysicalInfo;
		private DevExpress.XtraEditors.LabelControl labelControlEnvelopeSize;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditEnvelopeSize;
		private DevExpress.XtraEditors.LabelControl labelControlPostage;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPostage;
		private DevExpress.XtraEditors.LabelControl labelControlWindowLocation;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditWindowLocation;
		private DevExpress.XtraEditors.PanelControl panelControlPhysicalDelivery;

		public OptionenEPostForm()
		{
			InitializeComponent();
			// The button stays disabled until ToUI finds stored credentials.
			simpleButtonRefreshTenants.Enabled = false;
		}

		public override void ClearFocus()
		{
			panelControlContent.Focus();
		}

		public override void FromUI(OptionConfigModel model)
		{
			_config.IsActive = checkEditEPostActive.Checked;
			_config.Username = textEditUser.Text;
			_config.Password = textEditPasswd.Text;
			_config.TenantId = _tenant?.Tenant_id;
			_config.CompanyId = _tenant?.Company_id.ToString();
			_config.CompanyName = _tenant?.Company_name;
			// Each selected token's Value is stored as an int, in token order.
			_config.DeliveryChannelPreferences = tokenEditDeliveryChannel.GetTokenList().ToList().ConvertAll(x => (int) x.Value);
			_config.CostCenter = textEditCostCenter.Text;
			_config.Sendername = textEditSendername.Text;
			_config.ForcedOnboarding = checkEditForceOnboarding.Checked;
			_config.Duplex = checkEditDuplex.Checked;
			// Combo selections are stored as indices, so reordering the designer items changes the
			// meaning of saved values.
			_config.EnvelopeSize = comboBoxEditEnvelopeSize.SelectedIndex;
			_config.Postage = comboBoxEditPostage.SelectedIndex;
			_config.WindowLocation = comboBoxEditWindowLocation.SelectedIndex;
		}

		public override void ToUI(OptionConfigModel model)
		{
			checkEditEPostActive.Checked = _config.IsActive;
			// The handler is called directly so the content panel's visibility follows the stored
			// flag even when setting Checked raised no event; it also marks the page dirty.
			checkEditEPostActive_CheckedChanged(checkEditEPostActive, EventArgs.Empty);
			textEditUser.Text = _config.Username;
			textEditPasswd.Text = _config.Password;
			simpleButtonRefreshTenants.Enabled = _config.Username.IsNotNullOrEmpty() && _config.Password.IsNotNullOrEmpty();
			// A tenant is rebuilt only when all three stored fields are present; long.Parse throws
			// if the stored company id is not numeric.
			if (_config.TenantId.IsNotNullOrEmpty() && _config.CompanyId.IsNotNullOrEmpty() && _config.CompanyName.IsNotNullOrEmpty())
			{
				_tenant = new Tenant
				{
					Company_name = _config.CompanyName,
					Company_id = long.Parse(_config.CompanyId),
					Tenant_id = _config.TenantId
				};
				// A one-item data source lets the lookup show the saved tenant without a service
				// call.
				searchLookUpEditTenant.Properties.DataSource = _tenant.AsList();
				searchLookUpEditTenant.EditValue = _tenant;
			}

			foreach (var preferenceChannel in _config.DeliveryChannelPreferences)
			{
				tokenEditDeliveryChannel.SelectItem(preferenceChannel);
			}
			textEditCostCenter.Text = _config.CostCenter;
			textEditSendername.Text = _config.Sendername;
			checkEditForceOnboarding.Checked = _config.ForcedOnboarding;
			checkEditDuplex.Checked = _config.Duplex;
			comboBoxEditEnvelopeSize.SelectedIndex = _config.EnvelopeSize;
			comboBoxEditPostage.SelectedIndex = _config.Postage;
			comboBoxEditWindowLocation.SelectedIndex = _config.WindowLocation;
			// Needed here because the token change handler returns early while IsLoading is set.
			UpdateVisibility();
		}

		private void UpdateVisibility()
		{
			var selectedItems = tokenEditDeliveryChannel.SelectedItems;
			// Forced onboarding is only available with the digital channel, and the
			// physical-delivery panel only with the physical channel.
			checkEditForceOnboarding.Enabled = selectedItems.Any(x => (int) x.Value == (int) DeliveryChannelUsage.Digital);
			panelControlPhysicalDelivery.Enabled = selectedItems.Any(x => (int) x.Value == (int) DeliveryChannelUsage.Physical);
		}

		public override void SaveModel(OptionConfigModel model)
		{
			using (var session = new DevExpress.Xpo.Session())
			{
				// All items are written in one XPO session, which is disposed after the loop.
				foreach (var configItem in _config.Items)
				{
					_configDao.SetValue(configItem.Key, configItem.Value, session);
				}
			}
		}

		public override bool ValidateUI()
		{
			// Old error texts are cleared first so a passing check removes a stale message; an
			// inactive e-post setting always passes.
			textEditUser.ErrorText = null;
			textEditPasswd.ErrorText = null;
			searchLookUpEditTenant.ErrorText = null;
			tokenEditDeliveryChannel.ErrorText = null;
			if (!checkEditEPostActive.Checked)
			{
				return true;
			}

			bool valid = true;
			if (textEditUser.Text.IsNullOrEmpty())
			{
				textEditUser.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
				valid = false;
			}

			if (textEditPasswd.Text.IsNullOrEmpty())
			{
				textEditPasswd.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
				valid = false;
			}

			if (searchLookUpEditTenant.EditValue == null)
			{
				searchLookUpEditTenant.ErrorText = Resources.Allgemein_BitteAuswählen;
				valid = false;
			}

			// The delivery-channel check runs only after user, password and tenant all pass, so
			// its error never appears alongside theirs.
			if (!valid)
			{
				return false;
			}

			if (tokenEditDeliveryChannel.GetTokenList().Count == 0)
			{
				tokenEditDeliveryChannel.ErrorText = Resources.Allgemein_BitteAuswählen;
				valid = false;
			}

			return valid;
		}

		private void OptionenEmailServerForm_Load(object sender, EventArgs e)
		{
			var designMode = DesignMode;
		}

		private void checkEditEPostActive_CheckedChanged(object sender, EventArgs e)
		{
			panelControlContent.Visible = checkEditEPostActive.Checked;
			SetDirty();
		}

		private async void simpleButtonRefreshTenants_Click(object sender, EventArgs e)
		{
			// UIAsyncAction runs the refresh, shows any exception message as an error, and finally
			// re-enables the button and drops the token source.
			await new UIAsyncAction(FormUtils.MainForm, Resources.OptionenEPostForm_simpleButtonRefreshTenants_Click_Tenants_werden_aktualisiert)
					.BusinessAction(RefreshTenantsAsync)
					.ExceptionProcess((args, ex) => { NotificationHandler.ShowError(FormUtils.MainForm, ex.Message); })
					.FinallyProcess(args =>
					{
						simpleButtonRefreshTenants.Enabled = true;
						_tenantsRefreshCancellationTokenSource = null;
					})
					.ExecuteAsync();
		}

		private async Task<bool> RefreshTenantsAsync(UIAsyncActionArgs args)
		{
			// A click while a request is running cancels it instead of starting another; the
			// cancelled request then ends in the OperationCanceledException branch.
			if (_tenantsRefreshCancellationTokenSource != null)
			{
				simpleButtonRefreshTenants.Enabled = false;
				_tenantsRefreshCancellationTokenSource.Cancel();
				_tenantsRefreshCancellationTokenSource = null;
				return false;
			}

			// Typed credentials are copied only where the configuration holds none, so already
			// stored values take precedence for the request.
			if (_config.Username.IsNullOrEmpty())
			{
				_config.Username = textEditUser.Text;
			}

			if (_config.Password.IsNullOrEmpty())
			{
				_config.Password = textEditPasswd.Text;
			}

			// The service reads its credentials from this configuration, so it must be assigned
			// before the request.
			_ePostService.Configuration = _config;
			_tenantsRefreshCancellationTokenSource = new CancellationTokenSource();
			try
			{
				var tenants = await _ePostService.GetTenantsAsync(_tenantsRefreshCancellationTokenSource.Token);
				searchLookUpEdit1View.BeginUpdate();
				searchLookUpEditTenant.Properties.DataSource = tenants;
				searchLookUpEdit1View.EndUpdate();
				// Auto-selection happens only for a single returned tenant that differs from the
				// current one; for example, one tenant A with nothing selected makes A current and
				// marks the page dirty, while two tenants leave the choice to the user.
				if (tenants.Count == 1 && !tenants.First().Equals(_tenant))
				{
					_tenant = tenants.First();
					searchLookUpEditTenant.EditValue = _tenant;
					SetDirty();
				}

				return true;
			}
			catch (OperationCanceledException)
			{
				// Cancellation counts as a normal finish, so no error is shown for it.
				return true;
			}
		}

		private void searchLookUpEditTenant_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
		{
			if (e.Value is Tenant tenant)
			{
				// Edit values that are not Tenant objects keep their default text.
				e.DisplayText = tenant.Company_name;
			}
		}

		private void searchLookUpEditTenant_EditValueChanged(object sender, EventArgs e)
		{
			// The row object itself is taken, so _tenant becomes null when no row is selected.
			_tenant = this.searchLookUpEditTenant.GetSelectedDataRow() as Tenant;
		}

		private void tokenEditDeliveryChannel_SelectedItemsChanged(object sender, ListChangedEventArgs e)
		{
			// ToUI selects tokens one by one while loading; visibility is updated once at its end
			// instead.
			if (IsLoading)
			{
				return;
			}

			UpdateVisibility();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionenEPostForm));
			this.checkEditEPostActive = new DevExpress.XtraEditors.CheckEdit();
			this.searchLookUpEditTenant = new DevExpress.XtraEditors.SearchLookUpEdit();
			this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.simpleButtonRefreshTenants = new DevExpress.XtraEditors.SimpleButton();
			this.panelControlContent = new DevExpress.XtraEditors.PanelControl();
			this.panelControlPhysicalDelivery = new DevExpress.XtraEditors.PanelControl();
			this.labelControlPhysicalInfo = new DevExpress.XtraEditors.LabelControl();
			this.labelControlWindowLocation = new DevExpress.XtraEditors.LabelControl();
			this.checkEditDuplex = new DevExpress.XtraEditors.CheckEdit();
			this.comboBoxEditWindowLocation = new DevExpress.XtraEditors.ComboBoxEdit();
			this.comboBoxEditEnvelopeSize = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControlPostage = new DevExpress.XtraEditors.LabelControl();
			this.labelControlEnvelopeSize = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxEditPostage = new DevExpress.XtraEditors.ComboBoxEdit();
			this.checkEditForceOnboarding = new DevExpress.XtraEditors.CheckEdit();
			this.textEditSendername = new DevExpress.XtraEditors.TextEdit();
			this.labelControlSendername = new DevExpress.XtraEditors.LabelControl();
			this.labelControlCostCenterTT = new DevExpress.XtraEditors.LabelControl();
			this.textEditCostCenter = new DevExpress.XtraEditors.TextEdit();
			this.labelControlCostCenter = new DevExpress.XtraEditors.LabelControl();
			this.labelControlOptioons = new DevExpress.XtraEditors.LabelControl();
			this.tokenEditDeliveryChannel = new DevExpress.XtraEditors.TokenEdit();
			this.labelControlDeliveryChannel = new DevExpress.XtraEditors.LabelControl();
			this.labelControlZustellKanalTT = new DevExpress.XtraEditors.LabelControl();
			this.labelControlTenant = new DevExpress.XtraEditors.LabelControl();
			this.labelControlAuth = new DevExpress.XtraEditors.LabelControl();
			this.textEditPasswd = new DevExpress.XtraEditors.TextEdit();
			this.labelControlPasswd = new DevExpress.XtraEditors.LabelControl();
			this.textEditUser = new DevExpress.XtraEditors.TextEdit();
			this.labelControlUser = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.checkEditEPostActive.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditTenant.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).BeginInit();
			this.panelControlContent.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlPhysicalDelivery)).BeginInit();
			this.panelControlPhysicalDelivery.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditDuplex.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditWindowLocation.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditEnvelopeSize.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPostage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditForceOnboarding.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSendername.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditCostCenter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tokenEditDeliveryChannel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPasswd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditUser.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// checkEditEPostActive
			// 
			resources.ApplyResources(this.checkEditEPostActive, "checkEditEPostActive");
			this.checkEditEPostActive.Name = "checkEditEPostActive";
			this.checkEditEPostActive.Properties.AutoWidth = true;
			this.checkEditEPostActive.Properties.Caption = resources.GetString("checkEditEPostActive.Properties.Caption");
			this.checkEditEPostActive.CheckedChanged += new System.EventHandler(this.checkEditEPostActive_CheckedChanged);
			// 
			// searchLookUpEditTenant
			// 
			resources.ApplyResources(this.searchLookUpEditTenant, "searchLookUpEditTenant");
			this.searchLookUpEditTenant.Name = "searchLookUpEditTenant";
			this.searchLookUpEditTenant.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.searchLookUpEditTenant.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEditTenant.Properties.Buttons")))),});
			this.searchLookUpEditTenant.Properties.NullText = resources.GetString("searchLookUpEditTenant.Properties.NullText");
			this.searchLookUpEditTenant.Properties.PopupView = this.searchLookUpEdit1View;
			this.searchLookUpEditTenant.EditValueChanged += new System.EventHandler(this.searchLookUpEditTenant_EditValueChanged);
			this.searchLookUpEditTenant.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.searchLookUpEditTenant_CustomDisplayText);
			// 
			// searchLookUpEdit1View
			// 
			this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCompanyName});
			this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
			this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.searchLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
			this.searchLookUpEdit1View.OptionsView.ShowDetailButtons = false;
			this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			this.searchLookUpEdit1View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
			this.searchLookUpEdit1View.OptionsView.ShowIndicator = false;
			this.searchLookUpEdit1View.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
			// 
			// colCompanyName
			// 
			this.colCompanyName.FieldName = "Company_name";
			this.colCompanyName.Name = "colCompanyName";
			resources.ApplyResources(this.colCompanyName, "colCompanyName");
			// 
			// simpleButtonRefreshTenants
			// 
			this.simpleButtonRefreshTenants.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
			this.simpleButtonRefreshTenants.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRefreshTenants.ImageOptions.SvgImage")));
			this.simpleButtonRefreshTenants.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			resources.ApplyResources(this.simpleButtonRefreshTenants, "simpleButtonRefreshTenants");
			this.simpleButtonRefreshTenants.Name = "simpleButtonRefreshTenants";
			this.simpleButtonRefreshTenants.Click += new System.EventHandler(this.simpleButtonRefreshTenants_Click);
			// 
			// panelControlContent
			// 
			resources.ApplyResources(this.panelControlContent, "panelControlContent");
			this.panelControlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlContent.Controls.Add(this.panelControlPhysicalDelivery);
			this.panelControlContent.Controls.Add(this.checkEditForceOnboarding);
			this.panelControlContent.Controls.Add(this.textEditSendername);
			this.panelControlContent.Controls.Add(this.labelControlSendername);
			this.panelControlContent.Controls.Add(this.labelControlCostCenterTT);
			this.panelControlContent.Controls.Add(this.textEditCostCenter);
			this.panelControlContent.Controls.Add(this.labelControlCostCenter);
			this.panelControlContent.Controls.Add(this.labelControlOptioons);
			this.panelControlContent.Controls.Add(this.tokenEditDeliveryChannel);
			this.panelControlContent.Controls.Add(this.labelControlDeliveryChannel);
			this.panelControlContent.Controls.Add(this.labelControlZustellKanalTT);
			this.panelControlContent.Controls.Add(this.labelControlTenant);
			this.panelControlContent.Controls.Add(this.labelControlAuth);
			this.panelControlContent.Controls.Add(this.textEditPasswd);
			this.panelControlContent.Controls.Add(this.labelControlPasswd);
			this.panelControlContent.Controls.Add(this.textEditUser);
			this.panelControlContent.Controls.Add(this.labelControlUser);
			this.panelControlContent.Controls.Add(this.simpleButtonRefreshTenants);
			this.panelControlContent.Controls.Add(this.searchLookUpEditTenant);
			this.panelControlContent.Name = "panelControlContent";
			// 
			// panelControlPhysicalDelivery
			// 
			this.panelControlPhysicalDelivery.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlPhysicalDelivery.Controls.Add(this.labelControlPhysicalInfo);
			this.panelControlPhysicalDelivery.Controls.Add(this.labelControlWindowLocation);
			this.panelControlPhysicalDelivery.Controls.Add(this.checkEditDuplex);
			this.panelControlPhysicalDelivery.Controls.Add(this.comboBoxEditWindowLocation);
			this.panelControlPhysicalDelivery.Controls.Add(this.comboBoxEditEnvelopeSize);
			this.panelControlPhysicalDelivery.Controls.Add(this.labelControlPostage);
			this.panelControlPhysicalDelivery.Controls.Add(this.labelControlEnvelopeSize);
			this.panelControlPhysicalDelivery.Controls.Add(this.comboBoxEditPostage);
			resources.ApplyResources(this.panelControlPhysicalDelivery, "panelControlPhysicalDelivery");
			this.panelControlPhysicalDelivery.Name = "panelControlPhysicalDelivery";
			// 
			// labelControlPhysicalInfo
			// 
			this.labelControlPhysicalInfo.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlPhysicalInfo.Appearance.Font")));
			this.labelControlPhysicalInfo.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.labelControlPhysicalInfo, "labelControlPhysicalInfo");
			this.labelControlPhysicalInfo.Name = "labelControlPhysicalInfo";
			// 
			// labelControlWindowLocation
			// 
			resources.ApplyResources(this.labelControlWindowLocation, "labelControlWindowLocation");
			this.labelControlWindowLocation.Name = "labelControlWindowLocation";
			// 
			// checkEditDuplex
			// 
			resources.ApplyResources(this.checkEditDuplex, "checkEditDuplex");
			this.checkEditDuplex.Name = "checkEditDuplex";
			this.checkEditDuplex.Properties.AutoWidth = true;
			this.checkEditDuplex.Properties.Caption = resources.GetString("checkEditDuplex.Properties.Caption");
			// 
			// comboBoxEditWindowLocation
			// 
			resources.ApplyResources(this.comboBoxEditWindowLocation, "comboBoxEditWindowLocation");
			this.comboBoxEditWindowLocation.Name = "comboBoxEditWindowLocation";
			this.comboBoxEditWindowLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditWindowLocation.Properties.Buttons")))),});
			this.comboBoxEditWindowLocation.Properties.DropDownRows = 2;
			this.comboBoxEditWindowLocation.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditWindowLocation.Properties.Items"),
            resources.GetString("comboBoxEditWindowLocation.Properties.Items1")});
			// 
			// comboBoxEditEnvelopeSize
			// 
			resources.ApplyResources(this.comboBoxEditEnvelopeSize, "comboBoxEditEnvelopeSize");
			this.comboBoxEditEnvelopeSize.Name = "comboBoxEditEnvelopeSize";
			this.comboBoxEditEnvelopeSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditEnvelopeSize.Properties.Buttons")))),});
			this.comboBoxEditEnvelopeSize.Properties.DropDownRows = 4;
			this.comboBoxEditEnvelopeSize.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditEnvelopeSize.Properties.Items"),
            resources.GetString("comboBoxEditEnvelopeSize.Properties.Items1"),
            resources.GetString("comboBoxEditEnvelopeSize.Properties.Items2"),
            resources.GetString("comboBoxEditEnvelopeSize.Properties.Items3")});
			// 
			// labelControlPostage
			// 
			resources.ApplyResources(this.labelControlPostage, "labelControlPostage");
			this.labelControlPostage.Name = "labelControlPostage";
			// 
			// labelControlEnvelopeSize
			// 
			resources.ApplyResources(this.labelControlEnvelopeSize, "labelControlEnvelopeSize");
			this.labelControlEnvelopeSize.Name = "labelControlEnvelopeSize";
			// 
			// comboBoxEditPostage
			// 
			resources.ApplyResources(this.comboBoxEditPostage, "comboBoxEditPostage");
			this.comboBoxEditPostage.Name = "comboBoxEditPostage";
			this.comboBoxEditPostage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPostage.Properties.Buttons")))),});
			this.comboBoxEditPostage.Properties.DropDownRows = 4;
			this.comboBoxEditPostage.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditPostage.Properties.Items"),
            resources.GetString("comboBoxEditPostage.Properties.Items1"),
            resources.GetString("comboBoxEditPostage.Properties.Items2"),
            resources.GetString("comboBoxEditPostage.Properties.Items3"),
            resources.GetString("comboBoxEditPostage.Properties.Items4")});
			// 
			// checkEditForceOnboarding
			// 
			resources.ApplyResources(this.checkEditForceOnboarding, "checkEditForceOnboarding");
			this.checkEditForceOnboarding.Name = "checkEditForceOnboarding";
			this.checkEditForceOnboarding.Properties.AutoWidth = true;
			this.checkEditForceOnboarding.Properties.Caption = resources.GetString("checkEditForceOnboarding.Properties.Caption");
			// 
			// textEditSendername
			// 
			resources.ApplyResources(this.textEditSendername, "textEditSendername");
			this.textEditSendername.Name = "textEditSendername";
			// 
			// labelControlSendername
			// 
			resources.ApplyResources(this.labelControlSendername, "labelControlSendername");
			this.labelControlSendername.Name = "labelControlSendername";
			// 
			// labelControlCostCenterTT
			// 
			this.labelControlCostCenterTT.Appearance.Options.UseImage = true;
			this.labelControlCostCenterTT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlCostCenterTT.ImageOptions.SvgImage")));
			this.labelControlCostCenterTT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			resources.ApplyResources(this.labelControlCostCenterTT, "labelControlCostCenterTT");
			this.labelControlCostCenterTT.Name = "labelControlCostCenterTT";
			// 
			// textEditCostCenter
			// 
			resources.ApplyResources(this.textEditCostCenter, "textEditCostCenter");
			this.textEditCostCenter.Name = "textEditCostCenter";
			// 
			// labelControlCostCenter
			// 
			resources.ApplyResources(this.labelControlCostCenter, "labelControlCostCenter");
			this.labelControlCostCenter.Name = "labelControlCostCenter";
			// 
			// labelControlOptioons
			// 
			this.labelControlOptioons.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlOptioons.Appearance.Font")));
			this.labelControlOptioons.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.labelControlOptioons, "labelControlOptioons");
			this.labelControlOptioons.Name = "labelControlOptioons";
			// 
			// tokenEditDeliveryChannel
			// 
			resources.ApplyResources(this.tokenEditDeliveryChannel, "tokenEditDeliveryChannel");
			this.tokenEditDeliveryChannel.Name = "tokenEditDeliveryChannel";
			this.tokenEditDeliveryChannel.Properties.DropDownRowCount = 3;
			this.tokenEditDeliveryChannel.Properties.Separators.AddRange(new string[] {
            "DIGITAL,",
            "MAIL,",
            "PHYSICAL"});
			this.tokenEditDeliveryChannel.Properties.Tokens.AddRange(new DevExpress.XtraEditors.TokenEditToken[] {
            new DevExpress.XtraEditors.TokenEditToken("DIGITAL", 0),
            new DevExpress.XtraEditors.TokenEditToken("MAIL", 5),
            new DevExpress.XtraEditors.TokenEditToken("PHYSICAL", 1)});
			this.tokenEditDeliveryChannel.SelectedItemsChanged += new System.ComponentModel.ListChangedEventHandler(this.tokenEditDeliveryChannel_SelectedItemsChanged);
			// 
			// labelControlDeliveryChannel
			// 
			this.labelControlDeliveryChannel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlDeliveryChannel.Appearance.Font")));
			this.labelControlDeliveryChannel.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.labelControlDeliveryChannel, "labelControlDeliveryChannel");
			this.labelControlDeliveryChannel.Name = "labelControlDeliveryChannel";
			// 
			// labelControlZustellKanalTT
			// 
			this.labelControlZustellKanalTT.Appearance.Options.UseImage = true;
			this.labelControlZustellKanalTT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlZustellKanalTT.ImageOptions.SvgImage")));
			this.labelControlZustellKanalTT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			resources.ApplyResources(this.labelControlZustellKanalTT, "labelControlZustellKanalTT");
			this.labelControlZustellKanalTT.Name = "labelControlZustellKanalTT";
			// 
			// labelControlTenant
			// 
			resources.ApplyResources(this.labelControlTenant, "labelControlTenant");
			this.labelControlTenant.Name = "labelControlTenant";
			// 
			// labelControlAuth
			// 
			this.labelControlAuth.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlAuth.Appearance.Font")));
			this.labelControlAuth.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.labelControlAuth, "labelControlAuth");
			this.labelControlAuth.Name = "labelControlAuth";
			// 
			// textEditPasswd
			// 
			resources.ApplyResources(this.textEditPasswd, "textEditPasswd");
			this.textEditPasswd.Name = "textEditPasswd";
			this.textEditPasswd.Properties.UseSystemPasswordChar = true;
			// 
			// labelControlPasswd
			// 
			resources.ApplyResources(this.labelControlPasswd, "labelControlPasswd");
			this.labelControlPasswd.Name = "labelControlPasswd";
			// 
			// textEditUser
			// 
			resources.ApplyResources(this.textEditUser, "textEditUser");
			this.textEditUser.Name = "textEditUser";
			// 
			// labelControlUser
			// 
			resources.ApplyResources(this.labelControlUser, "labelControlUser");
			this.labelControlUser.Name = "labelControlUser";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelControlContent);
			this.Controls.Add(this.checkEditEPostActive);
			this.Name = "OptionenEPostForm";
			this.Load += new System.EventHandler(this.OptionenEmailServerForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.checkEditEPostActive.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditTenant.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).EndInit();
			this.panelControlContent.ResumeLayout(false);
			this.panelControlContent.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlPhysicalDelivery)).EndInit();
			this.panelControlPhysicalDelivery.ResumeLayout(false);
			this.panelControlPhysicalDelivery.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditDuplex.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditWindowLocation.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditEnvelopeSize.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPostage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditForceOnboarding.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSendername.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditCostCenter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tokenEditDeliveryChannel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPasswd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditUser.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
