/*
 * Keeps a list of master database servers in a text file under the user's roaming AppData, one
 * server per line, and offers them in a lookup. On Load it reads the file if it exists, binds the
 * list and selects the last-used server or else the first. After UseNewServerItem, a trailing
 * placeholder entry is shown; choosing it runs the add and create dialogs, stores the new server
 * and saves the file. Remove deletes an entry and saves. Every path that rebinds or saves first
 * strips the placeholder so it is never written to disk.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PayrollAdminUI.Forms.Master;
using PayrollAdminUI.Model;
using PayrollAdminUI.Properties;

namespace PayrollAdminUI.UserControls
{
  public class MasterDBUserControl : XtraUserControl
  {
    /// <summary>
    /// Appended directly to the AppData folder; the last segment is the file itself, so its parent
    /// folder is the directory created on save.
    /// </summary>
    private const string MasterDB_Path = "\\Obbenix Solutions AG\\Payroll\\MasterDB";
    private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();
    private readonly string _masterDBFile =
      System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + MasterDB_Path;

    /// <summary>
    /// The single in-memory server list, shared by reading, binding, adding, removing and saving.
    /// </summary>
    private readonly List<ServerTreeNode> MasterDBList = new List<ServerTreeNode>();
    private bool _useNewServerItem;
    private IContainer components;
    private LookUpEdit lookUpEditServers;
    public MasterDBUserControl() => InitializeComponent();

    /// <summary>
    /// Fluent setter; it takes effect on the next RefreshList, so it should be called before Load.
    /// </summary>
    public MasterDBUserControl UseNewServerItem()
    {
      _useNewServerItem = true;
      return this;
    }

    public string ErrorText
    {
      get => lookUpEditServers.ErrorText;
      set => lookUpEditServers.ErrorText = value;
    }

    /// <summary>
    /// Rebinds before clearing the selection, then rewrites the file so the removal persists.
    /// </summary>
    public void Remove(ServerTreeNode node)
    {
      MasterDBList.Remove(node);
      RefreshList();
      Selected = null;
      StoreMasterDBToFile();
      Update();
    }

    public ServerTreeNode Selected
    {
      get => lookUpEditServers.EditValue as ServerTreeNode;
      set => lookUpEditServers.EditValue = value;
    }

    private void ReadMasterDBFromFile()
    {
      // A missing file leaves the list unchanged, which is empty on first use.
      if (!File.Exists(_masterDBFile))
        return;

      Logger.Debug("Reading MasterDB file from  " + _masterDBFile);
      MasterDBList.Clear();
      // Each line is passed to the ServerTreeNode constructor; lines are written back from
      // WriteName on save.
      MasterDBList.AddRange(File.ReadAllLines(_masterDBFile).ToList().ConvertAll(x => new ServerTreeNode(x)));
      MasterDBList.RemoveAll(x => x.Name == Resources.NewServer_NewServer_Neue_Server_erfassen__);
    }

    private void StoreMasterDBToFile()
    {
      var dir = Path.GetDirectoryName(_masterDBFile);
      if (dir != null && !Directory.Exists(dir))
      {
        Logger.Debug("Creating MasterDB file  from  " + _masterDBFile);
        Directory.CreateDirectory(dir);
      }

      MasterDBList.RemoveAll(x => x.Name == Resources.NewServer_NewServer_Neue_Server_erfassen__);
      // Overwrites the whole file with the current list, joined by newlines.
      File.WriteAllText(_masterDBFile, string.Join(Environment.NewLine, MasterDBList.Select(x => x.WriteName)));
      Logger.Debug("MasterDB file successfully stored to  " + _masterDBFile);
    }

    private void MasterDBUserControl_Load(object sender, EventArgs e)
    {
      ReadMasterDBFromFile();
      RefreshList();
      // Prefers the entry flagged LastUsed; null selection if the list is empty.
      Selected = MasterDBList.FirstOrDefault(x => x.LastUsed) ?? MasterDBList.FirstOrDefault();
    }

    private void CreateMaster()
    {
      Logger.Debug("Adding new server");
      var addMasterForm = new AddMasterDBForm();
      addMasterForm.ShowDialog();
      // An empty MasterDB means the dialog was cancelled or left blank, so nothing is added.
      if (string.IsNullOrEmpty(addMasterForm.MasterDB))
        return;

      ServerTreeNode newServer;
      // When creating a new master DB, a second dialog runs and its resulting Server replaces the
      // entered name; an empty result aborts.
      if (addMasterForm.CreateNewMasterDB)
      {
        Logger.Debug("Creating new server");
        var createMasterTestMasterForm = new CreateMasterDBForm { Server = addMasterForm.MasterDB };
        createMasterTestMasterForm.ShowDialog();
        var server = createMasterTestMasterForm.Server;
        if (string.IsNullOrEmpty(server))
          return;
        newServer = new ServerTreeNode(server);
      }
      else
        newServer = new ServerTreeNode(addMasterForm.MasterDB);

      // Duplicates, as judged by ServerTreeNode equality, are not added again.
      if (MasterDBList.Contains(newServer))
        return;
      MasterDBList.Add(newServer);
      RefreshList();
      StoreMasterDBToFile();
      Selected = MasterDBList.FirstOrDefault(x => x.LastUsed) ?? MasterDBList.FirstOrDefault();

      Logger.Debug("New server " + newServer.Name + " added");
    }

    private void RefreshList()
    {
      Logger.Debug("Refreshing server nodes");
      MasterDBList.RemoveAll(x => x.Name == Resources.NewServer_NewServer_Neue_Server_erfassen__);
      // BindingList wraps MasterDBList rather than copying it, so adding the placeholder also puts
      // it into MasterDBList; this is why the placeholder is removed by name before every rebind
      // and save.
      var bindingList = new BindingList<ServerTreeNode>(MasterDBList) { AllowEdit = false };
      if (_useNewServerItem)
        bindingList.Add(new NewServer());
      lookUpEditServers.Properties.DataSource = bindingList;
      lookUpEditServers.Update();
    }

    private void lookUpEditServers_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
    {
      if (e.Value is ServerTreeNode node)
        e.DisplayText = node.Name;
    }

    private void lookUpEditServers_EditValueChanged(object sender, EventArgs e)
    {
      // Selecting the placeholder entry is the trigger for adding a server.
      if (lookUpEditServers.EditValue is NewServer)
        CreateMaster();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      var resources = new ComponentResourceManager(typeof(MasterDBUserControl));
      lookUpEditServers = new LookUpEdit();
      ((ISupportInitialize)lookUpEditServers.Properties).BeginInit();
      SuspendLayout();
      // 
      // lookUpEditServers
      // 
      resources.ApplyResources(lookUpEditServers, "lookUpEditServers");
      lookUpEditServers.Name = "lookUpEditServers";
      lookUpEditServers.Properties.Buttons.AddRange(new[]
      {
        new EditorButton((ButtonPredefines)resources.GetObject("lookUpEditServers.Properties.Buttons"))
      });
      lookUpEditServers.Properties.Columns.AddRange(new[]
      {
        new LookUpColumnInfo(resources.GetString("lookUpEditServers.Properties.Columns"), resources.GetString("lookUpEditServers.Properties.Columns1"))
      });
      lookUpEditServers.Properties.NullText = resources.GetString("lookUpEditServers.Properties.NullText");
      lookUpEditServers.Properties.NullValuePrompt = resources.GetString("lookUpEditServers.Properties.NullValuePrompt");
      lookUpEditServers.Properties.ShowFooter = false;
      lookUpEditServers.Properties.ShowHeader = false;
      lookUpEditServers.Properties.ShowLines = false;
      lookUpEditServers.EditValueChanged += lookUpEditServers_EditValueChanged;
      lookUpEditServers.CustomDisplayText += lookUpEditServers_CustomDisplayText;
      // 
      // MasterDBUserControl
      // 
      resources.ApplyResources(this, "$this");
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(lookUpEditServers);
      Name = "MasterDBUserControl";
      Load += MasterDBUserControl_Load;
      ((ISupportInitialize)lookUpEditServers.Properties).EndInit();
      ResumeLayout(false);
    }

    /// <summary>
    /// Placeholder entry recognised by type when selected and by its resource name when stripped
    /// from the list.
    /// </summary>
    private class NewServer : ServerTreeNode
    {
      internal NewServer() : base(Resources.NewServer_NewServer_Neue_Server_erfassen__)
      {
      }
    }
  }
}
