/*
 * Places a report dialog's input form in the left pane of a split view and leaves the right pane
 * for callers to fill with a preview, then shows the whole as a maximized MDI child of the main
 * form. Call AddReportInputs before OpenAsMDI, because OpenAsMDI reads the window title from the
 * stored dialog's form.
 */
using System.ComponentModel;
using CommonsUI;
using SM2.Dialogs.Report;
using SM2.Forms.Main;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SM2.Forms
{
    public class ReportContainerForm : XtraForm
    {
        private IReportDialog _dialog;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;

        public ReportContainerForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the bare right split panel; this form puts nothing in it, so the caller supplies
        /// the preview control.
        /// </summary>
        public SplitGroupPanel GetReportPreviewPanel()
        {
            return this.splitContainerControl1.Panel2;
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

                this.splitContainerControl1.SplitterPosition = _dialog.Form.Width;

                // Earlier inputs are cleared, so a second call swaps in the new dialog rather than
                // stacking two.
                this.xtraScrollableControl1.Controls.Clear();

                // A top-level form cannot be a child of another control, so the dialog is first
                // made a borderless child that fills the pane.
                _dialog.Form.TopLevel = false;
                _dialog.Form.FormBorderStyle = FormBorderStyle.None;
                _dialog.Form.Dock = DockStyle.Fill;
                this.xtraScrollableControl1.Controls.Add(_dialog.Form);
                this.xtraScrollableControl1.AutoScrollMinSize = _dialog.Form.MinimumSize;
                _dialog.Form.Show();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportContainerForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.xtraScrollableControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(766, 551);
            this.splitContainerControl1.SplitterPosition = 231;
            this.splitContainerControl1.TabIndex = 0;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Margin = new System.Windows.Forms.Padding(4);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(231, 551);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // ReportContainerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(766, 551);
            this.Controls.Add(this.splitContainerControl1);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ReportContainerForm.IconOptions.SvgImage")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ReportContainerForm";
            this.Text = "ReportContainerForm";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
