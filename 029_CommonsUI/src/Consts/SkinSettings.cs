/*
 * Sets up the application-wide DevExpress look once per process. It registers the skin assembly
 * with the skin, splash-screen and WinForms managers, selects the named skin, copies the custom
 * palette over the skin's default SVG palette, and then forces a look-and-feel change
 * notification.
 */
using DevExpress.UserSkins;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;

namespace CommonsUI.Consts
{
    public abstract class SkinSettings
    {
        const string ObbenixSkinName = "WXI Obbenix Standard";

        /// <summary>
        /// Set only after every step has finished, so a call that throws partway leaves this false
        /// and a later call runs the whole setup again.
        /// </summary>
        private static bool _initialized = false;
        public static string PayrollPalette { get; } = "Payroll";

        public static void InitSkin()
        {
            if (_initialized)
                return;

            // The skin must be registered with all three managers before SetSkinStyle can find it
            // by name.
            var assambly = typeof(ObbenixStandard).Assembly;

            SkinManager.Default.RegisterAssembly(assambly);
            SplashScreenManager.RegisterUserSkins(assambly);
            WindowsFormsSettings.RegisterUserSkins(assambly);

            UserLookAndFeel.Default.SetSkinStyle(ObbenixSkinName);

            Skin skin = CommonSkins.GetSkin(UserLookAndFeel.Default);
            var svgPalette = skin.CustomSvgPalettes[PayrollPalette];
            // Overwrites the default palette's colours in place, so every element drawn with the
            // default palette picks up the custom colours.
            skin.SvgPalettes[Skin.DefaultSkinPaletteName].SetCustomPalette(svgPalette, false);

            SplashScreenManager.PaletteName = PayrollPalette;
            LookAndFeelHelper.ForceDefaultLookAndFeelChanged();

            _initialized = true;  
        }
    }
}
