// Stand-in for the vendor's DevExpress.LookAndFeel and DevExpress.Skins namespaces: skin names and colours kept as plain values (no skin engine), written from the project's calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }
    public enum SkinStyle { Office, Bezier, Basic, WXI, Office2019Colorful }
    public interface ISupportLookAndFeel { bool IgnoreChildren { get; } UserLookAndFeel LookAndFeel { get; } }

    /// <summary>Skin name and style of a control or of the whole application.</summary>
    public partial class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel(null);
        public UserLookAndFeel(object owner) { Owner = owner; }
        public object Owner { get; }
        public string SkinName { get; set; } = "WXI";
        public string ActiveSkinName => UseDefaultLookAndFeel && this != Default ? Default.SkinName : SkinName;
        public string ActiveSvgPaletteName { get; set; } = "DefaultSkinPalette";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public DevExpress.Utils.DefaultBoolean TouchUIMode { get; set; }
        public UserLookAndFeel ActiveLookAndFeel => UseDefaultLookAndFeel && this != Default ? Default : this;
        public event EventHandler StyleChanged;
        public void SetSkinStyle(string skinName) { SkinName = skinName; StyleChanged?.Invoke(this, EventArgs.Empty); }
        public void SetSkinStyle(string skinName, string palette) { ActiveSvgPaletteName = palette; SetSkinStyle(skinName); }
        public void SetSkinStyle(SkinStyle style) => SetSkinStyle(style.ToString());
        public void SetSkinStyle(SkinSvgPalette palette) => SetSkinStyle(palette.SkinName, palette.PaletteName);
        public void SetFlatStyle() { Style = LookAndFeelStyle.Flat; UseDefaultLookAndFeel = false; }
        public void SetDefaultStyle() { UseDefaultLookAndFeel = true; }
        public void Assign(UserLookAndFeel other) { SkinName = other.SkinName; Style = other.Style; UseDefaultLookAndFeel = other.UseDefaultLookAndFeel; }
        internal void RaiseChanged() => StyleChanged?.Invoke(this, EventArgs.Empty);
    }
    /// <summary>Application-wide default look and feel component.</summary>
    public partial class DefaultLookAndFeel : System.ComponentModel.Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(System.ComponentModel.IContainer c) { c?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}

namespace DevExpress.LookAndFeel.Helpers { }

namespace DevExpress.Skins
{
    using DevExpress.LookAndFeel;
    using DevExpress.Utils.Svg;

    public enum SkinProductId { Common, Editors, Grid, Bars, Docking, Tab, Ribbon, NavPane, Reports, Form }

    /// <summary>Names of the common skin colours.</summary>
    public static partial class CommonColors
    {
        public const string DisabledControl = "DisabledControl";
        public const string Highlight = "Highlight";
        public const string Control = "Control";
        public const string ControlText = "ControlText";
        public const string Window = "Window";
        public const string WindowText = "WindowText";
        public const string Critical = "Critical";
        public const string Warning = "Warning";
        public const string Information = "Information";
        public const string Question = "Question";
        public const string DisabledText = "DisabledText";
        public const string HighlightText = "HighlightText";
    }

    /// <summary>Colours of a skin by name, falling back to the system colours.</summary>
    public partial class SkinColors
    {
        private readonly Dictionary<string, Color> _colors = new Dictionary<string, Color>();
        public Color this[string name]
        {
            get
            {
                if (_colors.TryGetValue(name, out var c)) return c;
                switch (name)
                {
                    case CommonColors.DisabledControl: return SystemColors.Control;
                    case CommonColors.DisabledText: return SystemColors.GrayText;
                    case CommonColors.Highlight: return SystemColors.Highlight;
                    case CommonColors.HighlightText: return SystemColors.HighlightText;
                    case CommonColors.Control: return SystemColors.Control;
                    case CommonColors.ControlText: return SystemColors.ControlText;
                    case CommonColors.Window: return SystemColors.Window;
                    case CommonColors.WindowText: return SystemColors.WindowText;
                    case CommonColors.Critical: return Color.Red;
                    case CommonColors.Warning: return Color.Orange;
                    case CommonColors.Information: return Color.RoyalBlue;
                    default: return Color.Empty;
                }
            }
            set => _colors[name] = value;
        }
        public Color GetColor(string name) => this[name];
    }

