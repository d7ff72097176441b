/*
 * Start page that greets the user by time of day, names the current company and shows the newest
 * update notice. The constructor shows the update button only to admins and sysadmins. Load fills
 * the company label, greeting and notice, and OnActivated refreshes the greeting and notice each
 * time the page is activated. The button runs whatever action the caller supplied through
 * OpenAdminUIAction. The data methods of the MDI interface do nothing, because the page holds no
 * editable data.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CommonsUI.API;
using CommonsUI.Controllers;
using Commons.API.Service;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.Properties;

namespace SM2.Forms.Main
{
    internal partial class HomeForm : XtraForm, IMdiFormItem
    {
        private readonly INotificationsService _notificationService = Bootstrapper.GetInstance<INotificationsService>();
        /// <summary>
        /// Stays null until OpenAdminUIAction is called, and while it is null the update button
        /// does nothing when clicked.
        /// </summary>
        private Action _openAdminUIAction;
        private readonly MouseScrollController _mouseController;

        #region Constructor
        public HomeForm()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            simpleButtonUpdate.Visible = SessionManager.Current.LoggedInUser.IsSysAdmin || SessionManager.Current.LoggedInUser.IsAdmin;
            // Turned off so that an ampersand in the company name is shown as written instead of
            // becoming an access-key underline.
            labelControlMandant.UseMnemonic = false;

        }
        #endregion

        #region methods
        /// <summary>
        /// Returns the form itself so the caller can chain this call onto the constructor.
        /// </summary>
        public HomeForm OpenAdminUIAction(Action action)
        {
            _openAdminUIAction = action;
            return this;
        }
        public void OnActivated(IClientCtx context)
        {
            UpdateWilkommenTitle();
            UpdateNotifications();
        }
        #endregion

        #region IMdiFormItem Members
        public MainFormPageController.MDIPages MDIType { get { return MainFormPageController.MDIPages.HomeForm; } }

        /// <summary>
        /// The action is ignored, since IsDirty has no setter and always stays false.
        /// </summary>
        public IMdiFormItem NotifyDirtAction(Action<bool> action)
        {
            return this;
        }

        public object CurrentControl => null;
        public MdiFormItemValidationType MdiFormItemValidationType { get; }
        public string MdiId { get; set; }
        public void NewData() { }

        public void SaveData() { }

        public void LoadData() { }

        public void UndoData() { }

        public void DeleteData() { }

        public bool ValidateData()
        {
            return true;
        }

        public XtraForm Form => this;
        public bool IsDirty { get; }

        public bool ReadOnly { get; set; }
        public FluentDesignFormControl FluentFormControl => null;

        #endregion

        private void UpdateWilkommenTitle()
        {
            var now = DateTime.Now;
            // Hours run from 0 to 23: 12:45 still counts as morning, 13:00 to 19:59 is daytime,
            // and 20:00 onward is evening.
            if (now.Hour <= 12)
            {
                labelControlTitle.Text = Resources.MainForm_UpdateWilkommenTitle_Guten_Morgen;
                return;
            }
            if (now.Hour <= 19)
            {
                labelControlTitle.Text = Resources.MainForm_UpdateWilkommenTitle_Guten_Tag;
                return;
            }
            labelControlTitle.Text = Resources.MainForm_UpdateWilkommenTitle_Guten_Abend;

        }

        private void UpdateNotifications()
        {
            // The last entry in the service's list is taken as the newest, and the group is hidden
            // when the list is empty.
            var lastNotification = _notificationService.Notifications.LastOrDefault();
            groupControlUpdateNotification.Visible = lastNotification != null;
            labelControlNotificationUpdate.Text = lastNotification?.Text;
        }

        private void HomeForm_Load(object sender, EventArgs e)
        {
            // Skips the session and service calls when the form is opened in the designer.
            if (DesignMode)
            {
                return;
            }
            groupControlUpdateNotification.Visible = SessionManager.Current.LoggedInUser.ShowUpdateNotifications;
            UpdateCompanyLabel();
            UpdateWilkommenTitle();
            UpdateNotifications();
        }

        private void UpdateCompanyLabel()
        {
            labelControlMandant.Text = SM2.BIZ.Firma.Bezeichnung();
        }

        private void simpleButtonUpdate_Click(object sender, EventArgs e)
        {
            _openAdminUIAction?.Invoke();
        }
    }
}
