/*
 * Professional renderer that paints each tool strip background as a gradient between two colors
 * taken from the current UISchema.
 */
using System.Windows.Forms;

namespace PelriDor
{
    /// <summary>
    /// Implements a custom renderer that renders toolstrips using the schema color definitions.
    /// </summary>
    public class TzToolStripRenderer : ToolStripProfessionalRenderer
    {
        /// <summary>
        /// Initializes a new instance of the TzToolStripRenderer class.
        /// </summary>
        public TzToolStripRenderer()
        {
        }
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            // MenuStrip itself and any subclass get the bar manager colors in a horizontal
            // gradient; every other tool strip gets the bar colors in a vertical gradient.
            if(e.ToolStrip.GetType().IsSubclassOf( typeof(System.Windows.Forms.MenuStrip)) ||
                e.ToolStrip.GetType().Equals( typeof(System.Windows.Forms.MenuStrip)))
            {
                // The brush spans the affected bounds and is disposed as soon as they are filled.
                using (System.Drawing.Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(e.AffectedBounds,
                (System.Drawing.Color)UISchema.Current.BarManagerBeginColor,
                (System.Drawing.Color)UISchema.Current.BarManagerEndColor,
                System.Drawing.Drawing2D.LinearGradientMode.Horizontal))
                {
                    e.Graphics.FillRectangle(b, e.AffectedBounds);
                }
            }
            else
            {
                using (System.Drawing.Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(e.AffectedBounds,
                (System.Drawing.Color)UISchema.Current.BarBeginColor,
                (System.Drawing.Color)UISchema.Current.BarEndColor,
                System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(b, e.AffectedBounds);
                }
            }            
        }
    }
}
