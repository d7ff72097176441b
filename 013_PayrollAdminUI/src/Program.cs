/*
 * Starts the payroll admin UI. The first command-line argument, if present, is read as a JSON
 * login context into the shared static `_context`. The app then sets the OS culture and the
 * WinForms and DevExpress look. With no context it shows a login dialog and opens MainView from
 * the login result; otherwise it opens MainView from the passed context. The user's culture is
 * applied before MainView is built, and any exception escaping startup or the message loop is
 * logged and shown in an ExceptionBox. A helper reads a product version from an executable beside
 * the app, falling back to this assembly's own version.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.UIModel;
using CommonsUI.Utils;
using Payroll.Serializers;
using Payroll.Serializers.API;
using Payroll.Serializers.Enums;
using DialogResult = System.Windows.Forms.DialogResult;
using Environment = System.Environment;

namespace PayrollAdminUI
{
  static class Program
  {
    /// <summary>
    /// Turns the JSON text of the first command-line argument into a LoginContext.
    /// </summary>
    private static readonly IPayrollStringSerializer<LoginContext> Deserializer = PayrollStringSerializerFactory.Create<LoginContext>(SerializerType.Json);
    /// <summary>
    /// Set only by ParseArguments; stays null when no arguments are given, which makes Main take
    /// the interactive login path.
    /// </summary>
    private static LoginContext _context;
    private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();
    /// <summary>
    ///   Der Haupteinstiegspunkt für die Anwendung.
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
      Logger.Info("** Starting Payroll Admin application **");
      try
      {
        // ParseArguments must run first, because `_context` decides the branch below;
        // ConfigureApplication sets the OS culture, which the user's culture later overwrites.
        ParseArguments(args);
        ConfigureApplication();
        Logger.Info("OS Language: " + Thread.CurrentThread.CurrentCulture.Name);

        // Without a passed context the user logs in interactively, and Main returns after this
        // block whether the dialog is confirmed or cancelled.
        if (_context == null)
          using (var loginForm = new Forms.LoginForm())
          {
            if (loginForm.ShowDialog() == DialogResult.OK)
            {
              Logger.Info(
                $"User Language: {loginForm.AuthContext?.UserOptions?.Language}");

              var languageKey = (Commons.Language?)loginForm.AuthContext?.UserOptions?.Language;
              var ci = Commons.CultureInfoProvider.ExtractCultureInfoFromLanguageKey(languageKey);
              Logger.Info("User CI: " + ci.Name);
              // Set before MainView is constructed so its resources load in the user's language
              // rather than the OS language set in ConfigureApplication.
              SetUIlanguage(ci);
              Logger.Info("UI CI: " + Thread.CurrentThread.CurrentUICulture.Name);

              Logger.Info($"** Master-DB: {loginForm.Server} **");
              Logger.Info("** Payroll Admin Application started **");
              Application.Run(new MainView(loginForm.AuthContext, loginForm.Server));
            }

            return;
          }

        // CreateSpecificCulture maps a neutral name to a specific culture, e.g. "de" to "de-DE";
        // an invalid name throws and lands in the catch below.
        var cultureInfo = CultureInfo.CreateSpecificCulture(_context.CultureInfo);
        Logger.Info("User Language: " + cultureInfo.Name);
        SetUIlanguage(cultureInfo);
        Logger.Info("=> UI Language: " + Thread.CurrentThread.CurrentUICulture.Name);
        Logger.Info("** Master-DB: " + _context.Server + " **");
        Logger.Info("** Payroll Admin Application started **");
        Application.Run(new MainView(_context));
      }
      catch (Exception e)
      {
        // Only the outer and first inner message go into the text; the full exception is still
        // passed to the logger and the box.
        var msg =
          "An unexpected exception occurred:" + e.Message +
          "\nInnerException:" + e.InnerException?.Message;
        Logger.Error(e, msg);
        ExceptionBox.Show(e, msg);
      }
    }

    private static void ParseArguments(string[] args)
    {
      Logger.Debug("**** Parsing args " + string.Join(Environment.NewLine, args));
      // Only args[0] is used; any further arguments are ignored.
      if (args == null || args.Length == 0) return;
      _context = Deserializer.Deserialize(args[0]);
      Logger.Debug("**** Language:  " + _context?.CultureInfo);
      Logger.Debug($"**** User:  {_context?.UserID}");
      Logger.Debug("**** Server:  " + _context?.Server);
    }

    private static void ConfigureApplication()
    {
      #region language
      var originalCultureInfo = Commons.CultureInfoProvider.GetOSLanguage();
      Logger.Info("OS Language: " + originalCultureInfo.Name);
      // Makes the OS culture current until a user culture replaces it in Main.
      SetUIlanguage(originalCultureInfo);
      #endregion

      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      DevExpress.Skins.SkinManager.EnableFormSkins();
      DevExpress.Xpo.XpoDefault.Session = null;

      DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(DevExpress.LookAndFeel.SkinStyle.Office2019Colorful);
    }

    private static void SetUIlanguage(CultureInfo ci)
    {
      // The chained assignment gives the current thread and the defaults for new threads the same
      // culture and UI culture.
      Thread.CurrentThread.CurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = CultureInfo.DefaultThreadCurrentCulture = Thread.CurrentThread.CurrentUICulture = ci;
    }
  }

  class Utils
  {
    /// <summary>
    /// Returns true with the executable's product version, false with null if that version does not
    /// parse, or true with this assembly's version if the executable is absent; any exception,
    /// including an unparsable own version at Version.Parse, yields false and null.
    /// </summary>
    public static bool TryGetPayrollVersion(out Version payrollVersion)
    {
      try
      {

        var payrollFileName = Path.Combine(Application.StartupPath, "Obbenix Payroll.exe");

        if (File.Exists(payrollFileName))
        {
          FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(payrollFileName);
          if (Version.TryParse(versionInfo.ProductVersion, out var version))
          {
            payrollVersion = version;
            return true;
          }
         
          payrollVersion = null;
          return false;
        }

        // Fallback when the payroll executable is not next to the application.
        FileVersionInfo updateVersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
        payrollVersion = Version.Parse(updateVersionInfo.ProductVersion);
        return true;
      }
      catch (Exception)
      {
        var updateVersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
        payrollVersion = null;
        return false;
      }

    }
  }
}
