/*
 * Shows a warning pop-up whose title and message callers set by chained calls before showing it.
 * Setting the message re-measures the wrapped text and turns the vertical scrollbar on or off. The
 * OK button and the close label both just close the form.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace CommonsUI.Notifications
{
    public partial class NotificationWarn : DevExpress.XtraEditors.XtraForm
    {

        public NotificationWarn()
        {
            InitializeComponent();

            // The check runs only when the text changes, not when the form is resized.
            memoEditMessage.TextChanged += (sender, e) =>
            {
                var viewInfo = memoEditMessage.GetViewInfo() as MemoEditViewInfo;
                var gcache = new GraphicsCache(memoEditMessage.CreateGraphics());
                IHeightAdaptable heightAdaptable = viewInfo;
                if (heightAdaptable == null)
                    return;
                // The text is measured at the inner text width, then grown by the border so it
                // compares with the whole control; at a height of 135, a 180-pixel result gives a
                // scrollbar and 90 gives none.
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

        /// <summary>
        /// Returns this, so calls chain, e.g. new NotificationWarn().Title(t).Message(m).
        /// </summary>
        public NotificationWarn Title(string title)
        {
            this.labelControlTitle.Text = title;
            return this;
        }

        public NotificationWarn Message(string message)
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
