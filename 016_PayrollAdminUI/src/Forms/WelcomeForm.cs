/*
 * Sets up the start page: the update panel and release notes are shown only when the user's
 * update-check option is on. Once the form is shown, it refreshes update status through the
 * injected service. It then compares each company's licensed headcount with its active employees
 * and warns about any company that has too many. The WelcomeFormService setter has to be called
 * before the form is shown; otherwise the update refresh throws and the licence check after it is
 * skipped. Clicks in the HTML navigation area are routed by element ID to the users, clients or
 * licences page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonsUI.Dialogs;
using DevExpress.Utils.Html;
using DevExpress.XtraEditors;
using NLog;
using PayrollAdminUI.Forms.Client;
using PayrollAdminUI.Forms.User;
using PayrollAdminUI.Session;
using System.Threading.Tasks;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;

namespace PayrollAdminUI.Forms
{
    partial class WelcomeForm : XtraForm
    {
        private WelcomeFormService _welcomeFormService;
        /// <summary>
        /// These IDs must match element IDs in the HTML template loaded from resources; a click on
        /// an element with any other ID matches no case and does nothing.
        /// </summary>
        private const string UserAddId = "UserAddId";
        private const string ClientAddId = "ClientAddId";
        private const string ClientImportId = "ClientImportId";
        private const string AssignLicenseId = "AssignLicenseId";
        /// <summary>
        /// Both services are resolved from the bootstrapper when the form is constructed, before
        /// InitializeComponent runs.
        /// </summary>
        private readonly IClientService _clientService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IClientService>();
        private readonly ICompanyService _companyService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<ICompanyService>();

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        public WelcomeForm()
        {
            InitializeComponent();

            // The option is read once here for visibility; the Shown handler reads it again to
            // decide whether to refresh.
            groupControlUpdate.Visible = SessionManager.Current.UserAuthContext.UserOptions.CheckUpdates;
            releaseNotesControl1.Visible = SessionManager.Current.UserAuthContext.UserOptions.CheckUpdates;
        }

        public WelcomeFormService WelcomeFormService
        {
            set
            {
                _welcomeFormService = value;
                // Hands this form's controls to the service so the service fills them during
                // RefreshUpdateStatus.
                _welcomeFormService.NotificationControl = notificationControl1;
                _welcomeFormService.ReleaseNotesControl = releaseNotesControl1;
            }
        }

        /// <summary>
        /// Because this is an async void event handler, the try/catch is the only place its errors
        /// are handled. A failure in the update refresh skips the licence check too, and the error
        /// is only logged.
        /// </summary>
        private async void WelcomeForm_Shown(object? sender, EventArgs? e)
        {
            try
            {
                if (SessionManager.Current.UserAuthContext.UserOptions.CheckUpdates)
                {
                    await _welcomeFormService.RefreshUpdateStatus();
                }
                await ShowLicenseIssueIfNeeded();
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "WelcomeForm: Error showing license info");
            }
        }

        private async Task ShowLicenseIssueIfNeeded()
        {
            List<CompanyLicenseInfo> info = await GetEmployeeInfo();
            // For example, 50 licensed and 52 active is a mismatch; 50 licensed and 50 active is
            // not.
            if (info.Any(x => x.LicenseMismatch))
            {
                // The message is a header, one details block per mismatching company, and a
                // closing line; both resource strings take Environment.NewLine as {0}.
                string message = string.Format(Properties.Resources.WelcomeForm_ShowLicenseIssueIfNeeded_Die_Anzahl_lizenzierter_aktiver_Mitarbeiter_ist_tiefer_als_die_Anzahl_aktuell_aktiven_Mitarbeiter_im_Obbenix_Payroll__0_, Environment.NewLine) +
                                GetLicenseInfoDetails(info.Where(x => x.LicenseMismatch)) +
                                String.Format(Properties.Resources.WelcomeForm_ShowLicenseIssueIfNeeded__0_Bitte_kontaktieren_Sie_Ihren_Obbenix_Vertriebspartner_um_die_Obbenix_Payroll_Lizenz_Ihren_Bedürfnissen_anzugleichen_, Environment.NewLine);

                new DialogWithTimer()
                    .Caption(Properties.Resources.WelcomeForm_ShowLicenseIssueIfNeeded_Lizenz)
                    .Message(message).ShowDialog(this);
            }
        }

        private string GetLicenseInfoDetails(IEnumerable<CompanyLicenseInfo> info)
        {
            // Each block is a newline, the company name, the licensed line, the active line and a
            // trailing newline. Joining the blocks with another newline leaves blank lines between
            // companies.
            List<string> items = info.Select(item =>
                Environment.NewLine + item.Company + Environment.NewLine +
                String.Format(Properties.Resources.WelcomeForm_GetLicenseInfoDetails_Lizenzierte_Mitarbeiter__0__1_, item.LicensedEmployees, Environment.NewLine) +
                String.Format(Properties.Resources.WelcomeForm_GetLicenseInfoDetails_Aktive_Mitarbeiter__0_, item.ActiveEmployees) + Environment.NewLine
                ).ToList();
            return string.Join(Environment.NewLine, items);
        }


        /// <summary>
        /// Gets a list of total active employees per company and licensed employees per company
        /// </summary>
        /// <returns>list with the active and licensed employees of each company</returns>
        private async Task<List<CompanyLicenseInfo>> GetEmployeeInfo()
        {
            // Only the company list is awaited; each company's active count is fetched by a
            // separate synchronous call inside the loop.
            List<ICompany> companies = await _companyService.GetAllAsync(System.Threading.CancellationToken.None);
            var infos = new List<CompanyLicenseInfo>();

            foreach (ICompany company in companies)
            {
                // Id!.Value throws for a company without an Id, which ends the check in the Shown
                // handler's catch.
                infos.Add(new CompanyLicenseInfo
                {
                    Company = company.Name,
                    ActiveEmployees = _clientService.GetSumOfActiveEmployeesByCompanyId(company.Id!.Value),
                    LicensedEmployees = company.LicensePersonNumber
                });
            }

            return infos;
        }

        private class CompanyLicenseInfo
        {
            public string Company { get; set; }
            public int ActiveEmployees { get; set; }
            public int LicensedEmployees { get; set; }

            /// <summary>
            /// Strictly less-than, so a company exactly at its licensed count raises no warning.
            /// </summary>
            public bool LicenseMismatch => LicensedEmployees < ActiveEmployees;
        }

        private void htmlContentControlNav_ElementMouseClick(object? sender, DxHtmlElementMouseEventArgs e)
        {
            switch (e.ElementId)
            {
                case UserAddId:
                    // The cast in the callback relies on the Users page being a UserListForm; the
                    // list is refreshed only when the dialog returns OK.
                    FormUtils.MainForm.ActivateForm(MainPageProvider.PageType.Users, (f) =>
                    {
                        if (new UserEditForm
                            {
                                Title = Properties.Resources.Benutzerprofil_hinzufügen
                            }.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            ((UserListForm)f).RefreshData();
                        }
                    });
                    break;
                case ClientAddId:
                    FormUtils.MainForm.ActivateForm(MainPageProvider.PageType.Clients, (f) =>
                    {
                        if (new ClientNewForm().ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            ((ClientListForm)f).RefreshData();
                        }
                    });
                    break;
                case ClientImportId:
                    FormUtils.MainForm.ActivateForm(MainPageProvider.PageType.Clients, (f) =>
                    {
                        ClientImportForm import = new();
                        // A cancelled import returns here, so neither the status dialog nor the
                        // list refresh runs.
                        if (import.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                        {
                            return;
                        }

                        // The status dialog gets the import dialog's ToBeMigrated and is modal, so
                        // the client list refreshes only after it closes.
                        new ClientImportStatusForm
                        {
                            ToBeMigrated = import.ToBeMigrated
                        }.ShowDialog(this);
                        ((ClientListForm)f).RefreshData();
                    });
                    break;
                case AssignLicenseId:
                    // No callback is passed, so this click only switches to the licences page.
                    FormUtils.MainForm.ActivateForm(MainPageProvider.PageType.Licenses, null);
                    break;
            }
        }
    }
}
