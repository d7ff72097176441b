/*
 * Starts the payroll admin desktop application. It reads an optional XML login context from the
 * first command-line argument and applies OS culture, skin and WinForms/DevExpress settings. It
 * then either shows a login dialog or reuses the passed context, and runs the main window. The
 * culture is set twice: first from the OS, then from the user's language, which overwrites it.
 * Exceptions that reach Main are logged and shown in an error box.
 */
using CommonsUI;
using CommonsUI.UIModel;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using PayrollAdminUI.Forms;
using Payroll.Serializers;
using Payroll.Serializers.API;
using NLog;
using System;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using NLog.Config;
using Commons;
using Commons.API.Service;
using DevExpress.Data;

[assembly: System.Reflection.AssemblyVersion("4.2.2.1002")]
[assembly: System.Reflection.AssemblyFileVersion("4.2.2.1002")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("PayrollAdminUI.Tests")]

namespace PayrollAdminUI
{
    internal static class Program
    {
        /// <summary>
        /// Shared XML deserializer that turns the first command-line argument into a LoginContext;
        /// it is created once, when the class is first used.
        /// </summary>
        private static readonly IPayrollStringSerializer<LoginContext> Deserializer =
            PayrollStringSerializerFactory.Create<LoginContext>(Payroll.Serializers.Enums.SerializerType.XML);


        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Set only by ParseArguments; null selects the interactive login path in Main.
        /// </summary>
        private static LoginContext _context;

        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Logger.Info("** Starting Payroll Admin application **");

            try
            {
                // Arguments are parsed first so that _context is known before the branch below;
                // ConfigureApplication does not read it.
                ParseArguments(args);
                ConfigureApplication();
                
                Logger.Info("OS Language: " + Thread.CurrentThread.CurrentCulture.Name);

                if (_context == null)
                {
                    using (var loginForm = new LoginForm())
                    {
                        // Any result other than OK ends the application without opening the main
                        // window. The login form stays alive inside the using block until
                        // Application.Run returns, since its AuthContext and Server are passed to
                        // the main view.
                        if (loginForm.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }

                        Logger.Info("User Language: " + loginForm.AuthContext?.UserOptions?.Language);
                        CultureInfo ci = CultureInfoProvider.ExtractCultureInfoFromLanguageKey((Language?)loginForm.AuthContext?.UserOptions?.Language);
                        Logger.Info("User CI: " + ci.Name);
                        SetUIlanguage(ci);
                        Logger.Info("UI CI: " + Thread.CurrentThread.CurrentUICulture.Name);
                        Logger.Info("** Master-DB: " + loginForm.Server + " **");
                        
                        Logger.Info("** Payroll Admin Application started **"); 
                        Application.Run(new MainViewFluent(loginForm.AuthContext, loginForm.Server, null));
                    }
                }
                else
                {
                    // CreateSpecificCulture maps a neutral name to a specific culture, for example
                    // "de" to "de-DE". An unknown name throws CultureNotFoundException, which the
                    // catch below reports.
                    CultureInfo ci = CultureInfo.CreateSpecificCulture(_context.CultureInfo);
                    Logger.Info("User Language: " + ci.Name);
                    SetUIlanguage(ci);
                    Logger.Info("=> UI Language: " + Thread.CurrentThread.CurrentUICulture.Name);
                    Logger.Info("** Master-DB: " + _context.Server + " **");

                    Logger.Info("** Payroll Admin Application started **"); 
                    Application.Run(new MainViewFluent(_context, null));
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
            Logger.Debug("**** Parsing args " + string.Join(Environment.NewLine, args));
            if (args is null || args.Length == 0)
                return;

            // Only the first argument is used. If deserialization yields null, _context stays null
            // and Main falls back to the login form.
            _context = Deserializer.Deserialize(args[0]);

            Logger.Debug("**** Language:  " + _context?.CultureInfo);
            Logger.Debug("**** User:  " + _context?.UserID);
            Logger.Debug("**** Server:  " + _context?.Server);
    }

        private static void ConfigureApplication()
        {
            CultureInfo osCultureInfo = CultureInfoProvider.GetOSLanguage();
            Logger.Info("OS Language: " + osCultureInfo.Name);
            SetUIlanguage(osCultureInfo);

            CommonsUI.Consts.SkinSettings.InitSkin();

            // Both calls must run before the first window is created, because
            // SetCompatibleTextRenderingDefault throws InvalidOperationException after that point.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Devexpress settings
            WindowsFormsSettings.LoadApplicationSettings();
            WindowsFormsSettings.AllowRoundedWindowCorners = DefaultBoolean.False;


            // Leaves XPO without a default session, so data access has to supply its own session.
            XpoDefault.Session = null;
        }

        /// <summary>
        /// Sets the culture on the current thread and as the process-wide default, so threads
        /// created afterwards start with the same UI and formatting culture.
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
