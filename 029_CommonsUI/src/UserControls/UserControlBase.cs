using System;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace CommonsUI.UserControls
{
    /// <summary>
    /// Base of the input user controls: forwards the Modified event of its editors as OnModify, so a
    /// DirtyStateController sees the control as one editor.
    /// </summary>
    public class UserControlBase : XtraUserControl, INotifyModified
    {
        public event EventHandler OnModify;

        [DefaultValue(true)]
        public bool NotifyEnabled { get; set; } = true;

        /// <summary>
        /// Handler for the Modified event of the editors inside the control.
        /// </summary>
        protected void OnModified(object sender, EventArgs e)
        {
            if (NotifyEnabled)
            {
                OnModify?.Invoke(this, e);
            }
        }
    }
}
