/*
 * Wraps a client record for a selection list, adding a selection flag, a server name and a copy of
 * the rendered name, while every other property reads and writes straight through to the wrapped
 * client. The empty binding-list subclass holds these items for data binding.
 */
using System;
using System.ComponentModel;
using Commons.API.Model;
using PayrollAdminBIZ.API.Model;

namespace PayrollAdminUI.ViewModels.Company
{
    public class ClientSelectionListItemViewModel : IClient
    {
        public ClientSelectionListItemViewModel(IClient model, bool selected, string serverName)
        {
            // Writes through the properties below change this same client object.
            Client = model;
            Selected = selected;
            ServerName = serverName;
            // RenderedName is read only once here, so later changes made to the client do not
            // update it.
            RenderedName = model.RenderedName;
        }

        public string RenderedName { get; private set; }

        /// <summary>
        /// Selected and ServerName live only on the wrapper and are never passed to the client.
        /// </summary>
        public bool Selected { get; set; }
        public string ServerName { get; set; }

        public IClient Client { get; }

        public string Name { get => Client.Name; set => Client.Name = value; }
        public string Catalog { get => Client.Catalog; set => Client.Catalog = value; }
        public int DbServer { get => Client.DbServer; set => Client.DbServer = value; }
        public int? Verantwortlicher { get => Client.Verantwortlicher; set => Client.Verantwortlicher = value; }
        public int? Stellvertreter { get => Client.Stellvertreter; set => Client.Stellvertreter = value; }
        public bool Deactivated { get => Client.Deactivated; set => Client.Deactivated = value; }
        public bool Vorlage { get => Client.Vorlage; set => Client.Vorlage = value; }
        public double Version { get => Client.Version; set => Client.Version = value; }
        public bool HasToBeMigrated { get => Client.HasToBeMigrated; set => Client.HasToBeMigrated = value; }
        public int ActiveEmployeesCount { get => Client.ActiveEmployeesCount; set => Client.ActiveEmployeesCount = value; }
        public int CompanyId { get => Client.CompanyId; set => Client.CompanyId = value; }

        #region BaseModel
        /// <summary>
        /// The base record fields also pass through, so the wrapper can stand in wherever an
        /// IClient is expected.
        /// </summary>
        public int? Id { get => Client.Id; set => Client.Id = value; }
        public DateTime CreatedOn { get => Client.CreatedOn; set => (Client).CreatedOn = value; }
        public DateTime? UpdatedOn { get => Client.UpdatedOn; set => Client.UpdatedOn = value; }
        public int? CreatedBy { get => Client.CreatedBy; set => Client.CreatedBy = value; }
        public int? UpdatedBy { get => Client.UpdatedBy; set => Client.UpdatedBy = value; }
        #endregion
    }

    /// <summary>
    /// Adds no members and only fixes the item type for binding.
    /// </summary>
    public class ClientSelectionListDataSource : BindingList<ClientSelectionListItemViewModel>
    {
        public ClientSelectionListDataSource() : base()
        {
        }
    }
}
