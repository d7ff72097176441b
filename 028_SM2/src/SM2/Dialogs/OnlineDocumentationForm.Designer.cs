namespace SM2.Dialogs
{
    partial class OnlineDocumentationForm
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OnlineDocumentationForm));
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            this.tileBar = new DevExpress.XtraBars.Navigation.TileBar();
            this.tileBarGroupTables = new DevExpress.XtraBars.Navigation.TileBarGroup();
            this.anleitungenTileBarItem = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.mandantenTileBarItem = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.navigationFrame = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.anleitungenNavigationPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.webBrowserDoc = new System.Windows.Forms.WebBrowser();
            this.mandantenNavigationPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.webBrowserDB = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame)).BeginInit();
            this.navigationFrame.SuspendLayout();
            this.anleitungenNavigationPage.SuspendLayout();
            this.mandantenNavigationPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tileBar
            // 
            resources.ApplyResources(this.tileBar, "tileBar");
            this.tileBar.AllowGlyphSkinning = true;
            this.tileBar.AllowSelectedItem = true;
            this.tileBar.AppearanceGroupText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.tileBar.AppearanceGroupText.Options.UseForeColor = true;
            this.tileBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tileBar.DropDownButtonWidth = 30;
            this.tileBar.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileBar.Groups.Add(this.tileBarGroupTables);
            this.tileBar.IndentBetweenGroups = 10;
            this.tileBar.IndentBetweenItems = 10;
            this.tileBar.ItemPadding = new System.Windows.Forms.Padding(8, 6, 12, 6);
            this.tileBar.MaxId = 4;
            this.tileBar.Name = "tileBar";
            this.tileBar.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.tileBar.SelectedItem = this.anleitungenTileBarItem;
            this.tileBar.SelectionBorderWidth = 2;
            this.tileBar.SelectionColorMode = DevExpress.XtraBars.Navigation.SelectionColorMode.AlwaysMarkSelectedItem;
            this.tileBar.ShowGroupText = false;
            this.tileBar.SelectedItemChanged += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBar_SelectedItemChanged);
            this.tileBar.WideTileWidth = 150;
            // 
            // tileBarGroupTables
            // 
            this.tileBarGroupTables.Items.Add(this.anleitungenTileBarItem);
            this.tileBarGroupTables.Items.Add(this.mandantenTileBarItem);
            this.tileBarGroupTables.Name = "tileBarGroupTables";
            resources.ApplyResources(this.tileBarGroupTables, "tileBarGroupTables");
            // 
            // anleitungenTileBarItem
            // 
            resources.ApplyResources(this.anleitungenTileBarItem, "anleitungenTileBarItem");
            this.anleitungenTileBarItem.AllowSelectAnimation = false;
            this.anleitungenTileBarItem.AppearanceItem.Normal.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.anleitungenTileBarItem.AppearanceItem.Normal.Options.UseBackColor = true;
            this.anleitungenTileBarItem.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.AnimateTransition = DevExpress.Utils.DefaultBoolean.False;
            tileItemElement1.ImageOptions.ImageKey = resources.GetString("resource.ImageKey");
            tileItemElement1.ImageOptions.ImageUri.Uri = "Cube;Size32x32;GrayScaled";
            tileItemElement1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            tileItemElement1.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(tileItemElement1, "tileItemElement1");
            this.anleitungenTileBarItem.Elements.Add(tileItemElement1);
            this.anleitungenTileBarItem.Id = 1;
            this.anleitungenTileBarItem.Name = "anleitungenTileBarItem";
            // 
            // mandantenTileBarItem
            // 
            resources.ApplyResources(this.mandantenTileBarItem, "mandantenTileBarItem");
            this.mandantenTileBarItem.AllowSelectAnimation = false;
            this.mandantenTileBarItem.AppearanceItem.Normal.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.mandantenTileBarItem.AppearanceItem.Normal.Options.UseBackColor = true;
            this.mandantenTileBarItem.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement2.AnimateTransition = DevExpress.Utils.DefaultBoolean.False;
            tileItemElement2.ImageOptions.ImageKey = resources.GetString("resource.ImageKey1");
            tileItemElement2.ImageOptions.ImageUri.Uri = "Cube;Size32x32;GrayScaled";
            tileItemElement2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            tileItemElement2.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(tileItemElement2, "tileItemElement2");
            this.mandantenTileBarItem.Elements.Add(tileItemElement2);
            this.mandantenTileBarItem.Id = 2;
            this.mandantenTileBarItem.Name = "mandantenTileBarItem";
            // 
            // navigationFrame
            // 
            resources.ApplyResources(this.navigationFrame, "navigationFrame");
            this.navigationFrame.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.navigationFrame.Controls.Add(this.anleitungenNavigationPage);
            this.navigationFrame.Controls.Add(this.mandantenNavigationPage);
            this.navigationFrame.Name = "navigationFrame";
            this.navigationFrame.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.anleitungenNavigationPage,
            this.mandantenNavigationPage});
            this.navigationFrame.SelectedPage = this.anleitungenNavigationPage;
            this.navigationFrame.TransitionType = DevExpress.Utils.Animation.Transitions.Default;
            // 
            // anleitungenNavigationPage
            // 
            resources.ApplyResources(this.anleitungenNavigationPage, "anleitungenNavigationPage");
            this.anleitungenNavigationPage.Controls.Add(this.webBrowserDoc);
            this.anleitungenNavigationPage.ImageOptions.ImageKey = resources.GetString("anleitungenNavigationPage.ImageOptions.ImageKey");
            this.anleitungenNavigationPage.Name = "anleitungenNavigationPage";
            // 
            // webBrowserDoc
            // 
            resources.ApplyResources(this.webBrowserDoc, "webBrowserDoc");
            this.webBrowserDoc.Name = "webBrowserDoc";
            this.webBrowserDoc.Url = new System.Uri("https://docs.vendor.example/content/info/media_server/de/anleitungen_2_print.h" +
                    "tm", System.UriKind.Absolute);
            // 
            // mandantenNavigationPage
            // 
            resources.ApplyResources(this.mandantenNavigationPage, "mandantenNavigationPage");
            this.mandantenNavigationPage.Controls.Add(this.webBrowserDB);
            this.mandantenNavigationPage.ImageOptions.ImageKey = resources.GetString("mandantenNavigationPage.ImageOptions.ImageKey");
            this.mandantenNavigationPage.Name = "mandantenNavigationPage";
            // 
            // webBrowserDB
            // 
            resources.ApplyResources(this.webBrowserDB, "webBrowserDB");
            this.webBrowserDB.Name = "webBrowserDB";
            this.webBrowserDB.Url = new System.Uri("https://docs.vendor.example/content/info/media_server/de/demo__und_branchenmand" +
                    "anten_print.htm", System.UriKind.Absolute);
            // 
            // OnlineDocumentationForm
            // 
            resources.ApplyResources(this, "$this");
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.navigationFrame);
            this.Controls.Add(this.tileBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.IconOptions.SvgImage = global::SM2.Properties.Resources.bo_localization;
            this.Name = "OnlineDocumentationForm";
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame)).EndInit();
            this.navigationFrame.ResumeLayout(false);
            this.anleitungenNavigationPage.ResumeLayout(false);
            this.mandantenNavigationPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraBars.Navigation.TileBar tileBar;
        private DevExpress.XtraBars.Navigation.NavigationFrame navigationFrame;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroupTables;
        private DevExpress.XtraBars.Navigation.TileBarItem anleitungenTileBarItem;
        private DevExpress.XtraBars.Navigation.TileBarItem mandantenTileBarItem;
        private DevExpress.XtraBars.Navigation.NavigationPage anleitungenNavigationPage;
        private DevExpress.XtraBars.Navigation.NavigationPage mandantenNavigationPage;
        private System.Windows.Forms.WebBrowser webBrowserDoc;
        private System.Windows.Forms.WebBrowser webBrowserDB;
    }
}
