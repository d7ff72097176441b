using System.Drawing;

namespace CommonsUI.Extensions
{
    internal static class FontExtensions
    {
        /// <summary>
        /// The same font in the given style.
        /// </summary>
        public static Font SetStyle(this Font font, FontStyle style)
        {
            return new Font(font, style);
        }
    }
}
