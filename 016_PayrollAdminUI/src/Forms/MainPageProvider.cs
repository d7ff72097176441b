/*
 * Maps each page type to a newly created form for the main window. Nothing here keeps a reference
 * to the form it returns. Each enum value has exactly one case in the switch, and any other value
 * fails loudly instead of showing a page.
 */
using System;
using DevExpress.XtraEditors;
using PayrollAdminUI.Forms.Client;
using PayrollAdminUI.Forms.License;
using PayrollAdminUI.Forms.Options;
using PayrollAdminUI.Forms.Params;
using PayrollAdminUI.Forms.Server;
using PayrollAdminUI.Forms.Services;
using PayrollAdminUI.Forms.Stammdaten;
using PayrollAdminUI.Forms.Tools;
using PayrollAdminUI.Forms.User;

namespace PayrollAdminUI.Forms
{
    internal class MainPageProvider
    {
        /// <summary>
        /// Creates a new form on every call, even for the same page type, so no state from an
        /// earlier page is carried over.
        /// </summary>
        public XtraForm GetPage(PageType pageType)
        {
            switch (pageType)
            {
                case PageType.Welcome:
                    return new WelcomeForm();
                case PageType.Users:
                    return new UserListForm();
                case PageType.Servers:
                    return new ServerListForm();
                case PageType.Clients:
                    return new ClientListForm();
                case PageType.Licenses:
                    return new LicenseListForm();
                case PageType.Options:
                    // The Options page is served by the logging form.
                    return new LoggingForm();
                case PageType.QstTariffs:
                    return new QstTarifImportForm();
                case PageType.Ahv:
                    return new AhvForm();
                case PageType.Fak:
                    return new FakForm();
                case PageType.Parameters:
                    return new ParamListForm();
                case PageType.SageImporter:
                    return new SageImporter();
                case PageType.ObbenixLohnImporter:
                    return new ObbenixLohnImporter();
                case PageType.DatabaseUsage:
                    return new DatabaseUsageForm();
                case PageType.SystemInfo:
                    // A value added to PageType needs a case here, or it reaches the default
                    // branch.
                    return new SystemInfoFrom();
                default:
                    // Reached by a value outside the enum, such as (PageType)99; the exception
                    // reports that value.
                    throw new ArgumentOutOfRangeException(nameof(pageType), pageType, null);
            }
        }

        /// <summary>
        /// Values are numbered from 0 in declaration order, Welcome = 0 through SystemInfo = 13, so
        /// inserting a member renumbers every member after it.
        /// </summary>
        internal enum PageType
        {
            Welcome,
            Users,
            Servers,
            Clients,
            Licenses,
            Options,
            QstTariffs,
            Ahv,
            Fak,
            Parameters,
            SageImporter,
            ObbenixLohnImporter,
            DatabaseUsage,
            SystemInfo,
        }
    }
}
