/*
 * Lets the user switch to a client, either by picking one from a lookup filled with the logged-in
 * user's clients or by choosing an entry from a last-used list. Callers set it up by chaining
 * ChangeClientAction and AppCtx before the form loads, because the Load handler hands the stored
 * action to a ClientSelectorController and reads the context's credentials. Each load path closes
 * the dialog only when the controller reports success. The refresh button swaps the lookup
 * contents for a name-sorted list from the user role service.
 */
using DevExpress.XtraEditors;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using SM2.BIZ;
using SM2.BIZ.Model.Xml;
using SM2.Properties;
using System;
using System.Linq;
using System.Windows.Forms;

namespace SM2.Dialogs
{
    public class ClientChangeDialog : DevExpress.XtraEditors.XtraForm
    {
        private Action<IClient> _changeClientAction;
        private ClientAppCtx _appctx;
        private Controllers.ClientSelectorController _clientSelectorController;
        private readonly CommonsUI.Controllers.MouseScrollController _mouseController;

        private readonly IUserContextService _userContextService = Bootstrapper.GetInstance<IUserContextService>();
        private readonly IUserRoleClientService _userRoleClientService = Bootstrapper.GetInstance<IUserRoleClientService>();
        private readonly IDbServerService _dbServerService = Bootstrapper.GetInstance<IDbServerService>();

        public ClientChangeDialog()
        {
            InitializeComponent();
            _mouseController = new CommonsUI.Controllers.MouseScrollController(this);
        }

        /// <summary>
        /// Stores the callback and returns the dialog for chaining; it only takes effect if set
        /// before Load, where it is passed to the controller once.
        /// </summary>
        public ClientChangeDialog ChangeClientAction(Action<IClient> action)
        {
            _changeClientAction = action;

            return this;
        }

        /// <summary>
        /// Must be set to a non-null context before Load, since UpdateLastUsedItems reads its
        /// Credentials.
        /// </summary>
        public ClientChangeDialog AppCtx(ClientAppCtx appctx)
        {
            _appctx = appctx;

            return this;
        }

        private void ClientChangeDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            // The controller is built here rather than in the constructor because the action is
            // only supplied after construction.
            _clientSelectorController = new Controllers.ClientSelectorController(searchLookUpEditMandant, _changeClientAction);

            UpdateClients();
            UpdateLastUsedItems();
        }
        
        private void UpdateClients()
        {
            // Initial list comes from the user's auth context, not from the role service used by
            // the refresh button.
            var userAuthContext = _userContextService.Get(SessionManager.Current.LoggedInUser.User);
            _clientSelectorController.UseClients(userAuthContext.Clients);
        }

