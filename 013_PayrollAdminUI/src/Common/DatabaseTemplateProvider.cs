/*
 * Builds the list of database templates offered for selection. It holds one fixed empty-database
 * entry, followed by every client flagged Vorlage and not Deactivated, each paired with the server
 * returned for its DbServer. GetTemplates copies the fixed list, so callers can change the result
 * without touching the field, and then appends the client entries from a synchronous read. The
 * empty entry uses a private IClient implementation in which only Name is set.
 */
using System;
using Commons.API.Model;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Model;
using PayrollAdminUI.Properties;
using System.Collections.Generic;
using System.Linq;

namespace PayrollAdminUI.Common
{
    /// <summary>
    /// Value 0 marks the fixed empty entry, and value 1 marks entries backed by an existing client.
    /// </summary>
    public enum Template
    {
        EmptyDatabase = 0,
        Database = 1
    }

    internal class DatabaseTemplateProvider
    {
        private readonly IClientService _clientService = Bootstrapper.GetInstance<IClientService>();
        private readonly IDbServerService _serverService = Bootstrapper.GetInstance<IDbServerService>();

        /// <summary>
        /// This is the single entry that needs no existing client, so no Server is assigned to it.
        /// </summary>
        private readonly List<DatabaseTemplate> _scriptBasedTemplates = new List<DatabaseTemplate>
        {
            new DatabaseTemplate
            {
                Client = new EmptyDatabaseTemplate(Resources.DatabaseTemplateProvider__scriptBasedTemplates_Leere_Datenbank__DE_),
                Template = Template.EmptyDatabase
            }
        };
        public List<DatabaseTemplate> GetTemplates()
        {
            var result = new List<DatabaseTemplate>(_scriptBasedTemplates);
            // The server lookup runs once per matching client. For example, five qualifying
            // clients give five Get calls and a result of six entries.
            result.AddRange(_clientService
                .GetAll()
                .Where((x) => x.Vorlage && !x.Deactivated)
                .Select((item) => new DatabaseTemplate
                {
                    Client = item,
                    Template = Template.Database,
                    Server = _serverService.Get(item.DbServer)
                }));

            return result;
        }

        /// <summary>
        /// Lets the empty template fill the same IClient-typed Client slot as real clients. Every
        /// member besides Name keeps its default value.
        /// </summary>
        private class EmptyDatabaseTemplate : IClient, IModel
        {
            internal EmptyDatabaseTemplate(string name)
            {
                Name = name;
            }

            public int? Id { get; set; }

            public DateTime CreatedOn { get; set; }

            public DateTime? UpdatedOn { get; set; }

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
        }
    }
}
