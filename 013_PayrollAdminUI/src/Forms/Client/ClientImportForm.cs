/*
 * Lists the clients waiting for import, lets the user check rows, and runs the import for the
 * checked clients while the grid and progress bar report how it goes. RefreshDatasource fills the
 * client list, the server lookup and the version lookup when the grid loads. The unbound column
 * and display text handlers then read those lookups and the per-client log dictionary. The migrate
 * handler passes the import service two callbacks, one advancing the progress bar and one
 * recording each client's log, plus MergeFavorites. It then saves every selected client, and its
 * post-process step enables Close and disables Migrate so the import runs once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using NLog;
using PayrollAdminUI.Properties;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using DevExpress.XtraGrid.Views.Base;
using System.Globalization;
using DevExpress.XtraGrid.Columns;
using PayrollAdminBIZ.IOC;
using static PayrollAdminBIZ.API.Service.Enums;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.Data.Extensions;
using Payroll.Serializers;
using SM2.BIZ.Model;
using Payroll.Serializers.Enums;

namespace PayrollAdminUI.Forms.Client
{
    public partial class ClientImportForm : DevExpress.XtraEditors.XtraForm
    {
        #region Instance Variables

        /// <summary>
        /// Resolved from the bootstrapper when the form is created, so constructing the form needs
        /// a configured container.
        /// </summary>
        private readonly IClientService _clientService = Bootstrapper.GetInstance<IClientService>();

        private readonly IImportService _migrationService = Bootstrapper.GetInstance<IImportService>();

        private readonly IDbServerService _serverService = Bootstrapper.GetInstance<IDbServerService>();

        private readonly BindingList<IClient> _clientList;

        /// <summary>
        /// Keyed by server Id and rebuilt in RefreshDatasource, it is null until the grid has
        /// loaded, and the display text handler reads it.
        /// </summary>
        private Dictionary<int, Commons.API.Model.IDbServer> _allServerList;

        /*This dictionary saves the status of the migration.*/
        private readonly Dictionary<IClient, ILog> _migrationStatusColumnValues = new Dictionary<IClient, ILog>();

        /// <summary>
        /// Filled in RefreshDatasource from the same list that fills _clientList, so every listed
        /// client can be looked up here by reference.
        /// </summary>
        private Dictionary<IClient, double> _clientVersions;

        /*Merges two serialized report favorite lists.*/
        private readonly Func<string, string, string> MergeFavorites = (stored, toAdd) =>
        {
            // Both inputs and the output are read and written with the same JSON serializer, so
            // they share one format.
            var serializer = PayrollStringSerializerFactory.Create<List<ReportFavoriten>>(SerializerType.NewtonsoftJSON);
            // The HashSet drops duplicates only as far as ReportFavoriten's equality treats items
            // as equal: stored [A, B] plus added [B, C] gives [A, B, C]. Order is not guaranteed
            // to follow the inputs.
            var output = new HashSet<ReportFavoriten>();
            // A null or empty input is skipped, so two empty inputs serialize an empty list.
            if (!string.IsNullOrEmpty(stored))
            {
                foreach (var item in serializer.Deserialize(stored))
                {
                    output.Add(item);
                }
            }
            if (!string.IsNullOrEmpty(toAdd))
            {
                foreach (var item in serializer.Deserialize(toAdd))
                {
                    output.Add(item);
                }
            }
            return serializer.Serialize(output.ToList());
        };

        #endregion

        #region Logger variable

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        #endregion

        #region Constructor

        public ClientImportForm()
        {
            InitializeComponent();

            //We add custom status images to the column.
            InitStatusImages();

            //datasource
            _clientList = new BindingList<IClient>
            {
                AllowEdit = true,
                AllowNew = true,
                AllowRemove = true
            };
            // Binding the BindingList means the Clear and Add calls in RefreshDatasource show up
            // in the grid.
            gridControl.DataSource = _clientList;

            //We can only close after the migration
            simpleButtonClose.Enabled = false;

            //We can only start once
            simpleButtonMigrate.Enabled = true;

            //start invisible
            progressBarControl1.Visible = false;
        }

        #endregion

        #region Events

        private void InitStatusImages()
        {
            var images = new ImageCollection();
            images.AddImage(Resources.apply_16x16);
            images.AddImage(Resources.warning_16x16);
            images.AddImage(Resources.delete_16x16);
            repositoryItemImageComboBox1.SmallImages = images;
            // Each value maps a LogType to an image index matching the AddImage order above: 0
            // apply, 1 warning, 2 delete.
            repositoryItemImageComboBox1.Items.Add(new ImageComboBoxItem("SUCCESSFUL", LogType.Successful, 0));
            repositoryItemImageComboBox1.Items.Add(new ImageComboBoxItem("WARN", LogType.Warn, 1));
            repositoryItemImageComboBox1.Items.Add(new ImageComboBoxItem("ERROR", LogType.Error, 2));
            repositoryItemImageComboBox1.GlyphAlignment = HorzAlignment.Center;
        }

        private void gridControl_Load(object sender, System.EventArgs e)
        {
            // In the designer the services must not be called, so nothing is loaded.
            if (DesignMode) return;

            //we populate the collections
            RefreshDatasource();
        }

        private void RefreshDatasource()
        {
            Logger.Debug("Refreshing client list");

            // Servers without an Id are left out, and ToDictionary throws if two servers share an
            // Id.
            _allServerList = _serverService
                .GetAll()
                .Where(x => x.Id.HasValue)
                .ToDictionary(x => x.Id.Value);

            _clientList.Clear();
            var list = _migrationService.GetClientsToImport();
            foreach (var client in list)
            {
                _clientList.Add(client);
            }

            _clientVersions = _clientService.GetDatabaseVersions(list);

            gridView.RefreshData();
            gridView.BestFitColumns();
        }

        private List<IClient> GetSelectedClients()
        {
            var output = new List<IClient>();
            // Rows come from the check-box multi-select, and any row that yields no IClient is
            // skipped.
            foreach (int rowHandle in gridView.GetSelectedRows())
            {
                var client = gridView.GetRow(rowHandle) as IClient;
                if (client != null)
                    output.Add(client);
            }
            return output;
        }

        private void simpleButtonCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void simpleButtonOK_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void NotifyStep()
        {
            progressBarControl1.PerformStep();
            progressBarControl1.Update();
        }

        /*We inform the progress bar of our
         *maximum count per client.
         */
        private void NotifyMaxCount(int maxCount)
        {
            // With 4 selected clients the maximum is 4, and each NotifyStep advances the bar one
            // step toward it.
            progressBarControl1.Properties.Maximum = maxCount;
        }

        private void simpleButtonMigrate_Click(object sender, System.EventArgs e)
        {
            //show progress bar
            progressBarControl1.Visible = true;

            new CommonsUI.UIAction(CommonsUI.UIHelper.FindFormInstance<MainView>("MainView"), Resources.Benutzermigration, args =>
            {
                var clientsToMigrate = GetSelectedClients();

                NotifyMaxCount(clientsToMigrate.Count);

                _migrationService.Import(clientsToMigrate,
                _ => { NotifyStep(); },
                (client, log) =>
                {
                    //We update the gridview, where the user is able to follow 
                    //the state of the migration.
                    var rowHandle = gridView.GetRowHandle(_clientList.IndexOf(client));
                    // Dictionary.Add throws if the same client is reported twice, so the import
                    // callback must report each client at most once.
                    _migrationStatusColumnValues.Add(client, log);
                    gridView.SetRowCellValue(rowHandle, gridColumnStatus, log.Type);
                    gridView.SetRowCellValue(rowHandle, gridColumnErrors, log.Message);
                    gridView.RefreshRow(rowHandle);
                    // Lets the grid repaint this row while the import is still running.
                    Application.DoEvents();
                }, MergeFavorites);

                // Every selected client is saved after Import returns, whatever log type it got.
                foreach (var client in clientsToMigrate)
                {
                    _clientService.Save(client);
                }
            }).NoWaitForm().PostProcess(args =>
            {
                //enable close, disable migration
                simpleButtonClose.Enabled = true;
                // Disabling Migrate keeps a second run from adding the same clients to the status
                // dictionary.
                simpleButtonMigrate.Enabled = false;
                //hide progress bar
                progressBarControl1.Visible = false;
            }).Execute();
        }

        private void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            var client = e.Row as IClient;
            if (client == null)
            {
                return;
            }

            ILog log;
            // A client that has not been imported yet has no entry, so its status and message
            // cells stay empty.
            if (!_migrationStatusColumnValues.TryGetValue(client, out log))
            {
                return;
            }

            if (e.Column == gridColumnStatus && e.IsGetData)
            {
                e.Value = log.Type;
            }

            if (e.Column == gridColumnErrors && e.IsGetData)
            {
                e.Value = log.Message;
            }
        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            IClient client;
            // A row index that has no client in the list leaves the display text unchanged.
            if (!_clientList.TryGetValue(e.ListSourceRowIndex, out client) )
            {
                return;
            }

            if(e.Column == gridColServer)
            {
                Commons.API.Model.IDbServer server;
                // If the client's DbServer Id is not in the lookup, the cell keeps its default
                // text.
                if(_allServerList.TryGetValue(client.DbServer, out server))
                {
                    e.DisplayText = server.Name;
                }
            }

            if (e.Column == gridColVersion)
            {
                double version;
                if (_clientVersions.TryGetValue(client, out version))
                {
                    // InvariantCulture always shows a decimal point, so 3.5 shows as "3.5" under
                    // any locale.
                    e.DisplayText = version.ToString(CultureInfo.InvariantCulture);
                }
            }
        }

        #endregion
    }
}
