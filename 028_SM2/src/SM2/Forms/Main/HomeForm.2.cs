/*
 * A home page that lives in the main window's MDI area. It greets the user according to the hour,
 * shows the company name, and shows the newest notification beside an update button that only
 * admins see. The greeting and notification are refreshed on Load and again on each OnActivated
 * call, so a revisited page shows current values. The button runs only the action the host handed
 * in through OpenAdminUIAction. The data members of IMdiFormItem do nothing, and ValidateData
 * always passes.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Commons.API.Service;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.Controllers;
using SM2.Forms.Main;
using SM2.Properties;
using CommonsUI.Controllers;

namespace SM2.Forms.Main
{
    internal class HomeForm : XtraForm, IMdiFormItem
    {
        /// <summary>
        /// Resolved once, when the form is constructed; each refresh reads that instance's current
        /// Notifications.
        /// </summary>
        private readonly INotificationsService _notificationService = Bootstrapper.GetInstance<INotificationsService>();
        /// <summary>
        /// Stays null until OpenAdminUIAction is called, and clicking the button does nothing until
        /// then.
        /// </summary>
        private Action _openAdminUIAction = null;
        private readonly MouseScrollController _mouseController;

        private IContainer components = null;
        private PanelControl panelControlWelcome;
        private PictureEdit pictureEdit2;
        private GroupControl groupControlUpdateNotification;
        private LabelControl labelControlNotificationUpdate;
        private TableLayoutPanel tableLayoutPanel1;
        private SimpleButton simpleButtonUpdate;
        private LabelControl labelControlMandant;
        private PictureEdit pictureEdit1;
        private LabelControl labelControlTitle;
        private LabelControl labelControlSubtitle;
        private SvgImageBox svgImageBox1;

        public HomeForm()
        {
            this.InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // Checked once, at construction, so it needs a logged-in user then. A later change of
            // user does not update the button's visibility.
            this.simpleButtonUpdate.Visible = SessionManager.Current.LoggedInUser.IsSysAdmin || SessionManager.Current.LoggedInUser.IsAdmin;
            // Makes an ampersand in the company name show literally instead of marking an access
            // key.
            labelControlMandant.UseMnemonic = false;
        }

        /// <summary>
        /// Returns this so the call can be chained onto the constructor.
        /// </summary>
        public HomeForm OpenAdminUIAction(Action action)
        {
            this._openAdminUIAction = action;
            return this;
        }

        public void OnActivated(ClientAppCtx context)
        {
            UpdateWilkommenTitle();
            UpdateNotifications();
        }

        public MainFormPageController.MDIPages MDIType => MainFormPageController.MDIPages.HomeForm;

        /// <summary>
        /// The callback is discarded, and IsDirty stays false, so this page never reports unsaved
        /// changes.
        /// </summary>
        public IMdiFormItem NotifyDirtAction(Action<bool> action)
        {
            return this;
        }

        public object CurrentControl => null;

        public MdiFormItemValidationType MdiFormItemValidationType { get; }
        public string MdiId { get; set; }

        public void NewData()
        {
        }

        public void SaveData()
        {
        }

        public void LoadData()
        {
        }

        public void UndoData()
        {
        }

        public void DeleteData()
        {
        }

        public bool ValidateData()
        {
            return true;
        }

        public XtraForm Form => this;
        public bool IsDirty { get; }
        public bool ReadOnly { get; set; }
        public FluentDesignFormControl FluentFormControl => null;

        private void UpdateWilkommenTitle()
        {
            var aktuelleDateTime = DateTime.Now;
            // Hours 0 through 12 (including 12:59) pick the first text, 13 through 19 the second,
            // and 20 through 23 the third.
            if (aktuelleDateTime.Hour <= 12)
            {
                this.labelControlTitle.Text = Resources.MainForm_UpdateWilkommenTitle_Guten_Morgen;
            }
            else if (aktuelleDateTime.Hour <= 19)
            {
                this.labelControlTitle.Text = Resources.MainForm_UpdateWilkommenTitle_Guten_Tag;
            }
            else
            {
                this.labelControlTitle.Text = Resources.MainForm_UpdateWilkommenTitle_Guten_Abend;
            }
        }

        private void UpdateNotifications()
        {
            // Only the last notification is shown. When there are none, the group is hidden and
            // the label text becomes null.
            var notification = _notificationService.Notifications.LastOrDefault();

            this.groupControlUpdateNotification.Visible = notification != null;
            this.labelControlNotificationUpdate.Text = notification?.Text;
        }

        private void HomeForm_Load(object sender, EventArgs e)
        {
            // Skips the session and service calls when the form is opened in the designer.
            if (this.DesignMode)
            {
                return;
            }
            UpdateWilkommenTitle();
            UpdateNotifications();
            // Set only on Load; OnActivated does not refresh it.
            this.labelControlMandant.Text = Firma.Bezeichnung();
        }

        private void simpleButtonUpdate_Click(object sender, EventArgs e)
        {
            _openAdminUIAction?.Invoke();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ApplyResources takes sizes, positions and texts from the form's resource file. The
        /// button sits in column 1, beside the notification label in column 0.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomeForm));
            this.panelControlWelcome = new DevExpress.XtraEditors.PanelControl();
            this.svgImageBox1 = new DevExpress.XtraEditors.SvgImageBox();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSubtitle = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMandant = new DevExpress.XtraEditors.LabelControl();
            this.groupControlUpdateNotification = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.simpleButtonUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlNotificationUpdate = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlWelcome)).BeginInit();
            this.panelControlWelcome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlUpdateNotification)).BeginInit();
            this.groupControlUpdateNotification.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlWelcome
            // 
            this.panelControlWelcome.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControlWelcome.Appearance.Options.UseBackColor = true;
            this.panelControlWelcome.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlWelcome.Controls.Add(this.svgImageBox1);
            this.panelControlWelcome.Controls.Add(this.pictureEdit1);
            this.panelControlWelcome.Controls.Add(this.labelControlTitle);
            this.panelControlWelcome.Controls.Add(this.labelControlSubtitle);
            this.panelControlWelcome.Controls.Add(this.labelControlMandant);
            this.panelControlWelcome.Controls.Add(this.groupControlUpdateNotification);
            this.panelControlWelcome.Controls.Add(this.pictureEdit2);
            resources.ApplyResources(this.panelControlWelcome, "panelControlWelcome");
            this.panelControlWelcome.Name = "panelControlWelcome";
            // 
            // svgImageBox1
            // 
            resources.ApplyResources(this.svgImageBox1, "svgImageBox1");
            this.svgImageBox1.Name = "svgImageBox1";
            this.svgImageBox1.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Squeeze;
            this.svgImageBox1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox1.SvgImage")));
            // 
            // pictureEdit1
            // 
            resources.ApplyResources(this.pictureEdit1, "pictureEdit1");
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControlTitle.Appearance.Options.UseFont = true;
            this.labelControlTitle.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // labelControlSubtitle
            // 
            this.labelControlSubtitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlSubtitle.Appearance.Font")));
            this.labelControlSubtitle.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControlSubtitle.Appearance.Options.UseFont = true;
            this.labelControlSubtitle.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControlSubtitle, "labelControlSubtitle");
            this.labelControlSubtitle.Name = "labelControlSubtitle";
            // 
            // labelControlMandant
            // 
            this.labelControlMandant.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlMandant.Appearance.Font")));
            this.labelControlMandant.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControlMandant.Appearance.Options.UseFont = true;
            this.labelControlMandant.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControlMandant, "labelControlMandant");
            this.labelControlMandant.Name = "labelControlMandant";
            // 
            // groupControlUpdateNotification
            // 
            resources.ApplyResources(this.groupControlUpdateNotification, "groupControlUpdateNotification");
            this.groupControlUpdateNotification.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControlUpdateNotification.AppearanceCaption.Font")));
            this.groupControlUpdateNotification.AppearanceCaption.Options.UseFont = true;
            this.groupControlUpdateNotification.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(0, 6, 6, 6);
            this.groupControlUpdateNotification.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("groupControlUpdateNotification.CaptionImageOptions.SvgImage")));
            this.groupControlUpdateNotification.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.groupControlUpdateNotification.Controls.Add(this.tableLayoutPanel1);
            this.groupControlUpdateNotification.Name = "groupControlUpdateNotification";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.simpleButtonUpdate, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControlNotificationUpdate, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // simpleButtonUpdate
            // 
            resources.ApplyResources(this.simpleButtonUpdate, "simpleButtonUpdate");
            this.simpleButtonUpdate.Name = "simpleButtonUpdate";
            this.simpleButtonUpdate.Click += new System.EventHandler(this.simpleButtonUpdate_Click);
            // 
            // labelControlNotificationUpdate
            // 
            resources.ApplyResources(this.labelControlNotificationUpdate, "labelControlNotificationUpdate");
            this.labelControlNotificationUpdate.Name = "labelControlNotificationUpdate";
            // 
            // pictureEdit2
            // 
            resources.ApplyResources(this.pictureEdit2, "pictureEdit2");
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // HomeForm
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlWelcome);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("HomeForm.IconOptions.SvgImage")));
            this.Name = "HomeForm";
            this.Load += new System.EventHandler(this.HomeForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlWelcome)).EndInit();
            this.panelControlWelcome.ResumeLayout(false);
            this.panelControlWelcome.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlUpdateNotification)).EndInit();
            this.groupControlUpdateNotification.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
