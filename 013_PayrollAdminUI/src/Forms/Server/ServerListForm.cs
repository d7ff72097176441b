/*
 * Shows the configured database servers in a grid and lets the user add, edit, delete and
 * connection-check them. The grid is bound to an in-memory BindingList. RefreshDatasource refills
 * that list from the server service when the grid loads and after every save or delete. Edit,
 * delete and verify each run inside a UIAction tied to the main view. Verification stores each
 * server's result in its Check value, which the status editor shows as an icon, and combines all
 * results into the verify button's icon.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Commons.API.Model;
using Commons.API.Service;
using CommonsUI;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraDialogs;
using NLog;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Properties;

namespace PayrollAdminUI.Forms.Server
{
    public partial class ServerListForm : XtraForm
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        private readonly IDbServerService _serverInfoService = Bootstrapper.GetInstance<IDbServerService>();
        /// <summary>
        /// Holds the rows the grid displays; RefreshDatasource rebuilds it from the service each
        /// time rather than patching single rows.
        /// </summary>
        private readonly BindingList<IDbServer> _serverList;
        private readonly IClientService _clientService = Bootstrapper.GetInstance<IClientService>();
        private readonly IUserRoleClientService _userRoleClientService = Bootstrapper.GetInstance<IUserRoleClientService>();
        private readonly IConnectionService _connectionService = Bootstrapper.GetInstance<IConnectionService>();

        public ServerListForm()
        {
            InitializeComponent();
            _serverList = new BindingList<IDbServer>
            {
                AllowEdit = true,
                AllowNew = true,
                AllowRemove = true,
            };
            // Replaces the designer's binding to serverInfoBindingSource, so the grid shows
            // _serverList.
            gridControl.DataSource = _serverList;
            InitStatusImages();
        }

        private void InitStatusImages()
        {
            var coll = new ImageCollection();
            // The order of these images fixes the indices used below: 0 unknown, 1 ok, 2 not ok.
            coll.AddImage(Resources.conn_uknown_16x16);
            coll.AddImage(Resources.conn_ok_16x16);
            coll.AddImage(Resources.conn_nok_16x16);
            repositoryItemImageComboBoxStatus.SmallImages = coll;
            // Maps Check to an icon: null shows image 0, true image 1, false image 2.
            repositoryItemImageComboBoxStatus.Items.Add(new ImageComboBoxItem("?", null, 0));
            repositoryItemImageComboBoxStatus.Items.Add(new ImageComboBoxItem("OK", true, 1));
            repositoryItemImageComboBoxStatus.Items.Add(new ImageComboBoxItem("NOK", false, 2));
            repositoryItemImageComboBoxStatus.GlyphAlignment = HorzAlignment.Center;
        }

        private void RefreshDatasource()
        {
            // Clears first so a reload after save or delete shows exactly what GetAll returns,
            // removals included.
            _serverList.Clear();
            foreach (var sv in _serverInfoService.GetAll())
            {
                _serverList.Add(sv);
            }

            gridView.RefreshData();
        }

        private IDbServer GetSelected()
        {
            // Returns null when no row has focus or the focused row is not an IDbServer.
            return gridView.GetFocusedRow() as IDbServer;
        }

        private void gridControl_DoubleClick(object sender, EventArgs e)
        {
            // With no focused row this passes null, just as New does.
            ShowEditForm(GetSelected());
        }

        private void ShowEditForm(IDbServer server)
        {
            new UIAction(UIHelper.FindFormInstance<MainViewFluent>(nameof(MainViewFluent)), Resources.Server_editieren, args =>
            {
                var editFormD = new ServerEditForm { ServerInfo = server };
                var dlgResult = editFormD.ShowDialog(this);
                if (dlgResult == DialogResult.OK)
                    using (new WaitCursor())
                    {
                        // Saves the dialog's ServerInfo rather than the passed-in server, then
                        // reloads the whole list so new and changed rows appear.
                        _serverInfoService.Save(editFormD.ServerInfo);
                        RefreshDatasource();
                    }
            }).NoWaitForm().Execute();
        }

        private void simpleButtonEditieren_Click(object sender, EventArgs e)
        {
            ShowEditForm(GetSelected());
        }

        private void simpleButtonNew_Click(object sender, EventArgs e)
        {
            ShowEditForm(null);
        }

        private void simpleButtonLöschen_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show(Resources.ServerListForm_simpleButtonLöschen_Click_Wollen_Sie_den_Server_aus_der_Konfiguration_entfernen_, Resources.Delete, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                new UIAction(UIHelper.FindFormInstance<MainViewFluent>(nameof(MainViewFluent)), Resources.Server_löschen, args =>
                {
                    // The later GetSelected call returns this same server, because the list is
                    // only refreshed after the delete.
                    var toDelete = GetSelected();
                    Logger.Debug($"Start deleting server {toDelete}");
                    //delete Clients zugehörig
                    foreach (var client in _clientService.GetAll().Where(x => x.DbServer == toDelete.Id.Value))
                    {
                        // Each client's role mappings go before the client, and all of a server's
                        // clients go before the server; clients match when DbServer equals the
                        // server's Id, whose Value throws if Id is null.
                        Logger.Debug($"Deleting mappings for client {client}");
                        _userRoleClientService.DeleteBy(client);
                        Logger.Debug($"Deleting client {client}");
                        _clientService.Delete(client);
                    }

                    //delete Server
                    _serverInfoService.Delete(GetSelected());
                    Logger.Debug($"Server {toDelete} deleted");
                    RefreshDatasource();
                }).NoWaitForm().Execute();
            }
        }
        private void gridControl_Load(object sender, EventArgs e)
        {
            // Skips loading from the service while the form is open in the designer.
            if (DesignMode) return;
            simpleButtonVerify.Image = Resources.conn_uknown_16x16;
            RefreshDatasource();
        }

        private void simpleButtonVerify_Click(object sender, EventArgs e)
        {
            new UIAction(UIHelper.FindFormInstance<MainViewFluent>(nameof(MainViewFluent)), Resources.Überprüfung_Verbindung, args =>
            {
                bool allOk = true;
                // DataRowCount counts only the rows the view currently shows, so an active search
                // limits which servers get checked.
                for (int i = 0; i < gridView.DataRowCount; i++)
                {
                    var row = gridView.GetRow(i) as IDbServer;
                    if (row != null)
                    {
                        row.Check = _connectionService.VerifyConnection(row, out _);
                        // Writes the result into the cell as well as the object and redraws the
                        // row, so the status icon updates at once.
                        gridView.SetRowCellValue(i, colCheck, row.Check);
                        gridView.RefreshRow(i);

                        // Once false, allOk stays false, and a null result also counts as failure.
                        // For example, results true, null, true give allOk true, false, false.
                        // With no rows the loop never runs and the button shows OK.
                        allOk = (allOk && row.Check.HasValue) ? row.Check.Value : false;
                    }
                }

                simpleButtonVerify.Image = allOk ? Resources.conn_ok_16x16 : Resources.conn_nok_16x16;
            }).NoWaitForm().Execute();
        }

        private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The three buttons are enabled only while a valid row has focus, even though verify
            // checks every shown row.
            simpleButtonLöschen.Enabled =
                simpleButtonEditieren.Enabled = 
                simpleButtonVerify.Enabled = gridView.IsValidRowHandle(e.FocusedRowHandle);
        }

        private void gridView_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            // Finds the filter-button element inside the header being drawn.
            DevExpress.Utils.Drawing.DrawElementInfo ei = e.Info.InnerElements.Where(x => x.ElementInfo is DevExpress.XtraEditors.Drawing.GridFilterButtonInfoArgs).FirstOrDefault();
            if (ei != null)
            {
                // A zero-size rectangle keeps the filter button from being drawn, so column
                // headers show no filter icon.
                ei.Bounds = new System.Drawing.Rectangle(ei.Bounds.Location, new System.Drawing.Size(0, 0));
            }
        }
    }
}
