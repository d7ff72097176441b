/*
 * Hosts the master-data lookup editors in one window: a side accordion whose items are shown or
 * hidden by the logged-in user's view permissions, and a content area that holds one page control
 * at a time. Clicking an item first runs the unsaved-changes check. It then asks the page provider
 * for that page's control and activates it: the control is swapped into the content area, given a
 * title, passed the read-only flag and the dirty callback, and loaded with the form's shared
 * model. The host drives the active page through the IMdiFormItem members, which delegate to the
 * current control or fall back when none is active. The model is created on Load, the default page
 * opens on Shown, and all pages are closed through the provider on FormClosed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonsUI;
using DevExpress.XtraBars;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using PayrollAdminBIZ.API.Model;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Forms.Main;
using SM2.Properties;

namespace SM2.Forms.HilfsTabellen
{
    /// <summary>
    /// Hauptformular für die HilfsTabellen mit Navigation.
    /// Orchestriert die verschiedenen UserControls.
    /// </summary>
    internal partial class MainHilfstabellenForm : FluentDesignForm, IMdiFormItem
    {
        /// <summary>
        /// A single model instance, created on Load and handed to every page's LoadData; it is null
        /// until Load has run.
        /// </summary>
        private HilfstabelleModel _model;
        /// <summary>
        /// Built with this form as its argument; it opens page controls by enum value and closes
        /// them all when the form closes.
        /// </summary>
        private readonly HilfstabellenPageProvider _pageProvider;
        /// <summary>
        /// The page currently shown in ContentContainer, or null until the first activation; the
        /// delegating members below all go through it with null checks.
        /// </summary>
        private CommonsUI.API.IModelControl<HilfstabelleModel> _currentControl;
        /// <summary>
        /// Stored by NotifyDirtAction and passed to a page only when that page is activated, so a
        /// callback set later does not reach the page already shown.
        /// </summary>
        private Action<bool> _dirtyNotificationAction;

        public MainHilfstabellenForm()
        {
            InitializeComponent();
            _pageProvider = new HilfstabellenPageProvider(this);

            // Runs during construction, so SessionManager must already hold a logged-in user when
            // the form is created.
            ApplyAccessRights();
        }

        /// <summary>
        /// Before any page has been activated, _currentControl is null and only the title bar is
        /// set up.
        /// </summary>
        public void OnActivated(CommonsUI.API.IClientCtx context)
        {
            pageTitleControl1.Title(Resources.MainHilfstabellenForm_MainHilfstabellenForm_Hilfstabellen)
                .ContextTitle(Resources.Navigation_Stammdaten)
                .Image(IconOptions.SvgImage)
                .Decorate();

            // Sofort die UI aktualisieren, falls schon eine Seite geladen ist
            _currentControl?.LoadData(_model);
        }

        #region IMdiFormItem Implementation

        public FluentDesignFormControl FluentFormControl => fluentDesignFormControl1;

        public object CurrentControl => _currentControl;

        /// <summary>
        /// Only read in ActivateControl, so a change takes effect at the next page switch, not on
        /// the page already shown.
        /// </summary>
        public bool ReadOnly { get; set; }

        /// <summary>
        /// Returns this so the host can chain the call.
        /// </summary>
        public IMdiFormItem NotifyDirtAction(Action<bool> action)
        {
            _dirtyNotificationAction = action;
            return this;
        }

        public MdiFormItemValidationType MdiFormItemValidationType => MdiFormItemValidationType.ValidateOnSave;

        public string MdiId { get; set; }
        public MainFormPageController.MDIPages MDIType => MainFormPageController.MDIPages.MainHilfstabellenForm;

        public void SaveData() => _currentControl?.SaveData();
        public void LoadData() => _currentControl?.LoadData(_model);
        public void UndoData() => _currentControl?.UndoData();
        public void DeleteData()
        {
            // Nicht verwendet für dieses spezielle Formular
        }

        /// <summary>
        /// With no active page there is nothing to validate, so validation passes.
        /// </summary>
        public bool ValidateData() => _currentControl?.ValidateUI() ?? true;
        public void NewData()
        {
            // Nicht verwendet für dieses spezielle Formular
        }

        public XtraForm Form => this;
        /// <summary>
        /// False when no page is active.
        /// </summary>
        public bool IsDirty => _currentControl?.IsDirty ?? false;

        #endregion

        private void ApplyAccessRights()
        {
            ISessionUser user = SessionManager.Current.LoggedInUser;
            ApplyAccessRightsToMenu(user, accordionControlElementOrtschaften, StandardPermissions.Ortschaften_);
            ApplyAccessRightsToMenu(user, accordionControlElementBankenstamm, StandardPermissions.Bankenstamm);
            ApplyAccessRightsToMenu(user, accordionControlElementWährungen, StandardPermissions.Währungen);
            ApplyAccessRightsToMenu(user, accordionControlElementMwSt, StandardPermissions.MWST_Codes);
            ApplyAccessRightsToMenu(user, accordionControlElementFunktionen, StandardPermissions.Funktionen);
            ApplyAccessRightsToMenu(user, accordionControlElementSprachen, StandardPermissions.Sprachen);
            ApplyAccessRightsToMenu(user, accordionControlElementAbteilungen, StandardPermissions.Abteilungen);
            ApplyAccessRightsToMenu(user, accordionControlElementHierStellungen, StandardPermissions.Hierarchische_Stellungen);
            ApplyAccessRightsToMenu(user, accordionControlElementNationalitäten, StandardPermissions.Nationalitäten_);
            ApplyAccessRightsToMenu(user, accordionControlElementPK, StandardPermissions.PK_Codes);
            ApplyAccessRightsToMenu(user, accordionControlElementOrgCodes, StandardPermissions.Organisationscodes);
            ApplyAccessRightsToMenu(user, accordionControlElementAusbildungen, StandardPermissions.Ausbildung);
            // These five tables share the Personalien permission, so they are shown or hidden
            // together.
            ApplyAccessRightsToMenu(user, accordionControlElementStellebezeichnungen, StandardPermissions.Personalien);
            ApplyAccessRightsToMenu(user, accordionControlElementAustrittsgründen, StandardPermissions.Personalien);
            ApplyAccessRightsToMenu(user, accordionControlElementSperrgründe, StandardPermissions.Personalien);
            ApplyAccessRightsToMenu(user, accordionControlElementTitel, StandardPermissions.Personalien);
            ApplyAccessRightsToMenu(user, accordionControlElementVerwGrad, StandardPermissions.Personalien);

            // The group is shown when at least one of its three items passed the checks above, so
            // this line must run after those calls. Example: a user who may view only currencies
            // still sees the group with a single item in it.
            accordionControlElementFA.Visible = accordionControlElementMwSt.Visible ||
                                                accordionControlElementBankenstamm.Visible ||
                                                accordionControlElementWährungen.Visible;
        }

        /// <summary>
        /// Example: a viewable permission combined with condition false hides the item; every call
        /// in this form leaves condition at its default of true.
        /// </summary>
        private static void ApplyAccessRightsToMenu(ISessionUser user, AccordionControlElement item,
            PermissionDefinition permission, bool condition = true)
        {
            item.Visible = user.Viewable(permission) && condition;
        }

        private void CheckDirtyAndSwitchPage(HilfsTabellenPages page,
            AccordionControlElement item)
        {
            // Cancel leaves the current page and the accordion selection unchanged.
            if (!CheckDirty())
                return;

            var control = _pageProvider.OpenPage(page);
            ActivateControl(control, item);

            // Force accordion refresh so selection highlight shows immediately
            accordionControl1.Refresh();
        }

        /// <summary>
        /// Returns true when the switch may proceed: no active page, a clean page, or after Yes has
        /// saved or No has reverted the edits. Any other dialog result, including closing the box,
        /// returns false.
        /// </summary>
        private bool CheckDirty()
        {
            if (_currentControl != null && _currentControl.IsDirty)
            {
                // fragen ob daten gespeichert werden soll
                var res = XtraMessageBox.Show(Resources.Allgemein_Möchten_Sie_die_Änderungen_speichern_,
                    Resources.Allgemein_Ungespeicherte_Daten,
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                switch (res)
                {
                    case DialogResult.Yes:
                        SaveData();
                        break;
                    case DialogResult.No:
                        // Reverts the page's edits before it is replaced.
                        UndoData();
                        break;
                    default:
                        return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The order matters here. The page is assigned, wired to the dirty callback and given the
        /// read-only flag before LoadData runs, so it loads with these settings already in place.
        /// The host is notified last, with the fully loaded control.
        /// </summary>
        private void ActivateControl(CommonsUI.API.IModelControl<HilfstabelleModel> control,
            AccordionControlElement item)
        {
            using (new WaitCursor())
            {
                // The lambdas give the title bar the window title, the clicked element's text, the
                // master-data context title and the form icon.
                pageTitleControl1.AccordionControl(item.AccordionControl, (root, e) => Resources.MainHilfstabellenForm_MainHilfstabellenForm_Hilfstabellen, (root, e) => e.Text, (root, e) => Resources.Navigation_Stammdaten,
                    (root, e) => IconOptions.SvgImage);

                _currentControl = control;
                _currentControl.NotifyDirtyAction(_dirtyNotificationAction);

                // Clearing first keeps exactly one page in the container.
                ContentContainer.Controls.Clear();
                ContentContainer.Controls.Add(control.Control);
                control.Dock = DockStyle.Fill;
                _currentControl.Readonly = ReadOnly;

                // Lets the container scroll when the window is smaller than the page's minimum
                // size, instead of squeezing the page.
                ContentContainer.AutoScrollMinSize = control.Control.MinimumSize;
                _currentControl.LoadData(_model);

                accordionControl1.SelectedElement = item;

                // Force accordion refresh so selection highlight shows immediately
                accordionControl1.Refresh();

                // Tells the main form which control is now active.
                FormUtils.MainForm.FormActivated(control);
            }
        }

        private void MainFirmaForm_Load(object sender, EventArgs e)
        {
            // The designer can run Load, so the model is only created at run time.
            if (DesignMode)
                return;
            _model = new HilfstabelleModel();
        }

        private void MainFirmaForm_Shown(object sender, EventArgs e)
        {
            // Standard-Seite laden
            if (_currentControl != null)
                return;

            // Shown runs after Load, so _model is already set when this default page loads.
            var control = _pageProvider.OpenPage(HilfsTabellenPages.Ortschaften);

            // Elements holds only the two top-level groups, Allgemein and FA, so the element
            // passed here is the first visible group rather than the Ortschaften item.
            ActivateControl(control, accordionControl1.Elements.FirstOrDefault(x => x.Visible));
        }

        private void MainFirmaForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases every page opened through the provider.
            _pageProvider.CloseAll();
        }

        /// <summary>
        /// Each click handler maps its element to a page value and passes the same element on, and
        /// ActivateControl then selects that element.
        /// </summary>
        private void accordionControlElementOrtschaften_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(HilfsTabellenPages.Ortschaften,
                accordionControlElementOrtschaften);
        }

        private void accordionControlElementBankenstamm_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(HilfsTabellenPages.Banken, accordionControlElementBankenstamm);
        }

        private void accordionControlElementWährungen_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(HilfsTabellenPages.Währungen, accordionControlElementWährungen);
        }

        private void accordionControlElementMwSt_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(HilfsTabellenPages.MwSt, accordionControlElementMwSt);
        }

        private void accordionControlElementFunktionen_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(HilfsTabellenPages.Funktionen, accordionControlElementFunktionen);
        }

        private void accordionControlElementAbteilungen_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(HilfsTabellenPages.Abteilungen,
                accordionControlElementAbteilungen);
        }

        private void accordionControlElementHierStellungen_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(HilfsTabellenPages.HierarchischeStellungen,
                accordionControlElementHierStellungen);
        }

        private void accordionControlElementNationalitäten_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(HilfsTabellenPages.Nationalitäten,
                accordionControlElementNationalitäten);
        }

        private void accordionControlElementSprachen_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(HilfsTabellenPages.Sprachen, accordionControlElementSprachen);
        }

        private void accordionControlElementPK_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(HilfsTabellenPages.PK, accordionControlElementPK);
        }

        private void accordionControlElementOrgCodes_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(HilfsTabellenPages.OrgCodes,
                accordionControlElementOrgCodes);
        }

        private void accordionControlElementAusbildungen_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(HilfsTabellenPages.Ausbildung,
                accordionControlElementAusbildungen);
        }

        private void accordionControlElementStellebezeichnungen_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(HilfsTabellenPages.Stellebezeichnungen,
                accordionControlElementStellebezeichnungen);
        }

        private void accordionControlElementAustrittsgründen_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(HilfsTabellenPages.Austrittsgründen,
                accordionControlElementAustrittsgründen);
        }

        private void accordionControlElementSperrgründe_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(HilfsTabellenPages.Sperrgründe,
                accordionControlElementSperrgründe);
        }

        private void accordionControlElementTitel_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(HilfsTabellenPages.Titel, accordionControlElementTitel);
        }

        private void accordionControlElementVerwGrad_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(HilfsTabellenPages.Verwandschaftsgrad,
                accordionControlElementVerwGrad);
        }

        private void accordionControlElementReportLabels_Click(object sender, EventArgs e)
        {
            // Report labels has no call in ApplyAccessRights, so its visibility stays as the
            // designer set it.
            CheckDirtyAndSwitchPage(HilfsTabellenPages.ReportLabels,
                accordionControlElementReportLabels);
        }
    }
}
