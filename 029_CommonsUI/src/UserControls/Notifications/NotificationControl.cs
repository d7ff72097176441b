/*
 * Shows one notification at a time in a two-column bar, with the message label on the left at 75%
 * and the clickable action label on the right at 25%. ShowLatestNotification fills the labels from
 * a Notification, and for a NotificationWithAction it stores the action so a later click on the
 * action label runs it. ClearNotifications resets both labels to a resource text with no icons.
 * Disposal drops the stored callback.
 */
using System;
using System.Windows.Forms;
using Commons.Service.Notifications;
using DevExpress.XtraEditors;
using PayrollAdminBIZ.Properties;
namespace CommonsUI.UserControls.Notifications
{
    public class NotificationControl : XtraUserControl
    {
        #region Fields and Properties

        private Action _onActionLabelClicked;

        #endregion Fields and Properties

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl contentLabel;
        private DevExpress.XtraEditors.LabelControl actionLabel;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NotificationControl));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.contentLabel = new DevExpress.XtraEditors.LabelControl();
            this.actionLabel = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.contentLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.actionLabel, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(950, 40);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // contentLabel
            // 
            this.contentLabel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.contentLabel.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contentLabel.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.contentLabel.Appearance.Options.UseBackColor = true;
            this.contentLabel.Appearance.Options.UseFont = true;
            this.contentLabel.Appearance.Options.UseForeColor = true;
            this.contentLabel.Appearance.Options.UseTextOptions = true;
            this.contentLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.contentLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.contentLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.contentLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.contentLabel.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.contentLabel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("contentLabel.ImageOptions.Image")));
            this.contentLabel.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.contentLabel.IndentBetweenImageAndText = 10;
            this.contentLabel.Location = new System.Drawing.Point(0, 0);
            this.contentLabel.Margin = new System.Windows.Forms.Padding(0);
            this.contentLabel.Name = "contentLabel";
            this.contentLabel.Padding = new System.Windows.Forms.Padding(17, 0, 10, 0);
            this.contentLabel.Size = new System.Drawing.Size(712, 40);
            this.contentLabel.TabIndex = 3;
            this.contentLabel.Text = "Lorem Ipsum is simply dummy text of the printing and typesetting industry. Lorem Ipsum has been the industry's \r\n";
            // 
            // actionLabel
            // 
            this.actionLabel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.actionLabel.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.actionLabel.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.actionLabel.Appearance.Options.UseBackColor = true;
            this.actionLabel.Appearance.Options.UseFont = true;
            this.actionLabel.Appearance.Options.UseForeColor = true;
            this.actionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.actionLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.actionLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.actionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.actionLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.actionLabel.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.actionLabel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("actionLabel.ImageOptions.SvgImage")));
            this.actionLabel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.actionLabel.IndentBetweenImageAndText = 10;
            this.actionLabel.Location = new System.Drawing.Point(712, 0);
            this.actionLabel.Margin = new System.Windows.Forms.Padding(0);
            this.actionLabel.Name = "actionLabel";
            this.actionLabel.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.actionLabel.Size = new System.Drawing.Size(238, 40);
            this.actionLabel.TabIndex = 4;
            this.actionLabel.Text = "actionLabel\r\n";
            this.actionLabel.Click += new System.EventHandler(this.actionLabel_Click);
            // 
            // NotificationControl
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(0, 32);
            this.Name = "NotificationControl";
            this.Size = new System.Drawing.Size(950, 40);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code


        #region CTor/ DTor

        public NotificationControl()
        {
            InitializeComponent();
        }

        #endregion CTor/ DTor

        #region Methods

        public void ShowLatestNotification(Notification notification)
        {
            // Both image slots of the action label are cleared first, so an icon from the previous
            // notification never stays visible, whichever branch runs.
            actionLabel.ImageOptions.Image = null;
            actionLabel.ImageOptions.SvgImage = null;
            if (notification is NotificationWithAction actionNotification)
            {
                contentLabel.Text = actionNotification.Text;
                // The action variant puts its icon beside the action text instead of beside the
                // message.
                contentLabel.ImageOptions.Image = null;

                actionLabel.Text = actionNotification.ActionText;
                _onActionLabelClicked = actionNotification.Action;
                actionLabel.ImageOptions.Image = actionNotification.Image;
            }
            else
            {
                contentLabel.Text = notification.Text;
                contentLabel.ImageOptions.Image = notification.Image;
                contentLabel.StartAnimation();
            }
        }

        public void ClearNotifications()
        {
            // The cleared state shows a resource text rather than an empty label.
            contentLabel.Text = Resources.NotificationsController_ClearNotifications_Keine_Benachrichtigungen_vorhanden;
            contentLabel.ImageOptions.Image = null;
            actionLabel.Text = null;
            actionLabel.ImageOptions.Image = null;
            actionLabel.ImageOptions.SvgImage = null;
        }

        #endregion Methods

        #region Events

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                // Dropping the callback releases whatever the stored action captured.
                _onActionLabelClicked = null;
            }

            base.Dispose(disposing);
        }

        private void actionLabel_Click(object sender, EventArgs e)
        {
            // Does nothing when no action notification has been shown yet.
            _onActionLabelClicked?.Invoke();
        }

        #endregion Events
    }
}