    public partial class SvgColor { public SvgColor(string name, Color value) { Name = name; Value = value; } public string Name { get; } public Color Value { get; set; } }
    /// <summary>An SVG palette: named colours; unknown names give null.</summary>
    public partial class SvgPalette : DevExpress.Utils.Svg.ISvgPaletteProvider
    {
        private readonly Dictionary<string, SvgColor> _colors = new Dictionary<string, SvgColor>();
        public SvgColor this[string name] { get => name != null && _colors.TryGetValue(name, out var c) ? c : null; }
        public void SetColor(string name, Color c) => _colors[name] = new SvgColor(name, c);
        public SvgPalette CustomPalette { get; private set; }
        public void SetCustomPalette(SvgPalette palette, bool raise) { CustomPalette = palette; }
        public void SetCustomPalette(SvgPalette palette) => SetCustomPalette(palette, true);
    }
    public partial class SvgPaletteCollection
    {
        private readonly Dictionary<string, SvgPalette> _palettes = new Dictionary<string, SvgPalette>();
        public SvgPalette this[string name] { get { if (!_palettes.TryGetValue(name ?? "", out var p)) _palettes[name ?? ""] = p = new SvgPalette(); return p; } }
        public bool ContainsKey(string name) => _palettes.ContainsKey(name);
    }
    public partial class SkinElement
    {
        public SkinElement(string name) { Name = name; }
        public string Name { get; }
        public SkinColors Properties { get; } = new SkinColors();
        public SkinElementColor Color { get; } = new SkinElementColor();
        public SkinElementImage Image { get; } = new SkinElementImage();
    }
    public partial class SkinElementColor { public Color BackColor { get; set; } = SystemColors.Control; public Color ForeColor { get; set; } = SystemColors.ControlText; public Color BackColor2 { get; set; } public Color BorderColor { get; set; } = SystemColors.ControlDark; }
    public partial class SkinElementImage { public Image Image { get; set; } }
    /// <summary>A skin: its name, colours, SVG palettes and elements.</summary>
    public partial class Skin
    {
        public const string DefaultSkinPaletteName = "DefaultSkinPalette";
        public Skin(string name) { Name = name; }
        public string Name { get; }
        public SkinColors Colors { get; } = new SkinColors();
        public SkinColors Properties { get; } = new SkinColors();
        public SvgPaletteCollection SvgPalettes { get; } = new SvgPaletteCollection();
        public SvgPaletteCollection CustomSvgPalettes { get; } = new SvgPaletteCollection();
        private readonly Dictionary<string, SkinElement> _elements = new Dictionary<string, SkinElement>();
        public SkinElement this[string element] { get { if (!_elements.TryGetValue(element, out var e)) _elements[element] = e = new SkinElement(element); return e; } }
        /// <summary>
        /// This returns the colour unchanged, as does GetSystemColor below; in DevExpress these map
        /// a colour to the active skin's own value for it.
        /// </summary>
        public Color TranslateColor(Color color) => color;
        public Color GetSystemColor(Color color) => color;
    }
    internal static class SkinStore
    {
        private static readonly Dictionary<string, Skin> _skins = new Dictionary<string, Skin>();
        public static Skin Get(UserLookAndFeel lf, string product)
        {
            var name = (lf ?? UserLookAndFeel.Default).ActiveSkinName + "/" + product;
            lock (_skins) { if (!_skins.TryGetValue(name, out var s)) _skins[name] = s = new Skin(name); return s; }
        }
    }
    public static partial class CommonSkins
    {
        public const string SkinForm = "Form";
        public const string SkinLabel = "Label";
        public const string SkinGroupPanel = "GroupPanel";
        /// <summary>
        /// Each skin here starts empty and is created on first request for a pair of skin name and
        /// product, so its colours fall back to system colours or fixed values such as red for
        /// Critical. DevExpress instead returns the skin's own colours and elements.
        /// </summary>
        public static Skin GetSkin(UserLookAndFeel lf) => SkinStore.Get(lf, "Common");
        public static Skin GetSkin(ISkinProvider provider) => SkinStore.Get(UserLookAndFeel.Default, "Common");
    }
    public static partial class EditorsSkins { public static Skin GetSkin(UserLookAndFeel lf) => SkinStore.Get(lf, "Editors"); }
    public static partial class GridSkins { public static Skin GetSkin(UserLookAndFeel lf) => SkinStore.Get(lf, "Grid"); }
    public static partial class BarSkins { public static Skin GetSkin(UserLookAndFeel lf) => SkinStore.Get(lf, "Bars"); }
    public interface ISkinProvider { string SkinName { get; } }
    public partial class SkinContainer { public SkinContainer(string name) { SkinName = name; } public string SkinName { get; } }
    /// <summary>Registered skins (names only).</summary>
    public partial class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        public List<SkinContainer> Skins { get; } = new List<SkinContainer>();
        /// <summary>
        /// This does nothing in this stub, and the same holds for EnableMdiFormSkins and
        /// DisableFormSkins below; in DevExpress these calls switch skin painting of form title
        /// bars and borders on or off.
        /// </summary>
        public static void EnableFormSkins() { }
        public static void EnableMdiFormSkins() { }
        public static void DisableFormSkins() { }
        public bool RegisterAssembly(Assembly asm)
        {
            foreach (var t in asm.GetTypes())
            {
                var p = t.GetProperty("SkinInfo1");
                if (p == null || t.GetConstructor(Type.EmptyTypes) == null) continue;
                if (p.GetValue(Activator.CreateInstance(t)) is string[] info && info.Length > 0) Skins.Add(new SkinContainer(info[0]));
            }
            return true;
        }
        public static SkinElement GetSkinElement(SkinProductId product, UserLookAndFeel lf, string element) => SkinStore.Get(lf, product.ToString())[element];
        public Skin GetSkin(SkinProductId product, UserLookAndFeel lf) => SkinStore.Get(lf, product.ToString());
        public Skin GetSkin(SkinProductId product, string skinName) => SkinStore.Get(new UserLookAndFeel(null) { SkinName = skinName, UseDefaultLookAndFeel = false }, product.ToString());
    }
    /// <summary>Group painter that follows the skin; draws like the plain group painter.</summary>
    public partial class SkinGroupObjectPainter : GroupObjectPainter
    {
        public SkinGroupObjectPainter(IPanelControlOwner owner, ISkinProvider provider) : base(owner) { Provider = provider; }
        public ISkinProvider Provider { get; }
    }
}
