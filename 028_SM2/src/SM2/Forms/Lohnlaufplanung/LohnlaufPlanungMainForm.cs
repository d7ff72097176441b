/*
 * Hosts the pay-run planning pages inside a Fluent form. Clicking an accordion item, or calling
 * OpenPage, asks the page provider for a page control. ActivateControl then swaps that control
 * into ContentContainer, loads the shared model into it and marks the item as selected. Save,
 * load, undo, delete, validate and dirty queries from the host are all forwarded to whichever page
 * is current, so they do nothing while no page is shown. The model is created in the Load handler
 * and the default page is opened in the Shown handler, so a page activated before Load receives a
 * null model.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using CommonsUI;
using CommonsUI.API;

using Commons;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;

using PayrollAdminBIZ.API.Model;

using SM2.BIZ;
using SM2.UIModel;

using SM2.Forms.Main;
using SM2.Properties;

namespace SM2.Forms.Lohnlaufplanung
{
    internal partial class LohnlaufPlanungMainForm : DevExpress.XtraBars.FluentDesignSystem.FluentDesignForm, IMdiFormItem
    {
        /// <summary>
        /// Maps each page to its accordion item; OpenPage ignores any page missing from this table.
        /// </summary>
        private readonly Dictionary<LLPlanungPages, AccordionControlElement> _mappings;

        /// <summary>
        /// Single model instance shared by every page; it stays null until the Load handler runs.
        /// </summary>
        private LohnlaufPlanungModel _model;
        private readonly LohnlaufPageProvider _pageProvider;

        /// <summary>
        /// Page currently shown in ContentContainer; it stays null until the first activation, and
        /// while it is null every forwarded data call is a no-op.
        /// </summary>
        private IModelControl<LohnlaufPlanungModel> _currentControl;

        /// <summary>
        /// Handed to each page when it is activated, so it must be set through NotifyDirtAction
        /// before a page opens for that page to receive it.
        /// </summary>
        private System.Action<bool> _dirtyNotificationAction;

        private bool _readOnly;

        public System.EventHandler<GenericEventArgs<System.DateTime>> AKtiveLLChanged;

        public LohnlaufPlanungMainForm()
        {
            InitializeComponent();
            // The provider gets this form as its parent and is told to close all pages in
            // FormClosed.
            _pageProvider = new LohnlaufPageProvider(this);
            // Hides the accordion items the logged-in user may not view; this only touches the
            // items, so it can run before _mappings is built.
            ApplyAccessRights();
            _mappings = new Dictionary<LLPlanungPages, AccordionControlElement>
            {
                { LLPlanungPages.Lohnläufe, accordionControlElementLohnläufe },
                { LLPlanungPages.SpezielleLL, accordionControlElementSpezLL }
            };
        }

        /// <summary>
        /// Opens a page directly, skipping the unsaved-changes prompt that a click goes through.
        /// </summary>
        public void OpenPage(LLPlanungPages page)
        {
            if (!_mappings.TryGetValue(page, out AccordionControlElement item))
            {
                return;
            }
            var control = _pageProvider.OpenPage(page);
            ActivateControl(control, item);
            accordionControl1.Refresh();
        }

        public void OnActivated(IClientCtx context)
        {
            // Each time the host reactivates this form, the current page is reloaded from the
            // shared model and the title is redrawn.
            _currentControl?.LoadData(_model);
            pageTitleControl1
                .Title(this.Text)
                .Image(this.IconOptions.SvgImage)
                .Decorate();
        }

        public DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl FluentFormControl
        {
            get { return this.fluentDesignFormControl1; }
        }

        public object CurrentControl
        {
            get { return _currentControl; }
        }

        public LLPlanungPages DefaultPage { get; set; }

        public bool ReadOnly
        {
            get { return _readOnly; }
            // Enables or disables the context buttons of both items. Pages only receive the value
            // when they are activated, so a page already on screen keeps its old state until it is
            // reopened.
            set
            {
                _readOnly = value;
                accordionControlElementLohnläufe.ContextButtons.ForEach(x => { x.Enabled = !_readOnly; });
                accordionControlElementSpezLL.ContextButtons.ForEach(x => { x.Enabled = !_readOnly; });
            }
        }

        public IMdiFormItem NotifyDirtAction(System.Action<bool> action)
        {
            _dirtyNotificationAction = action;
            // Returns this so the call can be chained.
            return this;
        }

        public MdiFormItemValidationType MdiFormItemValidationType
        {
            get { return MdiFormItemValidationType.ValidateOnSave; }
        }

        public string MdiId { get; set; }

        public MainFormPageController.MDIPages MDIType
        {
            get { return MainFormPageController.MDIPages.MainLohnlaufPlanungForm; }
        }


        public void SaveData()
        {
            _currentControl?.SaveData();
        }

        public void LoadData()
        {
            _currentControl?.LoadData(_model);
        }

        public void UndoData()
        {
            _currentControl?.UndoData();
        }

        public void DeleteData()
        {
            _currentControl?.DeleteData();
        }

        public bool ValidateData()
        {
            // With no page shown, validation passes.
            return _currentControl?.ValidateUI() ?? true;
        }

        public void NewData()
        {
        }

        public XtraForm Form
        {
            get { return this; }
        }

        public bool IsDirty
        {
            get { return _currentControl?.IsDirty ?? false; }
        }

        private void ApplyAccessRights()
        {
            ISessionUser user = SessionManager.Current.LoggedInUser;
            ApplyAccessRightsToMenu(user, accordionControlElementLohnläufe, StandardPermissions.Lohnlaufplanung);
            ApplyAccessRightsToMenu(user, accordionControlElementSpezLL, StandardPermissions.Lohnlaufplanung);
        }

        private static void ApplyAccessRightsToMenu(ISessionUser user, AccordionControlElement item, PermissionDefinition permission,
            bool condition = true)
        {
            // An item is visible only when the user may view the permission and the optional
            // condition is true.
            item.Visible = user.Viewable(permission) && condition;
        }

        private void CheckDirtyAndSwitchPage(LLPlanungPages page, AccordionControlElement item)
        {
            // Leaves the current page in place when the user lacks view permission for
            // Personalien.
            if (!SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.Personalien))
            {
                return;
            }
            // A dirty page triggers a prompt: Yes saves and No undoes, and either choice continues
            // to the switch. Cancel, or closing the box, keeps the current page.
            if (_currentControl != null && _currentControl.IsDirty)
            {
                switch (XtraMessageBox.Show(
                            @Resources.Allgemein_Möchten_Sie_die_Änderungen_speichern_,
                            @Resources.Allgemein_Ungespeicherte_Daten,
                            MessageBoxButtons.YesNoCancel,
                            MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        this.SaveData();
                        break;
                    case DialogResult.No:
                        this.UndoData();
                        break;
                    default:
                        return;
                }
            }

            accordionControl1.Refresh();

            var control = _pageProvider.OpenPage(page);
            ActivateControl(control, item);
            accordionControl1.Refresh();
        }

        /// <summary>
        /// Makes the page current, hands it the dirty callback, replaces whatever ContentContainer
        /// held, applies the read-only state and loads the shared model, all under a wait cursor.
        /// </summary>
        private void ActivateControl(IModelControl<LohnlaufPlanungModel> control, AccordionControlElement item)
        {
            using (new WaitCursor())
            {
                // The title is bound to the accordion that owns the item, and each lambda supplies
                // one part of it.
                pageTitleControl1
                    .AccordionControl(item.AccordionControl,
                            (root, e) => this.Text,
                            (root, e) => e.Text,
                            (root, e) => Resources.Navigation_Stammdaten,
                            (root, e) => this.IconOptions.SvgImage);

                _currentControl = control;
                _currentControl.NotifyDirtyAction(_dirtyNotificationAction);

                // Only one page is hosted at a time, so the previous page is removed first.
                ContentContainer.Controls.Clear();
                ContentContainer.Controls.Add(control.Control);

                control.Dock = DockStyle.Fill;
                control.Readonly = ReadOnly;
                // The container starts scrolling once it is smaller than the page's minimum size.
                ContentContainer.AutoScrollMinSize = control.Control.MinimumSize;

                _currentControl.LoadData(_model);
                accordionControl1.SelectedElement = item;
                accordionControl1.Refresh();

                // Tells the main form which page is now active.
                FormUtils.MainForm.FormActivated(control);
            }
        }

        private void MainFirmaForm_Load(object sender, System.EventArgs e)
        {
            // In the designer, no model is created.
            if (this.DesignMode)
            {
                return;
            }

            _model = new LohnlaufPlanungModel();
        }

        private void MainFirmaForm_Shown(object sender, System.EventArgs e)
        {
            // Does nothing if a page is already current, for example one opened through OpenPage
            // before the form was shown.
            if (_currentControl != null)
            {
                return;
            }

            var control = _pageProvider.OpenPage(DefaultPage);
            // DefaultPage picks the item to select. Any value other than the two known pages
            // throws, after the provider has already opened that page.
            switch (DefaultPage)
            {
                case LLPlanungPages.Lohnläufe:
                    ActivateControl(control, accordionControlElementLohnläufe);
                    break;
                case LLPlanungPages.SpezielleLL:
                    ActivateControl(control, accordionControlElementSpezLL);
                    break;
                default:
                    throw new System.ArgumentOutOfRangeException();
            }
        }

        private void MainFirmaForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Lets the provider close every page it opened for this form.
            _pageProvider.CloseAll();
        }

        private void accordionControlElementLohnläufe_Click(object sender, System.EventArgs e)
        {
            CheckDirtyAndSwitchPage(LLPlanungPages.Lohnläufe, accordionControlElementLohnläufe);
        }

        private void accordionControlElementSpezLL_Click(object sender, System.EventArgs e)
        {
            CheckDirtyAndSwitchPage(LLPlanungPages.SpezielleLL, accordionControlElementSpezLL);
        }
    }
}
