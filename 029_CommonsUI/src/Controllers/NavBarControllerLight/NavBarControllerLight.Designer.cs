namespace CommonsUI.Controllers.NavBarControllerLight;

partial class NavBarControllerLight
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
        if (disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavBarControllerLight));
            htmlContentControl1 = new DevExpress.XtraEditors.HtmlContentControl();
            ((System.ComponentModel.ISupportInitialize)htmlContentControl1).BeginInit();
            SuspendLayout();
            // 
            // htmlContentControl1
            // 
            htmlContentControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            htmlContentControl1.Cursor = System.Windows.Forms.Cursors.Default;
            htmlContentControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            htmlContentControl1.HtmlTemplate.Styles = resources.GetString("htmlContentControl1.HtmlTemplate.Styles");
            htmlContentControl1.HtmlTemplate.Template = "<div class=\"h-container\">\r\n    \r\n<div class=\"button simple\">Filled Button</div>\r\n <div class=\"button simple\">Filled Button</div>\r\n<div class=\"button simple\">Filled Button</div>\r\n\r\n</div>";
            htmlContentControl1.Location = new System.Drawing.Point(0, 0);
            htmlContentControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            htmlContentControl1.Name = "htmlContentControl1";
            htmlContentControl1.Size = new System.Drawing.Size(662, 66);
            htmlContentControl1.TabIndex = 1;
            // 
            // NavBarControllerLight
            // 
            Appearance.BackColor = System.Drawing.Color.Transparent;
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(htmlContentControl1);
            Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            MinimumSize = new System.Drawing.Size(0, 66);
            Name = "NavBarControllerLight";
            Size = new System.Drawing.Size(662, 66);
            Load += TabControllerLight_Load;
            ((System.ComponentModel.ISupportInitialize)htmlContentControl1).EndInit();
            ResumeLayout(false);
        }

    #endregion

    private DevExpress.XtraEditors.HtmlContentControl htmlContentControl1;
}
