/*
 * Drives a LookUpEdit from which the user picks a client company to load. UseClients fills the
 * list and a name map, and Select preselects an entry by name. Pressing Enter or calling
 * LoadClient hands the chosen client to the load action supplied by the owner. A load is refused
 * when nothing is selected, when the client is not in the current list or when it is the one
 * already loaded. The optional dialog closes after a load started with Enter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PayrollAdminBIZ.API.Model;
using SM2.BIZ;
using SM2.Dialogs;
using SM2.BIZ.Model.Xml;
using SM2.Properties;
using Commons;
using CommonsUI;

namespace SM2.Controllers
{
    /// <summary>
    /// Controller for managing client selection within a dialog and loading a selected client.
    /// </summary>
    internal class ClientSelectorController
    {
        private readonly LookUpEdit _editor;
        /// <summary>
        /// Action to populate a client and set the UI, executed when a client is selected and loaded.
        /// </summary>
        private readonly Action<IClient> _loadClientAction;
        /// <summary>
        /// Maps each listed client to its plain name. Select searches it by name, and LoadClient
        /// accepts only clients that are keys here. It starts empty, so nothing can load before
        /// UseClients.
        /// </summary>
        private Dictionary<IClient, string> _mappedClients;
        private readonly ClientChangeDialog _dialog;
        /// <summary>
        /// True while the dropdown is open; set by the Popup and CloseUp handlers.
        /// </summary>
        private bool _popupOpen;
        /// <summary>
        /// The client last passed to the load action; null until the first load.
        /// </summary>
        private IClient _current;

        /// <summary>
        /// Initializes a new instance of <see cref="ClientSelectorController"/> without a dialog.
        /// </summary>
        /// <param name="editor">The <see cref="LookUpEdit"/> control used for client selection.</param>
        /// <param name="loadClientAction">Action to be executed when a client is loaded.</param>
        public ClientSelectorController(LookUpEdit editor, Action<IClient> loadClientAction) : this(
            default(ClientChangeDialog), 
            editor,
            loadClientAction)
        {
        }
        /// <summary>
        /// Initializes a new instance of <see cref="ClientSelectorController"/> with a dialog.
        /// </summary>
        /// <param name="dialog">The dialog containing the client selection control.</param>
        /// <param name="editor">The <see cref="LookUpEdit"/> control used for client selection.</param>
        /// <param name="loadClientAction">Action to be executed when a client is loaded.</param>
        public ClientSelectorController(ClientChangeDialog dialog, LookUpEdit editor,
            Action<IClient> loadClientAction)
        {
            _dialog = dialog;
            _editor = editor;
            _loadClientAction = loadClientAction;

            _mappedClients = new Dictionary<IClient, string>();

            InitEvents();
        }

        /// <summary>
        /// Renders the display name for a client, appending status indicators if applicable.
        /// </summary>
        /// <param name="c">The client to render.</param>
        /// <returns>The formatted client name.</returns>
        private string RenderName(IClient c)
        {
            string clientName = c.Name;

            // A deactivated client keeps its name with a suffix from the resources appended, so it
            // stays in the list but is marked.
            if (c.Deactivated)
            {
                clientName += Resources.ClientSelectorController_RenderName___deaktiviert_;
            }
            return clientName;
        }

        /// <summary>
        /// Populates the <see cref="LookUpEdit"/> control with clients, sorted by name.
        /// </summary>
        /// <param name="clients">A list of clients to display.</param>
        /// <remarks>
        /// The control is updated with a sorted list of clients, using the client's name as the display value
        /// and the client (<see cref="IClient"/>) as the underlying value. The current UI is not updated until
        /// the operation is completed.
        /// </remarks>
        public void UseClients(List<IClient> clients)
        {
            // ToDictionary throws an ArgumentException if the list holds the same client twice.
            // The editor gets a separate copy sorted by name.
            _mappedClients = clients.ToDictionary(x => x, y => y.Name);

            // BeginUpdate and EndUpdate batch the clear and the new list into one refresh.
            _editor.Properties.BeginUpdate();
            _editor.Properties.DataSource = null;
            _editor.Properties.DataSource = clients.OrderBy(x => x.Name).ToList();
            _editor.Properties.EndUpdate();
        }

        /// <summary>
        /// Initializes event handlers for the client selection control.
        /// </summary>
        private void InitEvents()
        {
            _editor.Popup += (sender, e) =>
            {
                _popupOpen = true;
            };

            _editor.CloseUp += (sender, e) =>
            {
                _popupOpen = false;
            };


            _editor.KeyDown += (sender, args) =>
            {
                // Only Enter triggers a load. While the dropdown is open, Enter is left to the
                // dropdown, so the load waits for an Enter after the popup has closed.
                if (args.KeyCode != Keys.Return)
                    return;

                //If popup is open then return
                if (_popupOpen)
                    return;

                // Client successfully loaded; close the dialog if it exists.
                if (LoadClient())
                {
                    // With the constructor that takes no dialog, _dialog is null and only the load
                    // happens.
                    _dialog?.Close();
                }
            };

            // Custom display text event handler to format the client name
            _editor.CustomDisplayText += (sender, args) =>
            {
                if (args.Value is IClient c)
                {
                    args.DisplayText = RenderName(c);
                }
            };
        }

        /// <summary>
        /// Determines if the client selected is the same as the current client.
        /// </summary>
        /// <param name="client">The client to compare.</param>
        /// <returns>True if it is the same client (case-insensitive), false otherwise.</returns>
        private bool IsSameClientSelected(IClient client)
        {
            // Names are compared ignoring case, so "Muster AG" after "muster ag" counts as the
            // same client and is not reloaded. Before the first load nothing matches.
            return _current != null && string.Equals(_current.Name, client.Name, StringComparison.InvariantCultureIgnoreCase);
        }


        /// <summary>
        /// Retrieves the currently selected client from the LookUpEdit control.
        /// </summary>
        /// <returns>
        /// The currently selected <see cref="IClient"/> instance, or <c>null</c> if no client is selected
        /// or the selected value is not a valid <see cref="IClient"/>.
        /// </returns>
        private IClient GetSelected()
        {
            // Anything in EditValue that is not an IClient, including an empty selection, yields
            // null.
            return _editor.EditValue as IClient;
        }

        /// <summary>
        /// Selects the client with the given name in the LookUpEdit control.
        /// </summary>
        /// <param name="client">The client to select.</param>
        public void Select(SM2.BIZ.Model.Xml.Client client)
        {
            if(_mappedClients.IsNullOrEmpty() || client == null || client.Name.IsNullOrEmpty())
                return;

            // Unlike IsSameClientSelected, this match is case-sensitive and takes the first client
            // with that name. With no match, FirstOrDefault returns a pair whose Key is null, and
            // the current selection is left unchanged.
            var mappedClient = _mappedClients.FirstOrDefault(x => x.Value == client.Name);
            if(mappedClient.Key != null)
                _editor.EditValue = mappedClient.Key;
        }

        /// <summary>
        /// Attempts to load the selected client and invokes the action to load it.
        /// If the client is missing, the same or not found, the method returns false.
        /// </summary>
        /// <param name="client">The client to be loaded.</param>
        /// <returns>True if the client is successfully loaded; otherwise, false.</returns>
        public bool LoadClient(IClient client)
        {
            // The client must be a key of the map built by the last UseClients call, compared with
            // the default equality of IClient.
            if (client == null || IsSameClientSelected(client) || !_mappedClients.ContainsKey(client))
            {
                return false;
            }

            // _current is set before the load action runs, so a later request for the same client
            // is refused.
            _current = client;

            using (new WaitCursor())
            {
                // The editor is disabled and repainted at once with Update, so the disabled state
                // shows while the synchronous load runs under the wait cursor. Nothing in this
                // class enables it again.
                _editor.Enabled = false;
                _editor.Update();

                _loadClientAction.Invoke(_current);
                return true;
            }
        }

        /// <summary>
        /// Loads the selected client.
        /// </summary>
        /// <returns>True if the client was successfully loaded; otherwise, false.</returns>
        public bool LoadClient()
        {
            return LoadClient(GetSelected());
        }
    }
}
