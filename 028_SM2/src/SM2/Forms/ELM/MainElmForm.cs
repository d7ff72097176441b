/*
 * Hosts one page at a time from ElmPageProvider inside ContentContainer and switches pages when a
 * side navigation item is clicked. Load creates a fresh ElmModel, and Shown then opens the monthly
 * report page if no page is active yet. Load runs before Shown, so the first page receives a
 * non-null Model. Every page switch hands that shared Model and the host's dirty callback to the
 * new page. The host's save and load calls go to the current page, while undo, delete, new and
 * validate do nothing. Closing the form tells the provider to close every page it opened.
 */
namespace SM2.Forms.ELM {
    internal partial class MainElmForm : DevExpress.XtraBars.FluentDesignSystem.FluentDesignForm, IMdiFormItem {
        /// <summary>
        /// The page now shown in ContentContainer. It stays null until the first activation, and
        /// Shown, OnActivated, SaveData and LoadData all treat null as having no page.
        /// </summary>
        private CommonsUI.API.IModelControl<SM2.UIModel.ElmModel> _currentControl;
        private bool _isAdmin;

        /// <summary>
        /// Host callback stored by NotifyDirtAction and handed to each page in ActivateControl. A
        /// page activated before that call receives whatever value was stored at the time.
        /// </summary>
        private System.Action<bool> _dirtyNotificationAction;
        private readonly ElmPageProvider _elmPageProvider;

        public MainElmForm() {
            //
            // Required Designer variables
            //

            InitializeComponent();
            ApplyAccessRights();
            // Created after InitializeComponent and given this form as its owner of pages.
            _elmPageProvider = new ElmPageProvider(this);
        }

        /// <summary>
        /// Reloads the current page from Model whenever the host reactivates this form.
        /// </summary>
        public void OnActivated(CommonsUI.API.IClientCtx context) {
            _currentControl?.LoadData(Model);
        }

        public DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl FluentFormControl {
            get {
                return this.fluentDesignFormControl1;
            }
        }

        public SM2.UIModel.ElmModel Model { get; set; }

        public bool ReadOnly { get; set; }


        /// <summary>
        /// Returns this so the host can chain calls. Only pages activated after this call receive
        /// the new action.
        /// </summary>
        public IMdiFormItem NotifyDirtAction(System.Action<bool> action) {
            _dirtyNotificationAction = action;
            return this;
        }

        public object CurrentControl {
            get {
                return _currentControl;
            }
        }

        public MdiFormItemValidationType MdiFormItemValidationType {
            get {
                return SM2.MdiFormItemValidationType.ValidateOnSave;
            }
        }

        public string MdiId { get; set; }

        public void SaveData() {
            _currentControl?.SaveData();
        }

        public void LoadData() {
            _currentControl?.LoadData(Model);
        }

        public void UndoData() {
            // Not in used Stuff
        }

        public void DeleteData() {
            // Not in used Stuff
        }

        public bool ValidateData() {
            // Not in used Stuff
            return true;
        }

        public void NewData() {
            // Not in used Stuff
        }

        public SM2.Forms.Main.MainFormPageController.MDIPages MDIType {
            get {
                return SM2.Forms.Main.MainFormPageController.MDIPages.XtraFormELM;
            }
        }

        public DevExpress.XtraEditors.XtraForm Form {
            get {
                return this;
            }
        }

        public bool IsDirty => false;

        /// <summary>
        /// Checks only that the user may view personnel data. Without that permission the click is
        /// ignored and the current page stays. Otherwise the provider supplies the page and
        /// ActivateControl shows it.
        /// </summary>
        private void CheckDirtyAndSwitchPage(ElmPageProvider.ElmPages page, DevExpress.XtraBars.Navigation.AccordionControlElement item) {
            if (!SM2.BIZ.SessionManager.Current.LoggedInUser.Viewable(PayrollAdminBIZ.API.Model.StandardPermissions.Personalien)) {
                return;
            }
            var control = this._elmPageProvider.OpenPage(page);
            ActivateControl(control, item);
            this.accordionControl.Refresh();
        }

