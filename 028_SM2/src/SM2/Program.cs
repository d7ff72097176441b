/*
 * Starts the payroll application. Main parses the command line into _parameters and sets the
 * culture from the LANGUAGE parameter or the OS. It then applies skin and DevExpress settings and
 * shows the login dialog, prefilled from the parameters. After a successful login it switches the
 * culture to the user's language and runs MainForm with a ClientCtx built from the credentials,
 * the auth context, the parameters and the optional properties file. ParseArguments must run
 * before ConfigureApplication, because ConfigureApplication reads _parameters. Any exception on
 * this path is logged and shown in an ExceptionBox.
 */
using CommonsUI;
using CommonsUI.API;
using Commons;
using Commons.API.Service;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using NLog;
using SM2.Forms;
using SM2.Forms.Main;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

[assembly: System.Reflection.AssemblyVersion("4.2.2.1002")]
[assembly: System.Reflection.AssemblyFileVersion("4.2.2.1002")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("SM2.Tests")]

namespace SM2
{
    internal static class Program
    {
        /// <summary>
        /// Settings file next to the program (keys such as FTP.Timeout, DebugModeOn).
        /// </summary>
        private const string PropertiesFile = "Payroll.properties";

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Filled once by ParseArguments and read by ConfigureApplication and Main; it is null
        /// until ParseArguments has run.
        /// </summary>
        private static Dictionary<string, object> _parameters;

        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Logger.Info("** Starting Payroll application **");

            try
            {
                ParseArguments(args);
                ConfigureApplication();

                Logger.Info("OS Language: " + Thread.CurrentThread.CurrentCulture.Name);

                using (var loginForm = new XtraFormLogin())
                {
                    // Parameter values are typed as object, so "as string" yields null for a value
                    // that is not a string rather than throwing.
                    if (_parameters.TryGetValue(InputParameters.LOGIN, out var login))
                    {
                        loginForm.LoginText = login as string;
                    }

                    if (_parameters.TryGetValue(InputParameters.PWD, out var pwd))
                    {
                        loginForm.PasswordText = pwd as string;
                    }

                    if (_parameters.TryGetValue(InputParameters.MASTERDB, out var masterDb))
                    {
                        loginForm.MasterDatabaseText = masterDb as string;
                    }

                    // If the dialog is cancelled or closed, the program ends without creating
                    // MainForm; the using block still disposes the login form.
                    if (loginForm.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    Logger.Info("User Language: " + loginForm.AuthContext?.UserOptions?.Language);
                    // The culture is set a second time, now from the logged-in user's language,
                    // and replaces the startup culture chosen in ConfigureApplication.
                    CultureInfo ci = CultureInfoProvider.ExtractCultureInfoFromLanguageKey((Language?)loginForm.AuthContext?.UserOptions?.Language);
                    SetUIlanguage(ci);
                    Logger.Info("UI CI: " + Thread.CurrentThread.CurrentUICulture.Name);
                    Logger.Info("** Master-DB: " + loginForm.Credentials?.MasterDatabase + " **");

                    var ctx = new ClientCtx(loginForm.Credentials, loginForm.AuthContext, _parameters, LoadProperties());

                    Logger.Info("** Payroll application started **");
                    Application.Run(new MainForm(ctx));
                }
            }
            catch (Exception ex)
            {
                // When there is no inner exception, the text after "InnerException:" is empty.
                string errMessage = "An unexpected exception occurred:" + ex.Message + "\nInnerException:" + ex.InnerException?.Message;
                Logger.Error(ex, errMessage);
                ExceptionBox.Show(ex, errMessage);
            }
        }

        private static void ParseArguments(string[] args)
        {
            Logger.Debug("**** Parsing args " + string.Join(Environment.NewLine, args ?? new string[0]));
            _parameters = InputParameters.Parse(new InputArguments(args));
        }

        private static CProperties LoadProperties()
        {
            // Returns null when the file is missing, so ClientCtx then receives no properties.
            return File.Exists(Path.Combine(Application.StartupPath, PropertiesFile)) ? new CProperties(PropertiesFile) : null;
        }

        private static void ConfigureApplication()
        {
            CultureInfo osCultureInfo = CultureInfoProvider.GetOSLanguage();
            // The parameter is used only when it parses as an integer; for example, "abc" keeps
            // the OS culture.
            if (_parameters.TryGetValue(InputParameters.LANGUAGE, out var language) && int.TryParse(language as string, out var languageKey))
            {
                osCultureInfo = CultureInfoProvider.ExtractCultureInfoFromLanguageKey((Language)languageKey);
            }

            Logger.Info("Language: " + osCultureInfo.Name);
            SetUIlanguage(osCultureInfo);

            CommonsUI.Consts.SkinSettings.InitSkin();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Devexpress settings
            WindowsFormsSettings.LoadApplicationSettings();
            WindowsFormsSettings.AllowRoundedWindowCorners = DefaultBoolean.False;

            // Clears XPO's default session, so persistent objects get no shared fallback session.
            XpoDefault.Session = null;
        }

        /// <summary>
        /// Sets both the formatting and resource cultures, on the current thread and as the
        /// defaults for threads created later, so dates, numbers and localized strings follow one
        /// language.
        /// </summary>
        private static void SetUIlanguage(CultureInfo ci)
        {
            Thread.CurrentThread.CurrentUICulture = ci;
            Thread.CurrentThread.CurrentCulture = ci;
            CultureInfo.DefaultThreadCurrentUICulture = ci;
            CultureInfo.DefaultThreadCurrentCulture = ci;
        }
    }
}
