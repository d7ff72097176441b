using Payroll.LicenseService;
using Payroll.LicenseService.API;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using AdminBootstrapper = PayrollAdminBIZ.IOC.Bootstrapper;

namespace SM2.BIZ.Service
{
    /// <summary>
    /// Die Lizenz eines Mandanten: die Lizenz der Firma (Lizenznehmer) in der Master-Datenbank, der der Mandant gehört,
    /// geprüft wie im Admin-Programm (023). Ohne Lizenz ist das Ergebnis NOT_FOUND.
    /// </summary>
    public class LicenseService
    {
        /// <summary>Die Firma des Mandanten (mit der Datenbank <paramref name="catalog"/>) und die Prüfung ihrer Lizenz.</summary>
        public (ICompany license, CheckLicenseResult result) GetLicense(string catalog)
        {
            var client = AdminBootstrapper.GetInstance<IClientService>().ByCatalogName(catalog);
            var company = client == null ? null : AdminBootstrapper.GetInstance<ICompanyService>().Get(client.CompanyId);
            var (_, result) = AdminBootstrapper.GetInstance<ILicenseManagerV2>().ReadLicense(company?.RawLicense);
            return (company, result);
        }
    }
}
