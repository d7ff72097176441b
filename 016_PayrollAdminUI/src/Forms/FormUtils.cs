/*
 * Finds the open main form by its name once and caches it in a static field; a null result is not
 * cached, so the next read searches again.
 */
using CommonsUI;
using DevExpress.XtraSplashScreen;

namespace PayrollAdminUI.Forms
{
    internal class FormUtils
    {
        internal const string _MainViewFluent = "MainViewFluent";
        private static MainViewFluent _mainFormFluent;

        internal static MainViewFluent MainForm =>
            _mainFormFluent ?? (_mainFormFluent = UIHelper.FindFormInstance<MainViewFluent>(_MainViewFluent));
    }
}
