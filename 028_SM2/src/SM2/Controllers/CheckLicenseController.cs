/*
 * Warns when a company has more active employees than its licence covers. The client record is
 * fetched by the catalog of the current session's credentials, and its CompanyId is used to load
 * the company. The two counts are then compared. Only a message box is shown; nothing is blocked
 * or returned.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PayrollAdminBIZ.API.Service;
using SM2.BIZ;
using SM2.Properties;

namespace SM2.Controllers
{
    /// <summary>
    /// Controller for checking if the current employee count
    /// is within the license limit of the client's company.
    /// </summary>
    public class CheckLicenseController
    {
        private readonly IClientService _clientService;
        private readonly ICompanyService _companyService;

        /// <summary>
        /// Creates a new instance of <see cref="CheckLicenseController"/>.
        /// </summary>
        /// <param name="clientService">Service providing client details by catalog name.</param>
        /// <param name="companyService">Service providing company details by client ID.</param>
        public CheckLicenseController(IClientService clientService, 
                               ICompanyService companyService)
        {
            _clientService = clientService;
            _companyService = companyService;

        }

        /// <summary>
        /// Checks if the current number of active employees exceeds 
        /// the company's licensed employee count and shows a warning.
        /// </summary>
        /// <returns>A task that completes when the check is done.</returns>
        public async Task CheckLicenseAsync()
        {
            // The two calls are awaited in order because the company lookup needs the CompanyId
            // from the client record.
            var client = await _clientService
                .ByCatalogNameAsync(
                    SessionManager.Current.Credentials.Client.Catalog, System.Threading.CancellationToken.None
                    );

            var company = await _companyService.GetAsync(client.CompanyId, System.Threading.CancellationToken.None);

            // The comparison is strictly greater: 10 active with 10 licensed shows nothing, while
            // 11 active with 10 licensed shows the warning.
            if (company.CurrentActiveEmployees > company.LicensePersonNumber)
            {
                // The format arguments are the active count as {0}, the licensed count as {1} and
                // a line break as {2}.
                XtraMessageBox.Show(
                    String.Format(
                        Resources.CheckLicenseController_CheckLicenseAsync_Die_Anzahl_lizenzierter_aktiver_Mitarbeiter___0___ist_tiefer_als_die_Anzahl_aktuell_aktiven_Mitarbeiter___1___im_Obbenix_Payroll__2_Bitte_kontaktieren_Sie_Ihren_Obbenix_Vertriebspartner_um_die_Obbenix_Payroll_Lizenz_Ihren_Bedürfnissen_anzugleichen__,
                        company.CurrentActiveEmployees,
                        company.LicensePersonNumber,
                        Environment.NewLine),
                    Resources.Lizenz,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
        }
    }
}
