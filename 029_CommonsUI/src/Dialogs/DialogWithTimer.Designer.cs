namespace CommonsUI.Dialogs;

partial class DialogWithTimer
{
    /// <summary>
    ///  Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Windows Form Designer generated code

    /// <summary>
    ///  Required method for Designer support - do not modify
    ///  the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogWithTimer));
            this.labelControlText = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.labelControTitle = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // labelControlText
            // 
            resources.ApplyResources(this.labelControlText, "labelControlText");
            this.labelControlText.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlText.Appearance.Font")));
            this.labelControlText.Appearance.Options.UseFont = true;
            this.labelControlText.Appearance.Options.UseTextOptions = true;
            this.labelControlText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControlText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControlText.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlText.Name = "labelControlText";
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // labelControTitle
            // 
            this.labelControTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControTitle.Appearance.Font")));
            this.labelControTitle.Appearance.Options.UseFont = true;
            this.labelControTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControTitle.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControTitle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControTitle.ImageOptions.SvgImage")));
            this.labelControTitle.ImageOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.labelControTitle.IndentBetweenImageAndText = 10;
            resources.ApplyResources(this.labelControTitle, "labelControTitle");
            this.labelControTitle.Name = "labelControTitle";
            // 
            // DialogWithTimer
            // 
            this.AcceptButton = this.simpleButtonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.labelControTitle);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.labelControlText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DialogWithTimer";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DialogWithTimer_FormClosed);
            this.Shown += new System.EventHandler(this.DialogWithTimer_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion

    private DevExpress.XtraEditors.LabelControl labelControlText;
    private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
    private System.Windows.Forms.Timer timer1;
    private DevExpress.XtraEditors.LabelControl labelControTitle;
}
