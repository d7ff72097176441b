/*
 * Shows an error pop-up whose title and message callers set by chained calls before showing it. A
 * message change re-measures its wrapped height and shows a vertical scrollbar only when it
 * overflows. The OK button and the close label both close the form.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace CommonsUI.Notifications
{
    public partial class NotificationError : DevExpress.XtraEditors.XtraForm
    {

        public NotificationError()
        {
            InitializeComponent();

            // Hooked after InitializeComponent, so the check runs on text set later through
            // Message.
            memoEditMessage.TextChanged += (sender, e) =>
            {
                var viewInfo = memoEditMessage.GetViewInfo() as MemoEditViewInfo;
                var gcache = new GraphicsCache(memoEditMessage.CreateGraphics());
                IHeightAdaptable heightAdaptable = viewInfo;
                if (heightAdaptable == null)
                    return;
                // The height at the text-area width, plus the border, is compared with the
                // control's height; at 135, a 150-pixel result gives a scrollbar and 120 gives
                // none.
                int calcHeight = heightAdaptable.CalcHeight(gcache, viewInfo.MaskBoxRect.Width);
                Rectangle rectText = viewInfo.BorderPainter.CalcBoundsByClientRectangle(new ObjectInfoArgs()
                {
                    Bounds =
                    new Rectangle(0, 0, viewInfo.ClientRect.Width, calcHeight)
                });
                gcache.Dispose();
                if (rectText.Height > memoEditMessage.Height)
                    memoEditMessage.Properties.ScrollBars = ScrollBars.Vertical;
                else
                    memoEditMessage.Properties.ScrollBars = ScrollBars.None;
            };
        }

        public NotificationError Title(string title)
        {
            this.labelControlTitle.Text = title;
            return this;
        }

        /// <summary>
        /// Setting Text fires the handler above, so the scrollbar choice follows each message.
        /// </summary>
        public NotificationError Message(string message)
        {
            this.memoEditMessage.Text = message;
            return this;
        }

        private void simpleButtonOk_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void labelControlClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
