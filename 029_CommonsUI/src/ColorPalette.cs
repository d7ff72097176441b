/*
 * Looks up colors by name in the custom SVG palettes of the default look-and-feel skin. Definition
 * wraps the palette and color names, and the one-argument GetColor searches the palette named by
 * SkinSettings.PayrollPalette.
 */
using System.Drawing;

using CommonsUI.Consts;

using DevExpress.LookAndFeel;
using DevExpress.Skins;

namespace CommonsUI;

public class ColorPalette
{
    public class Definition
    {
        private readonly string _definition;

        /// <summary>
        /// The constructor is private, so the static properties are the only source of Definitions,
        /// and each read of one builds a new instance.
        /// </summary>
        private Definition(string value)
        {
            _definition = value;
        }

        public string Value => _definition;

        public static Definition PayrollPalette => new(SkinSettings.PayrollPalette);
        public static Definition EditBackground_100 => new("Edit Background -100");
        public static Definition EditBackground_200 => new("Edit Background -200");
        public static Definition SecondaryBackground0 => new("Secondary Background 0");
        public static Definition Background0 => new("Background 0");
    }

    public static Color? GetColor(Definition color) => GetColor(Definition.PayrollPalette, color);

    /// <summary>
    /// The skin is read from UserLookAndFeel.Default on every call. The result is null when the
    /// matched color entry is null.
    /// </summary>
    public static Color? GetColor(Definition palette, Definition color) =>
        CommonSkins
            .GetSkin(UserLookAndFeel.Default)
            .CustomSvgPalettes[palette.Value][color.Value]?.Value;
}
