/*
 * Lists the clients last opened with the credentials (user and master database), newest first, as
 * links. Clicking a link hands the entry to the load action of the welcome panel or the client
 * change dialog; an entry whose client no longer exists is removed through Delete.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SM2.BIZ.Model.Xml;
using SM2.BIZ.Service;

namespace SM2.UserControls
{
    public class LastUsedItemsControl : XtraUserControl
    {
        private readonly CredentialsService _credentialsService = SM2.BIZ.ioc.Bootstrapper.GetInstance<CredentialsService>();
        private readonly FlowLayoutPanel _items;
        private Credentials _credentials;
        private Action<LastUsedClient> _loadClientAction;

        public LastUsedItemsControl()
        {
            _items = new FlowLayoutPanel
            {
                Dock = DockStyle.Fill,
                FlowDirection = FlowDirection.TopDown,
                WrapContents = false,
                AutoScroll = true,
                BackColor = Color.Transparent
            };
            Controls.Add(_items);
        }

        /// <summary>The credentials whose last opened clients are listed.</summary>
        public Credentials Credentials
        {
            get => _credentials;
            set
            {
                _credentials = value;
                RefreshItems();
            }
        }

        /// <summary>What a click on an entry does.</summary>
        public void LoadClientAction(Action<LastUsedClient> action)
        {
            _loadClientAction = action;
        }

        /// <summary>The client opened last, null when there is none.</summary>
        public LastUsedClient GetLastUsed()
        {
            return _credentials?.LastUsedClients?.FirstOrDefault();
        }

        /// <summary>Removes the entry from the list and from the stored credentials.</summary>
        public void Delete(LastUsedClient client)
        {
            if (_credentials == null)
                return;
            _credentialsService.DeleteLastUsed(_credentials, client);
            RefreshItems();
        }

        private void RefreshItems()
        {
            _items.Controls.Clear();
            if (_credentials?.LastUsedClients == null)
                return;

            foreach (var client in _credentials.LastUsedClients)
            {
                var link = new HyperlinkLabelControl
                {
                    Text = client.Name,
                    ToolTip = $"{client.Catalog}@{client.DBServer}",
                    Margin = new Padding(3, 3, 3, 6),
                    Tag = client
                };
                link.HyperlinkClick += (s, e) => _loadClientAction?.Invoke((LastUsedClient)((Control)s).Tag);
                _items.Controls.Add(link);
            }
        }
    }
}
