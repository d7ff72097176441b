/*
 * A borderless dialog that shows a title and a message, which callers set by chaining Title and
 * Message before showing it. Whenever the message text changes, the form measures the height of
 * the wrapped text and shows a vertical scroll bar only when that text would not fit inside the
 * memo box.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using System.Windows.Forms;

namespace CommonsUI.Notifications
{
    public partial class NotificationInfo : XtraForm
    {
        public NotificationInfo()
        {
            InitializeComponent();

            // This runs on every text change, including the one Message makes, so the scroll bar
            // always follows the current text.
            memoEditMessage.TextChanged += (s, e) =>
            {
                var viewInfo = memoEditMessage.GetViewInfo() as MemoEditViewInfo;
                var graphics = memoEditMessage.CreateGraphics();
                var cache = new DevExpress.Utils.Drawing.GraphicsCache(graphics);
                var adaptable = viewInfo as DevExpress.XtraEditors.ViewInfo.IHeightAdaptable;

                // When the view info cannot compute a height, the handler stops here and leaves
                // the scroll bar setting as it was.
                if (adaptable == null) return;

                // This is the height of the wrapped text at the current width of the text area.
                int height = adaptable.CalcHeight(cache, viewInfo.MaskBoxRect.Width);

                var info = new DevExpress.Utils.Drawing.ObjectInfoArgs
                {
                    Bounds = new System.Drawing.Rectangle(0, 0, viewInfo.ClientRect.Width, height)
                };

                // The border is added back around the text height so the total can be compared
                // with the control's full Height.
                var bounds = viewInfo.BorderPainter.CalcBoundsByClientRectangle(info);
                cache.Dispose();

                memoEditMessage.Properties.ScrollBars = bounds.Height > memoEditMessage.Height ? ScrollBars.Vertical : ScrollBars.None;
            };
        }

        public NotificationInfo Title(string title)
        {
            labelControlTitle.Text = title;
            return this;
        }

        public NotificationInfo Message(string message)
        {
            memoEditMessage.Text = message;
            return this;
        }

        private void simpleButtonOk_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        #region Events - Form Controls - Events 

        private void labelControlClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
