/*
 * View info that lets rows be drawn two pixels lower than the default minimum and widens the row
 * indicator so the numbers written by MyGridView fit.
 */
using System.Drawing;
using static System.Math;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace CommonsUI
{
    public class MyGridViewInfo : GridViewInfo
    {
        public MyGridViewInfo(GridView gridView) : base(gridView) { }

        /// <summary>
        /// The caller's min is ignored and the lowered MinRowHeight is passed instead, so
        /// auto-height rows can shrink down to it.
        /// </summary>
        protected override int CalcRowAutoHeight(Graphics graphics, GridColumnsInfo columns, int rowHandle, int min, bool useCache, int level) => base.CalcRowAutoHeight(graphics, columns, rowHandle, MinRowHeight, useCache, level);


        public override int MinRowHeight => base.MinRowHeight - 2;

        protected override int CalcMinIndicatorWidth()
        {
            var width = GridPainter.Indicator.ImageSize.Width;
            // The graphics taken here are released in finally even when measuring throws.
            var graphics = GInfo.AddGraphics(null);
            try
            {
                var e = new IndicatorObjectInfoArgs(Painter.ElementsPainter.GetIndicatorImages(GridPainter.Indicator))
                {
                    Graphics = graphics
                };
                e.SetAppearance(PaintAppearance.HeaderPanel);
                e.Bounds = new Rectangle(0, 0, width, 16);
                width = Painter.ElementsPainter.Indicator.CalcObjectMinBounds(e).Width;
                // The result is the larger of the painter's minimum width and a sample string's
                // width in the header font, leaving room for several digits.
                width = Max(width, e.Graphics.MeasureString("MMMMl", e.Appearance.Font).ToSize().Width);
            }
            finally
            {
                GInfo.ReleaseGraphics();
            }
            return width;
        }
    }
}
