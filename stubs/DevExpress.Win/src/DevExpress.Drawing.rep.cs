// Stand-in for DevExpress.Drawing: page margins of a report (as the designer code writes them).
namespace DevExpress.Drawing
{
    public partial class DXMargins
    {
        public DXMargins(float left, float right, float top, float bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }
        public static implicit operator System.Drawing.Printing.Margins(DXMargins m) => m == null ? null : new System.Drawing.Printing.Margins((int)m.Left, (int)m.Right, (int)m.Top, (int)m.Bottom);
    }
}
