using System;
using System.Drawing;
using DevExpress.XtraEditors;

namespace CommonsUI.Dialogs
{
  public class DialogWithTimer : XtraForm
  {
    private int _delayDefault = 6;
    private int _delay;
    private readonly Func<int?, string> _timerRenderer = i => i != null
      ? $"OK ({i})"
      : "OK";

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.LabelControl labelControlText;
    private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
    private System.Windows.Forms.Timer timer1;
    private DevExpress.XtraEditors.LabelControl labelControlImage;
    private DevExpress.XtraEditors.LabelControl labelControTitle;

    public DialogWithTimer()
    {
      InitializeComponent();
      ShowIcon = false;
      simpleButtonOK.Enabled = false;
    }

    public DialogWithTimer Caption(string caption)
    {
      Text=caption;
      return this;
    }

    public DialogWithTimer DelayInSec(int delay)
    {
      _delayDefault = delay;
      return this;
    }

    public DialogWithTimer Message(string text, DevExpress.Utils.Svg.SvgImage image=null, Size? size=null)
    {
      IconOptions.SvgImage = image;
      IconOptions.SvgImageSize = size ?? new Size(60,60);
      ShowIcon = true;  
      labelControlText.Text=text;
      return this;
    }

    private void DialogWithTimer_Shown(object sender, EventArgs e)
    {
      CloseBox = false;
      _delay = _delayDefault;
      UpdateButtonText(_delay);
      timer1.Interval = 1000;
      timer1.Tick += Tick;
      timer1.Enabled = true;
      timer1.Start();
    }

    private void UpdateButtonText(int? delay)
    {
      simpleButtonOK.Text = _timerRenderer(delay);
      simpleButtonOK.Update();
    }

    private void Tick(object sender, EventArgs e)
    {
      _delay = Convert.ToInt32(_delay) - 1;
      UpdateButtonText(_delay);
      if (_delay <= 0)
      {
        timer1.Stop();
        timer1.Enabled = false;
        UpdateButtonText(null);
        simpleButtonOK.Enabled = true;
      }
    }

    private void DialogWithTimer_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
    {
      timer1.Stop();
      timer1.Dispose();
    }

    private void simpleButtonOK_Click(object sender, EventArgs e)
    {
      Close();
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
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogWithTimer));
      this.labelControlText = new DevExpress.XtraEditors.LabelControl();
      this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.labelControlImage = new DevExpress.XtraEditors.LabelControl();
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
      // labelControlImage
      // 
      this.labelControlImage.Appearance.Options.UseTextOptions = true;
      this.labelControlImage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
      this.labelControlImage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      resources.ApplyResources(this.labelControlImage, "labelControlImage");
      this.labelControlImage.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlImage.ImageOptions.SvgImage")));
      this.labelControlImage.ImageOptions.SvgImageSize = new System.Drawing.Size(60, 60);
      this.labelControlImage.Name = "labelControlImage";
      // 
      // labelControTitle
      // 
      this.labelControTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControTitle.Appearance.Font")));
      this.labelControTitle.Appearance.Options.UseFont = true;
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
      this.Controls.Add(this.labelControlImage);
      this.Controls.Add(this.simpleButtonOK);
      this.Controls.Add(this.labelControlText);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.LookAndFeel.SkinName = "WXI";
      this.LookAndFeel.UseDefaultLookAndFeel = false;
      this.Name = "DialogWithTimer";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DialogWithTimer_FormClosed);
      this.Shown += new System.EventHandler(this.DialogWithTimer_Shown);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
