/*
 * Runs the import for a list of clients once the form is shown and fills in a status icon and
 * message for each row as results arrive. The caller sets ToBeMigrated first; on Shown the form
 * paints, waits a second and passes that list to the import service inside a UIAction. The
 * service's step callback advances the progress bar. Its per-client callback stores the returned
 * log, which the unbound-column handler reads back for the status and error cells, and then saves
 * the client. The close button is enabled only after the import has finished.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.API.Service;
using CommonsUI;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using PayrollAdminBIZ;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;

namespace PayrollAdminUI.Forms.Client
{
  public partial class ClientImportStatusForm : XtraForm
  {
    private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

    private readonly IClientService _clientService = Bootstrapper.GetInstance<IClientService>();
    private readonly IImportService _migrationService = Bootstrapper.GetInstance<IImportService>();
    /// <summary>
    /// Holds one log per imported client and is the only source for the unbound status and error
    /// columns.
    /// </summary>
    private readonly Dictionary<IClient, ILog> _migrationStatusColumnValues = new Dictionary<IClient, ILog>();
    private List<IClient> _clientList;

    public ClientImportStatusForm()
    {
      InitializeComponent();
      InitStatusImages();
      simpleButtonClose.Enabled = false;
      progressBarControl1.Visible = false;
    }

    /// <summary>
    /// Must be assigned before the form is shown, because the Shown handler imports whatever list
    /// is held here.
    /// </summary>
    public List<IClient> ToBeMigrated
    {
      private get => _clientList;
      set
      {
        _clientList = value;
        gridControl.BeginUpdate();
        gridControl.DataSource = _clientList;
        // Makes best-fit sizing measure every row rather than a sample.
        gridView.BestFitMaxRowCount = _clientList.Count;
        gridControl.EndUpdate();
      }
    }

    private void InitStatusImages()
    {
      // Keys match the item captions added below, and the image indexes 0, 1 and 2 follow the
      // order of this collection.
      var svgImageCollection = new SvgImageCollection
      {
          {"SUCCESSFUL", Properties.Resources.Completed},
          {"WARN", Properties.Resources.Warning},
          {"ERROR", Properties.Resources.Error}
      };
      repositoryItemImageComboBox1.SmallImages = svgImageCollection;
      repositoryItemImageComboBox1.Items.Add(
          new ImageComboBoxItem("SUCCESSFUL", PayrollAdminBIZ.API.Service.Enums.LogType.Successful, 0));
      repositoryItemImageComboBox1.Items.Add(
          new ImageComboBoxItem("WARN", PayrollAdminBIZ.API.Service.Enums.LogType.Warning, 1));
      repositoryItemImageComboBox1.Items.Add(
          new ImageComboBoxItem("ERROR", PayrollAdminBIZ.API.Service.Enums.LogType.Error, 2));
      repositoryItemImageComboBox1.GlyphAlignment = HorzAlignment.Center;
    }

    private void NotifyStep()
    {
      progressBarControl1.PerformStep();
      // Repaints the bar right away rather than waiting for the next paint cycle.
      progressBarControl1.Update();
    }

    private void NotifyMaxCount(int maxCount)
    {
      // Sized to the client count, so the bar fills as the step callback fires for each client.
      progressBarControl1.Properties.Maximum = maxCount;
    }

    private void simpleButtonMigrate_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
    {
      var p = e.Row as IClient;
      if (p == null)
        return;
      ILog des;
      // Rows without a log yet, meaning clients not reported so far, leave both cells empty.
      if (!_migrationStatusColumnValues.TryGetValue(p, out des))
        return;
      // Only reads are answered; values written through SetRowCellValue are not stored here.
      if (Equals(e.Column, gridColumnStatus) && e.IsGetData) e.Value = des.Type;
      if (Equals(e.Column, gridColumnErrors) && e.IsGetData) e.Value = des.Message;
    }

    private void Import(List<IClient> clients)
    {
      progressBarControl1.Visible = true;
      new UIAction(UIHelper.FindFormInstance<MainViewFluent>("MainViewFluent"),
              PayrollAdminUI.Properties.Resources.Benutzermigration, args =>
              {
                NotifyMaxCount(clients.Count);
                _migrationService.Import(clients, count => NotifyStep(), (client, log) =>
                {
                  // Maps the client's position in the bound list to a grid row handle.
                  var selectedRowHandle = gridView.GetRowHandle(_clientList.IndexOf(client));
                  // The log is stored before the cell writes and the refresh, so the unbound
                  // handler already finds it when the row redraws. Dictionary.Add throws if the
                  // same client is reported twice.
                  _migrationStatusColumnValues.Add(client, log);

                  gridView.SelectRow(selectedRowHandle);
                  gridView.SetRowCellValue(selectedRowHandle, gridColumnStatus, log.Type);
                  gridView.SetRowCellValue(selectedRowHandle, gridColumnErrors, log.Message);
                  gridView.RefreshRow(selectedRowHandle);

                  // Each client is saved right after its result is shown.
                  _clientService.Save(client);
                });
              })
          .NoWaitForm()
          .PostProcess(args =>
          {
            // Closing stays disabled until this post-processing step runs after the import.
            simpleButtonClose.Enabled = true;
            progressBarControl1.Visible = false;
          })
          .Execute();
    }

    private void ClientImportStatusForm_Shown(object sender, EventArgs e)
    {
      Update();
      // Blocks the UI thread for one second after the first paint, before the import starts.
      System.Threading.Thread.Sleep(1000);
      Import(_clientList);
    }
  }
}
