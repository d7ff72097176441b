/*
 * Interface for one client record that the client service looks up, backs up and counts employees
 * for. It ties a Catalog to an int DbServer and CompanyId, and only RenderedName is read-only.
 */
using System;
using Payroll.LicenseService.Enums;

namespace PayrollAdminBIZ.API.Model
{
	public interface IClient : Commons.API.Model.IModel
	{
        string RenderedName { get; }
        string Name { get; set; }
        string Catalog { get; set; }
        int DbServer { get; set; }
        /// <summary>
        /// Verantwortlicher and Stellvertreter are nullable, so a client may have neither set.
        /// </summary>
        int? Verantwortlicher { get; set; }
        int? Stellvertreter { get; set; }
        bool Deactivated { get; set; }
        bool Vorlage { get; set; }
        double Version { get; set; }
        bool HasToBeMigrated { get; set; }
        int ActiveEmployeesCount { get; set; }
        int CompanyId { get; set; }
    }
}
