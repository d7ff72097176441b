/*
 * Tool strip progress bar and context menu strip that release their own event handler list when
 * disposed; the progress bar can also be reset.
 */
using System.Windows.Forms;

namespace PelriDor
{
    public class TzToolStripProgressBar : ToolStripProgressBar
    {
        #region public methods

        public void Reset()
        {
            // Moves the bar back to its lowest allowed value.
            Value = Minimum;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.Events.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }

    public class TzContextMenuStrip : ContextMenuStrip
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.Events.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
