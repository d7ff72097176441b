/*
 * Maps a color through the skin of the application's default look and feel, so the result follows
 * the active skin.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using System.Drawing;

namespace CommonsUI.Extensions
{
    internal static class ColorExtensions
    {
        public static Color Translate(this Color color)
        {
            return CommonSkins.GetSkin(UserLookAndFeel.Default).TranslateColor(color);
        }
    }
}
