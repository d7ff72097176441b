/*
 * Shows a label comparing the tree list's node count with the number of items in its data source,
 * and updates the label whenever the data source changes. A caller attaches a tree list with
 * Client and may replace the text with CustomRenderer. Both methods return the control so they can
 * be chained. Dispose removes the handler again.
 */
using CommonsUI.Controllers.Grid;
using CommonsUI.Properties;
using System;
using System.Collections;
using System.ComponentModel;

namespace CommonsUI.Controllers.TreeList
{
    public class TreeListRowCountControl : DevExpress.XtraEditors.XtraUserControl
    {
        private DevExpress.XtraTreeList.TreeList _view;
        private IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// The first argument is the node count and the second is the data source item count. The
        /// singular resource is chosen only when the first is exactly 1: (1, 40) gets the
        /// one-record text, (3, 40) the plural one.
        /// </summary>
        private Func<int, int, string> _textRenderer = delegate (int visibleRowCount, int rowCount)
        {
            return string.Format(visibleRowCount == 1 ? Resources.GridRowCountControl__textRenderer__0__Datensatz_aus__1__gefunden : Resources.GridRowCountControl__textRenderer__0__records_found_out_of__1_, visibleRowCount, rowCount);
        };

        public TreeListRowCountControl()
        {
            InitializeComponent();
        }

        public TreeListRowCountControl Client(DevExpress.XtraTreeList.TreeList view)
        {
            _view = view;
            _view.DataSourceChanged += OnDataSourceChanged;
            // The view must be set before this call because Update reads it. Calling Update here
            // shows a count at once instead of waiting for a data source change.
            Update();
            return this;
        }

        public TreeListRowCountControl CustomRenderer(Func<int, int, string> textRenderer)
        {
            // A new renderer takes effect only on the next Update, so calling this after Client
            // leaves the current label text unchanged.
            _textRenderer = textRenderer;
            return this;
        }

        private void OnDataSourceChanged(object sender, EventArgs e)
        {
            Update();
        }

        public void Update()
        {
            // Client must have run first, because _view is read without a check. A data source
            // that is not an ICollection, including null, leaves the previous label text in place.
            if (_view.DataSource is ICollection dataSource)
            {
                var rc = dataSource.Count;
                labelControl1.Text = _textRenderer(_view.Nodes.Count, rc);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The handler is removed only when Client set a view, so disposing an unattached
            // control never touches a null view.
            if (_view != null)
            {
                _view.DataSourceChanged -= OnDataSourceChanged;
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GridRowCountControl));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Name = "GridRowCountControl";
            this.ResumeLayout(false);
        }
    }
}
