/*
 * Keeps a per-user list of master database server names in a text file under the roaming
 * application data folder, one name per line, and offers them in a lookup editor. Load reads the
 * file, binds the list and selects the first entry. UpdateList moves the current choice to the
 * front and Remove deletes one; both rewrite the file. After UseNewServerItem, a placeholder entry
 * is appended, and choosing it runs the add-server dialogs and stores the new name.
 */
using CommonsUI.Consts;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using NLog;
using PayrollAdminUI.Forms.Master;
using PayrollAdminUI.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace PayrollAdminUI.UserControls
{
    public partial class MasterDBUserControl : XtraUserControl
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Appended to the ApplicationData path by plain concatenation, hence the leading
        /// backslash; the last segment is the file itself, not a folder.
        /// </summary>
        private const string MasterDB_Path = @"\Obbenix Solutions AG\Payroll\MasterDB";

        private List<ServerTreeNode> MasterDBList { get; } = new List<ServerTreeNode>();

        private readonly string _masterDBFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + MasterDB_Path;
        /// <summary>
        /// Read only by RefreshList, so UseNewServerItem must be called before Load for the
        /// placeholder to appear.
        /// </summary>
        private bool _useNewServerItem;

        public MasterDBUserControl()
        {
            InitializeComponent();
        }

        public MasterDBUserControl UseNewServerItem()
        {
            _useNewServerItem = true;
            return this;
        }


        public string ErrorText
        {
            set { lookUpEditServers.ErrorText = value; }
            get { return lookUpEditServers.ErrorText; }
        }

        /// <summary>
        /// Rebinds, clears the selection and saves the shortened list to the file.
        /// </summary>
        public void Remove(ServerTreeNode node)
        {
            MasterDBList.Remove(node);
            RefreshList();
            Selected = null;
            StoreMasterDBToFile();
            Update();
        }

        /// <summary>
        /// The setter is private, so only this control changes the selection; setting it raises
        /// EditValueChanged.
        /// </summary>
        public ServerTreeNode Selected
        {
            private set { lookUpEditServers.EditValue = value; }
            get { return lookUpEditServers.EditValue as ServerTreeNode; }
        }

        /// <summary>
        /// Expects a current selection. Example: [A, B, C] with C selected becomes [C, A, B], so
        /// the next Load selects C. The editor's list is not rebound here.
        /// </summary>
        public void UpdateList()
        {
            ServerTreeNode node = Selected;
            MasterDBList.Remove(node);
            MasterDBList.Insert(0, node);
            StoreMasterDBToFile();
        }

        private void ReadMasterDBFromFile()
        {
            if (!File.Exists(_masterDBFile))
            {
                return;
            }

            Logger.Debug("Reading MasterDB file from  " + _masterDBFile);
            MasterDBList.Clear();
            MasterDBList.AddRange(File.ReadAllLines(_masterDBFile).ToList()
                .ConvertAll(x => new ServerTreeNode(x)));

            // Drops the placeholder name in case it was ever written to the file.
            MasterDBList.RemoveAll(x => x.Name == Properties.Resources.NewServer_NewServer_Neue_Server_erfassen__);
        }

        private void StoreMasterDBToFile()
        {
            var dir = Path.GetDirectoryName(_masterDBFile);
            if (dir != null && !Directory.Exists(dir))
            {
                Logger.Debug("Creating MasterDB file  from  " + _masterDBFile);
                Directory.CreateDirectory(dir);
            }

            MasterDBList.RemoveAll(x => x.Name == Properties.Resources.NewServer_NewServer_Neue_Server_erfassen__);
            // Names are joined without a trailing newline, so [A, B] is written as "A", a newline,
            // then "B". An empty list writes an empty file, which reads back as no entries.
            File.WriteAllText(_masterDBFile, string.Join(Environment.NewLine, MasterDBList.Select(x => x.Name)));
            Logger.Debug("MasterDB file successfully stored to  " + _masterDBFile);
        }

        private void MasterDBUserControl_Load(object sender, EventArgs e)
        {
            ReadMasterDBFromFile();
            RefreshList();
            // With an empty file and the placeholder enabled, the placeholder is the first item,
            // and selecting it opens the add-server dialog.
            Selected = MasterDBList.FirstOrDefault();

        }

        private void CreateMaster()
        {
            Logger.Debug("Adding new server");
            var dlg = new AddMasterDBForm();
            dlg.ShowDialog();

            // An empty name from the dialog is treated as cancel; the dialog result itself is not
            // checked.
            if (string.IsNullOrEmpty(dlg.MasterDB))
            {
                return;
            }

            ServerTreeNode node;
            // The create dialog starts with the entered name and may change it. Its final Server
            // value is used, and an empty value cancels.
            if (dlg.CreateNewMasterDB)
            {
                Logger.Debug("Creating new server");
                var createMasterDbForm = new CreateMasterDBForm {Server = dlg.MasterDB};
                createMasterDbForm.ShowDialog();
                var server = createMasterDbForm.Server;
                if (string.IsNullOrEmpty(server))
                    return;

                node = new ServerTreeNode(server);
            }
            else
            {
                node = new ServerTreeNode(dlg.MasterDB);
            }

            // Duplicates are detected with List.Contains, which relies on ServerTreeNode's
            // equality.
            if (MasterDBList.Contains(node))
                return;

            MasterDBList.Add(node);
            RefreshList();
            StoreMasterDBToFile();
            // Selects the first entry, not necessarily the one just added.
            Selected = MasterDBList.FirstOrDefault();
            Logger.Debug("New server " + node.Name + " added");
        }

        private void RefreshList()
        {
            Logger.Debug("Refreshing server nodes");
            MasterDBList.RemoveAll(x => x.Name == Properties.Resources.NewServer_NewServer_Neue_Server_erfassen__);
            // This BindingList wraps MasterDBList instead of copying it, so the placeholder added
            // below is appended to MasterDBList itself. The RemoveAll above keeps repeated
            // refreshes from stacking placeholders, and the same removal runs before every save.
            var lst = new BindingList<ServerTreeNode>(MasterDBList) { AllowEdit = false };

            if (_useNewServerItem)
                lst.Add(new NewServer());
            lookUpEditServers.Properties.DataSource = lst;

            lookUpEditServers.Update();
        }

        private void lookUpEditServers_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value is ServerTreeNode treeNode)
            {
                e.DisplayText = treeNode.Name;
            }
        }

        private void lookUpEditServers_EditValueChanged(object sender, EventArgs e)
        {
            // Only the placeholder triggers work here; choosing a real server just changes
            // Selected.
            if (lookUpEditServers.EditValue is NewServer)
            {
                CreateMaster();
            }

        }

        /// <summary>
        /// Marker entry, recognised by its type in EditValueChanged and by its resource name when
        /// the list is cleaned.
        /// </summary>
        private class NewServer : ServerTreeNode
        {
            internal NewServer() : base(Properties.Resources
                .NewServer_NewServer_Neue_Server_erfassen__)
            {
            }
        }
    }


}
