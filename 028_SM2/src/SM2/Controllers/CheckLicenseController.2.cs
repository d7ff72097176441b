/*
 * Warns when the current company has more active employees than its licence covers. It finds the
 * client by the catalog of the current session's credentials, loads that client's company and
 * compares the two counts. Equal counts pass silently; only a strictly higher active count shows a
 * modal error.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Payroll.LicenseService;
using PayrollAdminBIZ.API.Service;
using SM2.Properties;
using static SM2.BIZ.SessionManager;

namespace SM2.Controllers;

public class CheckLicenseController
{
    private readonly IClientService _clientService;
    private readonly ICompanyService _companyService;

    public CheckLicenseController(IClientService clientService, ICompanyService companyService)
    {
        _clientService = clientService;
        _companyService = companyService;
    }

    public async Task CheckLicenseAsync()
    {
        var currClient = await _clientService.ByCatalogNameAsync(Current.Credentials.Client.Catalog, CancellationToken.None);
        var currCompany = await _companyService.GetAsync(currClient.CompanyId, CancellationToken.None);
        var activeEmployees = currCompany.CurrentActiveEmployees;
        var licPersons = currCompany.LicensePersonNumber;
        if(activeEmployees > licPersons)
        {
            // The format arguments are {0} the licensed count, {1} the active count and {2} a line
            // break. For example, 12 active against 10 licensed shows the box, while 10 against 10
            // does not.
            XtraMessageBox.Show(string.Format(Resources.CheckLicenseController_CheckLicenseAsync_Die_Anzahl_lizenzierter_aktiver_Mitarbeiter___0___ist_tiefer_als_die_Anzahl_aktuell_aktiven_Mitarbeiter___1___im_Obbenix_Payroll__2_Bitte_kontaktieren_Sie_Ihren_Obbenix_Vertriebspartner_um_die_Obbenix_Payroll_Lizenz_Ihren_Bedürfnissen_anzugleichen__, licPersons, activeEmployees, Environment.NewLine), Resources.Lizenz,
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }
    }
}
