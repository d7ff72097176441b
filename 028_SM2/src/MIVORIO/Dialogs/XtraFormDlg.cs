/*
 * Generic OK/Cancel dialog that hosts an IModelControl<T> in its content panel. UseContent must be
 * called before the form is shown, because OnLoad reads the content; AfterLoadAction is optional.
 */
using System;
using CommonsUI;
using SM2.Forms;

namespace SM2.Dialogs
{
    using System.Windows.Forms;

    internal partial class XtraFormDlg<T> : PersistedForm
    {
        private IModelControl<T> _content;
        private Action<IModelControl<T>> _afterLoad;

        public XtraFormDlg()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The content is added before base.OnLoad raises Load and is docked to fill the panel
            // afterwards, so the after-load callback sees it in place.
            this.panelControlContent.Controls.Add(_content.Control);
            base.OnLoad(e);
          
            _content.Dock = DockStyle.Fill;
            this._afterLoad?.Invoke(this._content);
            this.Update();
        }

        public XtraFormDlg<T> AfterLoadAction(Action<IModelControl<T>> afterLoad)
        {
            _afterLoad = afterLoad;
            return this;
        }

        public XtraFormDlg<T> UseContent(IModelControl<T> content)
        {
            _content = content;
            return this;
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
