/*
 * Drives a client lookup editor. UseClients fills the list and Select preselects a client by name.
 * Pressing Enter while the dropdown is closed, or calling LoadClient, passes the chosen client to
 * the load callback. A client loads only if it is in the current list and its name differs,
 * ignoring case, from the last loaded client. Loading disables the editor and runs the callback
 * under a wait cursor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using DevExpress.XtraEditors;
using PayrollAdminBIZ.API.Model;
using SM2.Properties;

namespace SM2.Controllers;

internal class ClientSelectorController
{
    private readonly LookUpEdit _editor;
    private readonly Action<IClient> _loadClientAction;
    /// <summary>
    /// Keys are the client objects and values their plain names, without the deactivated suffix.
    /// Select matches against these names. UseClients replaces the whole map.
    /// </summary>
    private Dictionary<IClient, string> _mappedClients;
    /// <summary>
    /// Tracked so that Enter pressed inside an open dropdown picks a row instead of loading a
    /// client.
    /// </summary>
    private bool _popupOpen;
    private IClient _current;

    public ClientSelectorController(LookUpEdit editor, Action<IClient> loadClientAction)
    {
        _editor = editor;
        _loadClientAction = loadClientAction;
        _mappedClients = new Dictionary<IClient, string>();

        InitEvents();
    }

    private string RenderName(IClient c)
    {
        var name = c.Name;
        if(c.Deactivated)
            name += Resources.ClientSelectorController_RenderName___deaktiviert_;
        return name;
    }

    public void UseClients(List<IClient> clients)
    {
        _mappedClients = clients.ToDictionary(x => x, y => y.Name);

        _editor.Properties.BeginUpdate();
        _editor.Properties.DataSource = null;
        // Sorted by name for display. The map above keeps the unsorted clients.
        _editor.Properties.DataSource = clients.OrderBy(x => x.Name).ToList();
        _editor.Properties.EndUpdate();
    }

    private void InitEvents()
    {
        _editor.Popup += (sender, e) => _popupOpen = true;
        _editor.CloseUp += (sender, e) => _popupOpen = false;
        _editor.KeyDown += (sender, args) =>
            {
                if(args.KeyCode != Keys.Enter)
                    return;

                if(_popupOpen)
                    return;

                LoadClient();
            };

        _editor.CustomDisplayText += (sender, args) =>
            {
                if(args.Value is IClient client)
                {
                    args.DisplayText = RenderName(client);
                }
            };
    }

    private bool IsSameClientSelected(IClient client) => _current != null && string.Equals(_current.Name, client.Name, StringComparison.InvariantCultureIgnoreCase);

    private IClient GetSelected() => _editor.EditValue as IClient;

    public void Select(SM2.BIZ.Model.Xml.Client client)
    {
        if(_mappedClients.IsNullOrEmpty() || client == null || client.Name.IsNullOrEmpty())
            return;

        // The name match is exact and case-sensitive. If nothing matches, the current selection is
        // left unchanged.
        var record = _mappedClients.FirstOrDefault(x => x.Value == client.Name);
        if(record.Key != null)
            _editor.EditValue = record.Key;
    }

    public bool LoadClient(IClient client)
    {
        if(client == null || IsSameClientSelected(client) || !_mappedClients.ContainsKey(client))
            return false;

        _current = client;
        using(new WaitCursor())
        {
            _editor.Enabled = false;
            // Repaints the disabled editor before the callback, which runs synchronously on this
            // thread.
            _editor.Update();
            _loadClientAction.Invoke(_current);
            return true;
        }
    }

    public bool LoadClient()
    {
        var client = GetSelected();
        return LoadClient(client);
    }
}
