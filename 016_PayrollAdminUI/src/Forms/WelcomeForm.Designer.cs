namespace PayrollAdminUI.Forms
{
    partial class WelcomeForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WelcomeForm));
            htmlContentControlNav = new DevExpress.XtraEditors.HtmlContentControl();
            svgImageCollectionNav = new DevExpress.Utils.SvgImageCollection(components);
            releaseNotesControl1 = new CommonsUI.UserControls.ReleaseNotesControl();
            groupControlUpdate = new DevExpress.XtraEditors.GroupControl();
            notificationControl1 = new CommonsUI.UserControls.Notifications.NotificationControl();
            xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)htmlContentControlNav).BeginInit();
            ((System.ComponentModel.ISupportInitialize)svgImageCollectionNav).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControlUpdate).BeginInit();
            groupControlUpdate.SuspendLayout();
            xtraScrollableControl1.SuspendLayout();
            SuspendLayout();
            // 
            // htmlContentControlNav
            // 
            resources.ApplyResources(htmlContentControlNav, "htmlContentControlNav");
            htmlContentControlNav.Cursor = System.Windows.Forms.Cursors.Default;
            htmlContentControlNav.HtmlImages = svgImageCollectionNav;
            htmlContentControlNav.HtmlTemplate.Styles = resources.GetString("htmlContentControlNav.HtmlTemplate.Styles");
            htmlContentControlNav.HtmlTemplate.Template = resources.GetString("htmlContentControlNav.HtmlTemplate.Template");
            htmlContentControlNav.Name = "htmlContentControlNav";
            htmlContentControlNav.ElementMouseClick += new DevExpress.Utils.Html.DxHtmlElementMouseEventHandler(htmlContentControlNav_ElementMouseClick);
            // 
            // svgImageCollectionNav
            // 
            svgImageCollectionNav.Add("obbenix_logo_black", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollectionNav.obbenix_logo_black"));
            svgImageCollectionNav.Add("License_Burgundy", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollectionNav.License_Burgundy"));
            svgImageCollectionNav.Add("UserAdd_Burgundy", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollectionNav.UserAdd_Burgundy"));
            svgImageCollectionNav.Add("ClientAdd_Burgundy", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollectionNav.ClientAdd_Burgundy"));
            svgImageCollectionNav.Add("ClientImport_Burgundy", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollectionNav.ClientImport_Burgundy"));
            // 
            // releaseNotesControl1
            // 
            resources.ApplyResources(releaseNotesControl1, "releaseNotesControl1");
            releaseNotesControl1.Name = "releaseNotesControl1";
            // 
            // groupControlUpdate
            // 
            resources.ApplyResources(groupControlUpdate, "groupControlUpdate");
            groupControlUpdate.Appearance.BackColor = System.Drawing.Color.White;
            groupControlUpdate.Appearance.Options.UseBackColor = true;
            groupControlUpdate.AppearanceCaption.Font = (System.Drawing.Font)resources.GetObject("groupControlUpdate.AppearanceCaption.Font");
            groupControlUpdate.AppearanceCaption.Options.UseFont = true;
            groupControlUpdate.CaptionImageOptions.ImageKey = resources.GetString("groupControlUpdate.CaptionImageOptions.ImageKey");
            groupControlUpdate.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(0, 6, 6, 6);
            groupControlUpdate.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("groupControlUpdate.CaptionImageOptions.SvgImage");
            groupControlUpdate.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            groupControlUpdate.Controls.Add(notificationControl1);
            groupControlUpdate.Name = "groupControlUpdate";
            // 
            // notificationControl1
            // 
            resources.ApplyResources(notificationControl1, "notificationControl1");
            notificationControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            notificationControl1.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            notificationControl1.Appearance.Options.UseBackColor = true;
            notificationControl1.Appearance.Options.UseForeColor = true;
            notificationControl1.Name = "notificationControl1";
            // 
            // xtraScrollableControl1
            // 
            resources.ApplyResources(xtraScrollableControl1, "xtraScrollableControl1");
            xtraScrollableControl1.Controls.Add(releaseNotesControl1);
            xtraScrollableControl1.Controls.Add(htmlContentControlNav);
            xtraScrollableControl1.Controls.Add(groupControlUpdate);
            xtraScrollableControl1.Name = "xtraScrollableControl1";
            // 
            // WelcomeForm
            // 
            resources.ApplyResources(this, "$this");
            Appearance.BackColor = System.Drawing.Color.White;
            Appearance.Options.UseBackColor = true;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(xtraScrollableControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            IconOptions.ShowIcon = false;
            Name = "WelcomeForm";
            Shown += new System.EventHandler(WelcomeForm_Shown);
            ((System.ComponentModel.ISupportInitialize)htmlContentControlNav).EndInit();
            ((System.ComponentModel.ISupportInitialize)svgImageCollectionNav).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControlUpdate).EndInit();
            groupControlUpdate.ResumeLayout(false);
            xtraScrollableControl1.ResumeLayout(false);
            ResumeLayout(false);
        }

        private CommonsUI.UserControls.Notifications.NotificationControl notificationControl1;
        private DevExpress.XtraEditors.GroupControl groupControlUpdate;
        private CommonsUI.UserControls.ReleaseNotesControl releaseNotesControl1;
        private DevExpress.XtraEditors.HtmlContentControl htmlContentControlNav;
        private DevExpress.Utils.SvgImageCollection svgImageCollectionNav;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
    }
}
