/*
 * Hosts a report dialog's input form in the left pane of a split view and a multi-PDF preview
 * control in the right pane, then shows both as a maximized MDI child of the main form.
 * AddReportInputs must run before OpenAsMDI, because OpenAsMDI copies the window title from the
 * stored dialog's form.
 */
using CommonsUI;
using CommonsUI.API;
using DevExpress.XtraEditors;
using SM2.Dialogs.Report;
using SM2.UserControls;
using System.ComponentModel;
using System.Windows.Forms;

namespace SM2.Forms
{
    public class PdfReportContainerForm : XtraForm
    {
        private IReportDialog _dialog;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private SM2.UserControls.MultiPdfControl multiPdfControl1;

        public PdfReportContainerForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Callers render report output into this control, which is the single preview instance
        /// created in InitializeComponent.
        /// </summary>
        public IPdfControl GetReportPreviewPanel()
        {
            return this.multiPdfControl1;
        }

        public void OpenAsMDI()
        {
            using (new WaitCursor())
            {
                this.MdiParent = FormUtils.MainForm;
                this.WindowState = FormWindowState.Maximized;
                this.Show();
                this.Text = _dialog.Form.Text;
            }
        }

        public void AddReportInputs(IReportDialog dialog)
        {
            using (new WaitCursor())
            {
                _dialog = dialog;

                // The left pane is made as wide as the dialog, so its inputs show without being
                // squeezed.
                this.splitContainerControl1.SplitterPosition = _dialog.Form.Width;

                this.xtraScrollableControl1.Controls.Clear();

                // A form cannot be added to another control's Controls collection while it is
                // top-level.
                _dialog.Form.TopLevel = false;
                _dialog.Form.FormBorderStyle = FormBorderStyle.None;
                _dialog.Form.Dock = DockStyle.Fill;
                this.xtraScrollableControl1.Controls.Add(_dialog.Form);
                // Scrollbars appear once the pane is smaller than the dialog's minimum size.
                this.xtraScrollableControl1.AutoScrollMinSize = _dialog.Form.MinimumSize;
                _dialog.Form.Show();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PdfReportContainerForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.multiPdfControl1 = new SM2.UserControls.MultiPdfControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.CaptionImageOptions.ImageKey = resources.GetString("splitContainerControl1.CaptionImageOptions.ImageKey");
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            this.splitContainerControl1.Panel1.Controls.Add(this.xtraScrollableControl1);
            // 
            // splitContainerControl1.Panel2
            // 
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.Panel2.Controls.Add(this.multiPdfControl1);
            this.splitContainerControl1.SplitterPosition = 193;
            // 
            // xtraScrollableControl1
            // 
            resources.ApplyResources(this.xtraScrollableControl1, "xtraScrollableControl1");
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            // 
            // multiPdfControl1
            // 
            resources.ApplyResources(this.multiPdfControl1, "multiPdfControl1");
            this.multiPdfControl1.Name = "multiPdfControl1";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("PdfReportContainerForm.IconOptions.SvgImage")));
            this.Name = "PdfReportContainerForm";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
