/*
 * Builds a list of DatabaseTemplate entries: a fixed script-based entry for an empty database,
 * plus every active client flagged Vorlage on a given server. EmptyDatabaseTemplate is a minimal
 * IClient that carries only a display name, so that entry can share one list with real clients.
 * Both services come from the Bootstrapper container when the provider is created.
 */
using System.Collections.Generic;
using System.Linq;
using Commons.API.Model;
using Commons.API.Service;
using Commons.Model;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Model;
using PayrollAdminUI.Properties;

namespace PayrollAdminUI.Common
{
    /// <summary>
    /// EmptyDatabase has the value 0 and marks the script-based entry; Database has the value 1 and
    /// marks entries backed by an existing client.
    /// </summary>
    public enum Template
    {
        EmptyDatabase,
        Database
    }

    class DatabaseTemplateProvider
    {
        private readonly IClientService _clientService = Bootstrapper.GetInstance<IClientService>();
        private readonly IDbServerService _serverService = Bootstrapper.GetInstance<IDbServerService>();

        /// <summary>
        /// This list is created once per provider. GetTemplates copies the list, but the copy holds
        /// the same DatabaseTemplate instance, so a change to that entry shows up in later calls.
        /// </summary>
        private readonly List<DatabaseTemplate> _scriptBasedTemplates = new List<DatabaseTemplate>
        {
            new DatabaseTemplate
            {
                Client = new EmptyDatabaseTemplate(Resources.DatabaseTemplateProvider__scriptBasedTemplates_Leere_Datenbank__DE_),
                Template = Template.EmptyDatabase,
            }
        };


        /// <summary>
        /// Apart from Name, every IClient member keeps its default value; for example, Id stays
        /// null and DbServer stays 0.
        /// </summary>
        private class EmptyDatabaseTemplate : IClient
        {
            internal EmptyDatabaseTemplate(string name)
            {
                Name = name;
            }

            #region IClient

            public string RenderedName
            {
                get { return Name; }

            }

            public int? Id { get; set; }
            public System.DateTime CreatedOn { get; set; }
            public System.DateTime? UpdatedOn { get; set; }
            public int? CreatedBy { get; set; }
            public int? UpdatedBy { get; set; }
            public string Name { get; set; }
            public string Catalog { get; set; }
            public int DbServer { get; set; }
            public int? Verantwortlicher { get; set; }
            public int? Stellvertreter { get; set; }
            public bool Deactivated { get; set; }
            public bool Vorlage { get; set; }
            public double Version { get; set; }
            public bool HasToBeMigrated { get; set; }

            public int ActiveEmployeesCount { get; set; }
            public int CompanyId { get; set; }
            #endregion
        }

        /// <summary>
        /// Get a list of different templates (e.g. "empty database" or "database template") and convert it into a view model.
        /// </summary>
        /// <param name="server">If not null the templates are fetched from the server.</param>
        /// <returns>A list of different templates</returns>
        public List<DatabaseTemplate> GetTemplates(int? server)
        {
            
            var templates = new List<DatabaseTemplate>(_scriptBasedTemplates);

            if (server.HasValue)
            {
                // The comparison with DbServer is lifted, and it runs only after server.HasValue,
                // so it matches exactly that server id. _serverService.Get runs once for each
                // matching client while AddRange enumerates the query.
                templates.AddRange(_clientService.GetAll().Where(x => x.Vorlage && !x.Deactivated && x.DbServer == server).Select(item => new DatabaseTemplate
                {
                    Client = item,
                    Template = Template.Database,
                    Server = _serverService.Get(item.DbServer)
                }));
            }

            return templates;
        }

    }
}
