// Stand-in (emp): the check-box painter the employee and position wizards use to draw the BUR items of their check lists by hand.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Drawing
{
    /// <summary>Arguments of a check box glyph: its bounds and state.</summary>
    public partial class CheckObjectInfoArgs : StyleObjectInfoArgs
    {
        public CheckObjectInfoArgs(GraphicsCache cache, AppearanceObject appearance) { Cache = cache; if (appearance != null) SetAppearance(appearance); }
        public Rectangle GlyphRect { get => Bounds; set => Bounds = value; }
        public CheckState CheckState { get; set; }
    }
    /// <summary>Draws a check box glyph with the system's check box renderer.</summary>
    public partial class CheckObjectPainter : ObjectPainter
    {
        public override void DrawObject(ObjectInfoArgs e)
        {
            var info = (CheckObjectInfoArgs)e;
            if (info.Graphics == null || info.Bounds.IsEmpty) return;
            var size = System.Math.Min(13, System.Math.Min(info.Bounds.Width, info.Bounds.Height));
            var box = new Rectangle(info.Bounds.X + (info.Bounds.Width - size) / 2, info.Bounds.Y + (info.Bounds.Height - size) / 2, size, size);
            ControlPaint.DrawCheckBox(info.Graphics, box, info.CheckState == CheckState.Checked ? ButtonState.Checked : info.CheckState == CheckState.Indeterminate ? ButtonState.Checked | ButtonState.Inactive : ButtonState.Normal);
        }
    }
    public static class CheckPainterHelper
    {
        public static CheckObjectPainter GetPainter(DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel) => new CheckObjectPainter();
    }
}
