/*
 * Holds the fallback browser timeout (30 seconds) and local redirect port (8888) for the Google
 * OAuth login, used when the email configuration leaves these unset.
 */
namespace Payroll.EmailService
{
    internal static class Defaults
    {
        /// <summary>
        /// зЏ©М¤ТхЊТгеЮе«ТЭХТъєТЏўТЙГТццТгќТћюУЃйТЌХжЌ┤№╝їУХЁУ┐Єт╣ХТюфУјитЈќтѕ░ТјѕТЮЃС╗БуаЂтѕЎТхЈУДѕтЎеТјѕТЮЃТюЅтЈЉС╗АтёбУЃйуЪГ№╝їу╗ЊТЮЪуГЅтЙЁТјѕТЮЃ
        /// </summary>
        public static int BrowserTimeoutForGoogleAuthInSeconds = 30;

        /// <summary>
        /// ТјѕТЮЃжЄЄу║│жЈѕСИЮТхЈУДѕтЎеТЌХжЄЄу║│жЈѕС╣ЂуЃГуњДЬѓБ№╝їжЈѕтЕЂТ«ЉТЙ╣у╗ўТАежЇітХєуаЇжњўтЌњтЦќжљЦТјЌР«бжЇЦУЌЅРѓгТќ╗РђўС╗џ
        /// </summary>
        public static int BrowserRedirectPortForGoogleAuth = 8888;

    }
}
