/*
 * Lookup of the registered database servers (IDbServerService). Callers set ErrorText/ReadOnly,
 * read Selected, and chain SelectFirst() (select the first server once the list is loaded) and
 * SelectionAction(action) (called with the new selection on every change).
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Commons.API.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;

namespace PayrollAdminUI.UserControls
{
    /// <summary>
    /// Unlike the company lookup, it loads its own list from IDbServerService on Load. SelectFirst
    /// and SelectionAction each return the control, so they can be chained right after construction
    /// and before Load runs.
    /// </summary>
    public class ServerSelector : XtraUserControl
    {
        private readonly LookUpEdit lookUpEditServer;
        /// <summary>
        /// Called with the new Selected value from EditValueChanged; it stays null until
        /// SelectionAction is called, and changes before that are not reported.
        /// </summary>
        private Action<IDbServer> _selectionAction;
        /// <summary>
        /// Set only by SelectFirst and read once, in the Load handler.
        /// </summary>
        private bool _selectFirst;

        public ServerSelector()
        {
            lookUpEditServer = new LookUpEdit { Name = "lookUpEditServer", Dock = DockStyle.Top };
            lookUpEditServer.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            lookUpEditServer.Properties.Columns.AddRange(new[] { new LookUpColumnInfo("Name") });
            lookUpEditServer.Properties.DisplayMember = "Name";
            lookUpEditServer.Properties.ShowHeader = false;
            lookUpEditServer.Properties.ShowFooter = false;
            // Every change of the edit value reaches the selection action, including the one Load
            // makes when SelectFirst is set.
            lookUpEditServer.EditValueChanged += lookUpEditServer_EditValueChanged;
            lookUpEditServer.CustomDisplayText += lookUpEditServer_CustomDisplayText;
            Controls.Add(lookUpEditServer);
            Name = "ServerSelector";
            Size = new System.Drawing.Size(300, 22);
            // The list is loaded in Load rather than in the constructor, so the flag and action
            // set by the chained calls after construction are already in place when it runs.
            Load += ServerSelector_Load;
        }

        public string ErrorText
        {
            set { lookUpEditServer.ErrorText = value; }
            get { return lookUpEditServer.ErrorText; }
        }

        public bool ReadOnly
        {
            set { lookUpEditServer.Properties.ReadOnly = value; }
            get { return lookUpEditServer.Properties.ReadOnly; }
        }

        public IDbServer Selected
        {
            set { lookUpEditServer.EditValue = value; }
            get { return lookUpEditServer.EditValue as IDbServer; }
        }

        /// <summary>
        /// The first server is selected when the list is loaded (on Load), so an action set later
        /// in the same chain still sees that selection.
        /// </summary>
        public ServerSelector SelectFirst()
        {
            _selectFirst = true;
            return this;
        }

        public ServerSelector SelectionAction(Action<IDbServer> action)
        {
            // Replaces any earlier action, and passing null stops notifications. Only changes
            // after this call are reported, so an action set after Load does not see the initial
            // selection again.
            _selectionAction = action;
            return this;
        }

        private void ServerSelector_Load(object sender, EventArgs e)
        {
            // In the designer the handler returns before resolving the service, so no list is
            // loaded there.
            if (DesignMode)
                return;

            // The binding list is closed for adding, editing and removing, so the editor cannot
            // change the server list.
            var servers = new BindingList<IDbServer>(Bootstrapper.GetInstance<IDbServerService>().GetAll())
            {
                AllowEdit = false, AllowRemove = false, AllowNew = false
            };
            lookUpEditServer.Properties.DataSource = servers;
            // A selection made earlier, for example through Selected before Load, is kept. With an
            // empty list FirstOrDefault gives null, and nothing is selected.
            if (_selectFirst && Selected == null)
            {
                Selected = servers.FirstOrDefault();
            }
        }

        private void lookUpEditServer_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value is IDbServer server)
            {
                e.DisplayText = server.Name;
            }
        }

        private void lookUpEditServer_EditValueChanged(object sender, EventArgs e)
        {
            // Passes the current value, which is null when the selection is cleared.
            _selectionAction?.Invoke(Selected);
        }
    }
}
