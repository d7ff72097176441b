/*
 * Shows release notes read from an HTML file chosen by the current UI language, rendered in an
 * HTML content control, with a button that closes the form. The constructor sets the CSS. The Load
 * handler then reads the file and sets its text as the control's template.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Commons;
using DevExpress.XtraEditors;

namespace SM2.Forms
{
    public class ReleaseNotesForm : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
        private DevExpress.XtraEditors.HtmlContentControl htmlContentControl1;

        public ReleaseNotesForm()
        {
            InitializeComponent();
            // These class selectors take effect only where the loaded HTML uses the container,
            // title and subtitle classes.
            htmlContentControl1.HtmlTemplate.Styles =
                ".container { " +
                "\tbackground-color:@Window;" +
                "\tpadding: 0px 30px 16px 30px;" +
                "\tfont-family: Segoe UI;" +
                "\tcolor: #696969;" +
                "\tfont-size: 12pt;" +
                "}" +
                ".title {" +
                "\t   font-family: Segoe UI Semibold;" +
                "\tfont-size: 15pt;" +
                "\tpadding-bottom:10px;" +
                "   margin-bottom:10px;" +
                "}" +
                ".subtitle {" +
                "   font-weight: bold; " +
                "}" +
                "li {" +
                "\tpadding-bottom: 5px;" +
                "\tpadding-left: 5px;" +
                "}";
        }
        private void simpleButtonClose_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void ReleaseNotesForm_Load(object sender, EventArgs e)
        {
            // In the designer no file is read.
            if (this.DesignMode == true)
            {
                return;
            }
            try
            {
                // If the file is missing or unreadable, the exception is discarded and no template
                // is set.
                htmlContentControl1.HtmlTemplate.Template = File.ReadAllText(GetFilePath());
            }
            catch (Exception)
            {
               
            }
        }

        private string GetFilePath()
        {
            // For a Language value of de, this gives the startup folder plus
            // \ReleaseNotes\ReleaseNotes_de.html. No other language is tried.
            return Application.StartupPath + "\\ReleaseNotes\\ReleaseNotes_" + CultureInfoProvider.GetCurrent().Language + ".html";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            htmlContentControl1 = new DevExpress.XtraEditors.HtmlContentControl();
            ((System.ComponentModel.ISupportInitialize)htmlContentControl1).BeginInit();
            SuspendLayout();
            simpleButtonClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            simpleButtonClose.Location = new System.Drawing.Point(493, 724);
            simpleButtonClose.Name = "simpleButtonClose";
            simpleButtonClose.Size = new System.Drawing.Size(100, 36);
            simpleButtonClose.TabIndex = 1;
            simpleButtonClose.Text = "Schliessen";
            simpleButtonClose.Click += new System.EventHandler(simpleButtonClose_Click);
            htmlContentControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            htmlContentControl1.Location = new System.Drawing.Point(0, 0);
            htmlContentControl1.Name = "htmlContentControl1";
            htmlContentControl1.Size = new System.Drawing.Size(606, 709);
            htmlContentControl1.TabIndex = 2;
            base.Appearance.BackColor = System.Drawing.Color.White;
            base.Appearance.Options.UseBackColor = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(8f, 19f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(605, 772);
            base.Controls.Add(htmlContentControl1);
            base.Controls.Add(simpleButtonClose);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            base.IconOptions.ShowIcon = false;
            base.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            base.Name = "ReleaseNotesForm";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            base.Load += new System.EventHandler(ReleaseNotesForm_Load);
            ((System.ComponentModel.ISupportInitialize)htmlContentControl1).EndInit();
            ResumeLayout(false);
        }
    }
}
