namespace CommonsUI.Controllers.TabControllerLight
{
	partial class TabControllerLight
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommonsUI.Controllers.TabControllerLight.TabControllerLight));
			this.gridControlExplorer = new DevExpress.XtraGrid.GridControl();
			this.winExplorerView = new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView();
			this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
			this.xtraScrollableControlContent = new DevExpress.XtraEditors.XtraScrollableControl();
			((System.ComponentModel.ISupportInitialize)(this.gridControlExplorer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.winExplorerView)).BeginInit();
			this.SuspendLayout();
			// 
			// gridControlExplorer
			// 
			this.gridControlExplorer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
|  System.Windows.Forms.AnchorStyles.Right)));
			this.gridControlExplorer.Location = new System.Drawing.Point(15, 15);
			this.gridControlExplorer.MainView = this.winExplorerView;
			this.gridControlExplorer.Margin = new System.Windows.Forms.Padding(15);
			this.gridControlExplorer.Name = "gridControlExplorer";
			this.gridControlExplorer.Size = new System.Drawing.Size(639, 40);
			this.gridControlExplorer.TabIndex = 1;
			this.gridControlExplorer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.winExplorerView});
			// 
			// winExplorerView
			// 
			this.winExplorerView.Appearance.EmptySpace.BackColor = System.Drawing.Color.Transparent;
			this.winExplorerView.Appearance.EmptySpace.Options.UseBackColor = true;
			this.winExplorerView.Appearance.GroupHovered.BackColor = System.Drawing.Color.Transparent;
			this.winExplorerView.Appearance.GroupNormal.BackColor = System.Drawing.Color.Transparent;
			this.winExplorerView.Appearance.GroupNormal.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
			this.winExplorerView.Appearance.GroupNormal.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.winExplorerView.Appearance.GroupNormal.Options.UseBackColor = true;
			this.winExplorerView.Appearance.GroupNormal.Options.UseFont = true;
			this.winExplorerView.Appearance.GroupPressed.BackColor = System.Drawing.Color.Transparent;
			this.winExplorerView.Appearance.GroupPressed.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
			this.winExplorerView.Appearance.GroupPressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.winExplorerView.Appearance.GroupPressed.Options.UseBackColor = true;
			this.winExplorerView.Appearance.GroupPressed.Options.UseFont = true;
			this.winExplorerView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.winExplorerView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTitle});
			this.winExplorerView.GridControl = this.gridControlExplorer;
			this.winExplorerView.Name = "winExplorerView";
			this.winExplorerView.OptionsFind.AllowFindPanel = false;
			this.winExplorerView.OptionsFind.AllowMruItems = false;
			this.winExplorerView.OptionsSelection.ItemSelectionMode = DevExpress.XtraGrid.Views.WinExplorer.IconItemSelectionMode.MultisSelectWithClick;
			this.winExplorerView.OptionsViewStyles.Content.ItemWidth = 919;
			this.winExplorerView.OptionsViewStyles.Medium.HtmlTemplate.Styles = ((string)(resources.GetObject("winExplorerView.OptionsViewStyles.Medium.HtmlTemplate.Styles")));
			this.winExplorerView.OptionsViewStyles.Medium.HtmlTemplate.Template = "<div class=\"cardTile\" tabIndex=\"1\">\r\n\t <div class=\"cardTitle\" id= \"CardTitle\">\r" +
    "\n\t\t${Title}\r\n   </div>      \r\n </div>";
			this.winExplorerView.PaintStyleName = "Skin";
			this.winExplorerView.HtmlElementMouseClick += new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewHtmlElementEventHandler(this.winExplorerView_HtmlElementMouseClick);
			// 
			// colTitle
			// 
			this.colTitle.FieldName = "Title";
			this.colTitle.Name = "colTitle";
			this.colTitle.Visible = true;
			this.colTitle.VisibleIndex = 0;
			// 
			// xtraScrollableControlContent
			// 

			this.xtraScrollableControlContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
|  System.Windows.Forms.AnchorStyles.Left) 
|  System.Windows.Forms.AnchorStyles.Right)));
			this.xtraScrollableControlContent.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.xtraScrollableControlContent.Appearance.Options.UseBackColor = true;

			this.xtraScrollableControlContent.Location = new System.Drawing.Point(15, 69);
			this.xtraScrollableControlContent.Margin = new System.Windows.Forms.Padding(15);
			this.xtraScrollableControlContent.Name = "xtraScrollableControlContent";
			this.xtraScrollableControlContent.Size = new System.Drawing.Size(639, 402);
			this.xtraScrollableControlContent.TabIndex = 0;
			// 
			// TabControllerLight
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.xtraScrollableControlContent);
			this.Controls.Add(this.gridControlExplorer);
			this.Name = "TabControllerLight";
			this.Size = new System.Drawing.Size(669, 486);
			this.Load += new System.EventHandler(this.TabControllerLight_Load);
			((System.ComponentModel.ISupportInitialize)(this.gridControlExplorer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.winExplorerView)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		private DevExpress.XtraGrid.GridControl gridControlExplorer;
		private DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView winExplorerView;
		private DevExpress.XtraGrid.Columns.GridColumn colTitle;
		private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControlContent;
    }
}