        private void UpdateLastUsedItems()
        {
            // Without credentials the last-used list is hidden and no load action is attached to
            // it.
            if (_appctx.Credentials == null)
            {
                lastUsedItemsControl1.Visible = false;
                return;
            }

            lastUsedItemsControl1.Credentials = _appctx.Credentials;
            lastUsedItemsControl1.LoadClientAction((LastUsedClient client) =>
            {
                // Entries keep the server as a key, so it is resolved first and then matched by
                // catalog and server id against the logged-in user's clients.
                var dbserver = _dbServerService.Get(client.DBServer);

                var c = SessionManager.Current.LoggedInUser.Clients.FirstOrDefault(x => x.Catalog == client.Catalog && x.DbServer == dbserver?.Id);

                // Mandant ist noch vorhanden
                if (c != null)
                {
                    // The dialog stays open if the controller fails to load the matched client.
                    if (_clientSelectorController.LoadClient(c))
                    {
                        Close();
                    }
                }

                // existiert nicht mehr
                else
                {
                    // The entry no longer matches any client, so the user may remove it; answering
                    // No keeps it.
                    if (XtraMessageBox.Show(string.Format(Resources.MainForm_UpdateLastUsedItems_Mandant___0___1___wurde_nicht_gefunden__möchten_Sie_den_Eintrag_löschen_, client.Name, dbserver?.Name), string.Empty
                        , MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        lastUsedItemsControl1.Delete(client);
                    }
                }
            });
        }

        private void simpleButtonAktualisierung_Click(object sender, EventArgs e)
        {
            // Takes the keys of the role service result and orders them by Name before replacing
            // the lookup contents.
            var clients = _userRoleClientService.Get(SessionManager.Current.LoggedInUser.User)
                .Select(x => x.Key).OrderBy(x => x.Name).ToList();

            _clientSelectorController.UseClients(clients);
        }

        private void ClientChangeDialog_Shown(object sender, EventArgs e)
        {
            searchLookUpEditMandant.Focus();
        }

        /// <summary>
        /// Pressing Enter on the focused load button behaves like clicking it.
        /// </summary>
        private void simpleButtonLoadClient_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && _clientSelectorController.LoadClient())
            {
                Close();
            }
        }

        private void simpleButtonLoadClient_Click(object sender, EventArgs e)
        {
            if (_clientSelectorController.LoadClient())
            {
                Close();
            }
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Also sets CancelButton to the cancel button, so Escape closes the form through the same
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientChangeDialog));
            this.lastUsedItemsControl1 = new SM2.UserControls.LastUsedItemsControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAktualisierung = new DevExpress.XtraEditors.SimpleButton();
            this.searchLookUpEditMandant = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButtonLoadClient = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditMandant.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lastUsedItemsControl1
            // 
            resources.ApplyResources(this.lastUsedItemsControl1, "lastUsedItemsControl1");
            this.lastUsedItemsControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lastUsedItemsControl1.Appearance.Options.UseBackColor = true;
            this.lastUsedItemsControl1.Name = "lastUsedItemsControl1";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonAktualisierung
            // 
            resources.ApplyResources(this.simpleButtonAktualisierung, "simpleButtonAktualisierung");
            this.simpleButtonAktualisierung.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonAktualisierung.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonAktualisierung.ImageOptions.SvgImage")));
            this.simpleButtonAktualisierung.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonAktualisierung.Name = "simpleButtonAktualisierung";
            this.simpleButtonAktualisierung.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButtonAktualisierung.Click += new System.EventHandler(this.simpleButtonAktualisierung_Click);
            // 
            // searchLookUpEditMandant
            // 
            resources.ApplyResources(this.searchLookUpEditMandant, "searchLookUpEditMandant");
            this.searchLookUpEditMandant.Name = "searchLookUpEditMandant";
            this.searchLookUpEditMandant.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEditMandant.Properties.Buttons"))))});
            this.searchLookUpEditMandant.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("searchLookUpEditMandant.Properties.Columns"), resources.GetString("searchLookUpEditMandant.Properties.Columns1"), ((int)(resources.GetObject("searchLookUpEditMandant.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("searchLookUpEditMandant.Properties.Columns3"))), resources.GetString("searchLookUpEditMandant.Properties.Columns4"), ((bool)(resources.GetObject("searchLookUpEditMandant.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("searchLookUpEditMandant.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("searchLookUpEditMandant.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("searchLookUpEditMandant.Properties.Columns8"))))});
            this.searchLookUpEditMandant.Properties.DisplayMember = "Name";
            this.searchLookUpEditMandant.Properties.NullText = resources.GetString("searchLookUpEditMandant.Properties.NullText");
            this.searchLookUpEditMandant.Properties.NullValuePrompt = resources.GetString("searchLookUpEditMandant.Properties.NullValuePrompt");
            this.searchLookUpEditMandant.Properties.ShowHeader = false;
            this.searchLookUpEditMandant.Properties.ShowLines = false;
            this.searchLookUpEditMandant.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // simpleButtonLoadClient
            // 
            resources.ApplyResources(this.simpleButtonLoadClient, "simpleButtonLoadClient");
            this.simpleButtonLoadClient.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonLoadClient.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonLoadClient.ImageOptions.SvgImage")));
            this.simpleButtonLoadClient.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonLoadClient.Name = "simpleButtonLoadClient";
            this.simpleButtonLoadClient.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButtonLoadClient.Click += new System.EventHandler(this.simpleButtonLoadClient_Click);
            this.simpleButtonLoadClient.KeyDown += new System.Windows.Forms.KeyEventHandler(this.simpleButtonLoadClient_KeyDown);
            // 
            // ClientChangeDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.simpleButtonLoadClient);
            this.Controls.Add(this.simpleButtonAktualisierung);
            this.Controls.Add(this.searchLookUpEditMandant);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.lastUsedItemsControl1);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "ClientChangeDialog";
            this.Load += new System.EventHandler(this.ClientChangeDialog_Load);
            this.Shown += new System.EventHandler(this.ClientChangeDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditMandant.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SM2.UserControls.LastUsedItemsControl lastUsedItemsControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAktualisierung;
        /// <summary>
        /// Despite its name this is a plain LookUpEdit showing the Name member.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit searchLookUpEditMandant;
        private DevExpress.XtraEditors.SimpleButton simpleButtonLoadClient;
    }
}
