/*
 * Lets the user pick which clients to import and hands that choice back to the caller. When the
 * grid loads, the import service supplies the candidate clients, the server list and the clients'
 * database versions are fetched, and the grid shows the server name and version for each row
 * through its display-text event. Checking rows enables the import button, and clicking it stores
 * the checked clients in ToBeMigrated and closes with OK, or with Cancel if none are checked.
 */
using Commons;
using Commons.API.Model;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using PayrollAdminBIZ;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace PayrollAdminUI.Forms.Client
{
  public partial class ClientImportForm : XtraForm
  {
    private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

    private readonly IClientService _clientService = Bootstrapper.GetInstance<IClientService>();
    private readonly IImportService _migrationService = Bootstrapper.GetInstance<IImportService>();
    private readonly IDbServerService _serverService = Bootstrapper.GetInstance<IDbServerService>();
    /// <summary>
    /// Backs the grid and is created only once in the constructor, so each refresh clears and
    /// refills this same instance.
    /// </summary>
    private readonly BindingList<IClient> _clientList;

    private Dictionary<int, IDbServer> _allServerList;
    private Dictionary<IClient, double> _clientVersions;

    public ClientImportForm()
    {
      InitializeComponent();
      _clientList = new BindingList<IClient> { AllowEdit = true, AllowNew = true, AllowRemove = true };
      gridControl.DataSource = _clientList;
      simpleButtonImport.Enabled = false;
    }

    public List<IClient> ToBeMigrated { get; private set; }

    private void gridControl_Load(object sender, EventArgs e)
    {
      // Skips the service calls when the form is opened in the Visual Studio designer.
      if (DesignMode) return;
      RefreshDatasource();
    }

    private void RefreshDatasource()
    {
      Logger.Debug("Refreshing client list");
      // Servers with no Id are dropped because their Id is the key, and a repeated Id would make
      // ToDictionary throw.
      _allServerList = _serverService.GetAll().Where(x => x.Id.HasValue).ToDictionary(x => x.Id.Value);
      _clientList.Clear();
      var clients = _migrationService.GetClientsToImport();
      foreach (var client in clients) _clientList.Add(client);

      // Versions are keyed by the same client instances added to the grid, so later lookups find
      // them by that instance.
      _clientVersions = _clientService.GetDatabaseVersions(clients);

      // Forces a redraw so the display-text handler reads the newly filled server and version
      // maps.
      gridView.RefreshData();
    }

    private List<IClient> GetSelectedClients()
    {
      var toBeMigrated = new List<IClient>();
      foreach (var selectedRow in gridView.GetSelectedRows())
      {
        if (gridView.GetRow(selectedRow) is IClient client) toBeMigrated.Add(client);
      }

      return toBeMigrated;
    }

    private void simpleButtonMigrate_Click(object sender, EventArgs e)
    {
      ToBeMigrated = GetSelectedClients();
      // An empty selection closes with Cancel, so the caller can treat OK as having at least one
      // client.
      DialogResult = ToBeMigrated.IsNullOrEmpty() ? DialogResult.Cancel : DialogResult.OK;
      Close();
    }

    private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
      // When no client comes back for the row's list-source index, the cell keeps its default
      // text; the two lookups below also rely on the maps filled by RefreshDatasource.
      if (!_clientList.TryGetValue(e.ListSourceRowIndex, out var client)) return;

      // A client whose DbServer is not among the known server Ids keeps the default text in the
      // server column.
      if (Equals(e.Column, gridColServer) && _allServerList.TryGetValue(client.DbServer, out var dbServer))
      {
        e.DisplayText = dbServer.Name;
      }

      if (Equals(e.Column, gridColVersion) && _clientVersions.TryGetValue(client, out var version))
      {
        // The invariant culture keeps the decimal point fixed, so 1.5 shows as "1.5" whatever the
        // user's locale.
        e.DisplayText = version.ToString(CultureInfo.InvariantCulture);
      }
    }

    private void gridView_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      simpleButtonImport.Enabled = GetSelectedClients().Count > 0;
    }
  }
}
