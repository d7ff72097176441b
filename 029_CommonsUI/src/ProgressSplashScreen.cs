/*
 * Borderless splash screen with a picture, a label and a progress bar that the caller updates by
 * sending commands. ProcessCommand changes the label text, the progress position or the maximum
 * and then pumps messages so the change shows at once. Painting fills the background white instead
 * of using the skin and draws a thin border around the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;

namespace CommonsUI
{
    public class ProgressSplashScreen : SplashScreen
    {
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl labelControlInfo;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;

        public ProgressSplashScreen()
        {
            InitializeComponent();
#pragma warning disable CS0618 // Typ oder Element ist veraltet
            // Hack to fix a display bug after showing this splash screen
            pictureBox1.Visible = false;
            // Overrides the designer's FixedToolWindow so the form has no frame; OnPaint draws the
            // border instead, and the picture is hidden during the switch and shown again.
            FormBorderStyle = FormBorderStyle.None;
#pragma warning restore CS0618 // Typ oder Element ist veraltet
            pictureBox1.Visible = true;
        }

        public enum SplashScreenCommand
        {
            SetProgress,
            SetLabel,
            SetMax,
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Alpha 90 makes the blue partly transparent before the skin translation; the border
            // is one pixel wide on every side of the whole form.
            Color borderColor = UIHelper.TranslateFromSkin(Color.FromArgb(90, Color.CornflowerBlue));
            ControlPaint.DrawBorder(e.Graphics, new Rectangle(0, 0, Width, Height),
                borderColor, 1, ButtonBorderStyle.Solid, // left
                borderColor, 1, ButtonBorderStyle.Solid, // top
                borderColor, 1, ButtonBorderStyle.Solid, // right
                borderColor, 1, ButtonBorderStyle.Solid);// bottom
        }

        protected override void DrawTopElement(GraphicsCache graphicsCache, Skin skin)
        {
            // Both the top element and the content go through this check, so with the custom color
            // the whole surface is filled white.
            if (!UseCustomBackColor)
            {
                base.DrawTopElement(graphicsCache, skin);
                return;
            }
            DrawCustomBackground(graphicsCache);
        }

        protected override void DrawContent(GraphicsCache graphicsCache, Skin skin)
        {
            if (!UseCustomBackColor)
            {
                base.DrawContent(graphicsCache, skin);
                return;
            }
            DrawCustomBackground(graphicsCache);
        }

        protected void DrawCustomBackground(GraphicsCache graphicsCache)
        {
            graphicsCache.FillRectangle(Color.White, ClientRectangle);
        }

        /// <summary>
        /// True here; a subclass returning false gets the normal skin drawing back.
        /// </summary>
        protected virtual bool UseCustomBackColor => true;

        public override void ProcessCommand(Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
            // The cast throws for a command of any other enum type, after the base class has
            // handled it.
            var splashScreenCommand = (SplashScreenCommand)cmd;

            if (splashScreenCommand == SplashScreenCommand.SetProgress)
            {
                // SetProgress and SetMax need an int argument and SetLabel a string, or the cast
                // throws.
                progressBarControl1.Position = (int)arg;
                progressBarControl1.Refresh();
            }
            if (splashScreenCommand == SplashScreenCommand.SetLabel)
            {
                labelControlInfo.Text = (string)arg;
                labelControlInfo.Refresh();
            }
            if (splashScreenCommand == SplashScreenCommand.SetMax)
            {
                progressBarControl1.Properties.Maximum = (int)arg;
            }

            // DoEvents pumps pending messages so the updates paint even while the calling thread
            // is busy.
            Application.DoEvents();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressSplashScreen));
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlInfo
            // 
            resources.ApplyResources(this.labelControlInfo, "labelControlInfo");
            this.labelControlInfo.Name = "labelControlInfo";
            this.labelControlInfo.UseWaitCursor = true;
            // 
            // progressBarControl1
            // 
            resources.ApplyResources(this.progressBarControl1, "progressBarControl1");
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("progressBarControl1.Properties.Appearance.BackColor")));
            this.progressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.progressBarControl1.Properties.EndColor = System.Drawing.Color.CornflowerBlue;
            this.progressBarControl1.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.progressBarControl1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressBarControl1.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.progressBarControl1.Properties.StartColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.progressBarControl1.UseWaitCursor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::CommonsUI.Properties.Resources.fancy_atom_blue;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.pictureBox1.UseWaitCursor = true;
            // 
            // ProgressSplashScreen
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.progressBarControl1);
            this.Controls.Add(this.labelControlInfo);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ProgressSplashScreen";
            this.ShowIcon = false;
            this.UseWaitCursor = true;
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