        /// <summary>
        /// Builds the page title from the form text, the clicked element's text and two resource
        /// strings. It then swaps in the page and loads it, all under a wait cursor.
        /// </summary>
        private void ActivateControl(CommonsUI.API.IModelControl<SM2.UIModel.ElmModel> control, DevExpress.XtraBars.Navigation.AccordionControlElement item) {
            using (new CommonsUI.WaitCursor()) {

                this.pageTitleControl1.AccordionControl(item.AccordionControl,
                    (root, e) => this.Text,
                    (root, e) => e.Text,
                    (root, e) => SM2.Properties.Resources.VorerfassungTabelleForm_OnActivated_Verarbeitungen,
                    (root, e) => SM2.Properties.Resources.Send
                ).Decorate();

                this._currentControl = control;
                this._currentControl.NotifyDirtyAction(this._dirtyNotificationAction);
                // Clearing first keeps a single page in the container. Clear removes the old page
                // without disposing it, and CloseAll on the provider handles cleanup.
                this.ContentContainer.Controls.Clear();
                this.ContentContainer.Controls.Add(control.Control);
                control.Dock = System.Windows.Forms.DockStyle.Fill;
                // Copies the page's minimum size so the container scrolls instead of shrinking the
                // page below it, for example a 900x600 minimum in a 700x500 container.
                this.ContentContainer.AutoScrollMinSize = control.Control.MinimumSize;
                // Runs only after the page is docked and its callback is set, so loading happens
                // with the page already in place.
                this._currentControl.LoadData(this.Model);

                this.accordionControl.SelectedElement = item;
                this.accordionControl.Refresh();
                // Reports the new page to the main form as the active one.
                FormUtils.MainForm.FormActivated(control);
            }
        }

        private void accordionControlElementEma_Click(object sender, System.EventArgs e) {
            this.CheckDirtyAndSwitchPage(ElmPageProvider.ElmPages.EinAustritte, this.accordionControlElementEma);
        }

        private void accordionControlElementJahresmeldung_Click(object sender, System.EventArgs e) {
            this.CheckDirtyAndSwitchPage(ElmPageProvider.ElmPages.Jahresmeldung, this.accordionControlElementJahresmeldung);
        }

        private void accordionControlElementRückmeldungenAbholen_Click(object sender, System.EventArgs e) {
            this.CheckDirtyAndSwitchPage(ElmPageProvider.ElmPages.RückmeldungenAbholen, this.accordionControlElementRückmeldungenAbholen);
        }

        private void accordionControlElementBVG_Click(object sender, System.EventArgs e) {
            this.CheckDirtyAndSwitchPage(ElmPageProvider.ElmPages.BvgRechner, this.accordionControlElementBVG);
        }

        private void accordionControlElementLohnausweisId_Click(object sender, System.EventArgs e) {
            this.CheckDirtyAndSwitchPage(ElmPageProvider.ElmPages.LohnausweisId, this.accordionControlElementLohnausweisId);
        }

        private void accordionControlElementMonatlicheMeldungen_Click(object sender, System.EventArgs e) {
            this.CheckDirtyAndSwitchPage(ElmPageProvider.ElmPages.Monatlichemeldung, this.accordionControlElementMonatlicheMeldungen);
        }

        private void accordionControlElementMeldungenListe_Click(object sender, System.EventArgs e) {
            this.CheckDirtyAndSwitchPage(ElmPageProvider.ElmPages.Meldungen, this.accordionControlElementMeldungenListe);
        }

        private void accordionControlElementAhvSplit_Click(object sender, System.EventArgs e) {
            this.CheckDirtyAndSwitchPage(ElmPageProvider.ElmPages.AhvSplit, this.accordionControlElementAhvSplit);
        }

        /// <summary>
        /// Runs once from the constructor, so a later change of the logged-in user does not update
        /// _isAdmin.
        /// </summary>
        private void ApplyAccessRights() {
            this._isAdmin =
                SM2.BIZ.SessionManager.Current.LoggedInUser.IsSysAdmin ||
                SM2.BIZ.SessionManager.Current.LoggedInUser.IsAdmin;
        }

        /// <summary>
        /// Returns early when a page is already active, so showing the form again never replaces
        /// the user's page with the default.
        /// </summary>
        private void MainPersonalForm_Shown(object sender, System.EventArgs e) {
            if (this._currentControl != null) {
                return;
            }
            var control = _elmPageProvider.OpenPage(ElmPageProvider.ElmPages.Monatlichemeldung);
            this.accordionControl.SelectElement(this.accordionControlElementMonatlicheMeldungen);
            ActivateControl(control, this.accordionControlElementMonatlicheMeldungen);
        }

        /// <summary>
        /// Skips model creation in the designer. A new ElmModel replaces any Model the host
        /// assigned before Load.
        /// </summary>
        private void MainElmForm_Load(object sender, System.EventArgs e) {
            if (this.DesignMode) {
                return;
            }
            this.Model = new SM2.UIModel.ElmModel();
        }

        /// <summary>
        /// Lets the provider close every page it opened during this form's lifetime.
        /// </summary>
        private void MainElmForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
            _elmPageProvider.CloseAll();
        }
    }
}
