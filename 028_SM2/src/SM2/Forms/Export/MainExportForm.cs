/*
 * Hosts one export page control at a time in a window with an accordion navigation list. Each
 * accordion item maps to an ExportPages value; clicking it passes through an unsaved-changes
 * prompt, asks the page provider for that page's control and activates it, docking it in the
 * content area and loading it with the shared ExportModel. The model is created on Load and the
 * default page opens on Shown, which WinForms raises after Load. Save, load, undo, delete,
 * validate and dirty queries from the host are forwarded to the current control and do nothing
 * when none is active.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using PayrollAdminBIZ.API.Model;
using SM2.Properties;
using CommonsUI;
using CommonsUI.API;
using SM2.BIZ;
using SM2.Forms.Main;
using SM2.Forms.Personal;
using SM2.UIModel;

namespace SM2.Forms.Export
{
    internal partial class MainExportForm : FluentDesignForm, IMdiFormItem
    {
        /// <summary>
        /// Created in the Load handler and passed to every page on activation, so all pages share
        /// one instance.
        /// </summary>
        private ExportModel _model;
        private readonly ExportPageProvider _pageProvider;
        /// <summary>
        /// Null until the first page opens; every forwarding member checks for that.
        /// </summary>
        private IModelControl<ExportModel> _currentControl;
        /// <summary>
        /// Links each page value to its accordion element so OpenPage can select it; a value
        /// missing here cannot be opened.
        /// </summary>
        private readonly Dictionary<ExportPages, AccordionControlElement> _mappings;
        /// <summary>
        /// Handed to each control as it is activated, so calling NotifyDirtAction later does not
        /// reach the page already shown.
        /// </summary>
        private Action<bool> _dirtyNotificationAction;

        public MainExportForm()
        {
            InitializeComponent();
            _pageProvider = new ExportPageProvider(this);
            // Visibility of the export group and three of its items depends on one permission
            // check for the logged-in user.
            ApplyAccessRights();
            _mappings = new Dictionary<ExportPages, AccordionControlElement>
            {
                {ExportPages.Personal, accordionControlElementPersonal},
                {ExportPages.Rewe, accordionControlElementRewe},
                {ExportPages.Cytarel50, accordionControlElementCytarel50 },
                {ExportPages.PersonalHistory, accordionControlElementPersonalHistory },
            };
        }

        /// <summary>
        /// Opens a page without the unsaved-changes prompt; an unmapped value is ignored silently.
        /// </summary>
        public void OpenPage(ExportPages page)
        {
            if (_mappings.TryGetValue(page, out AccordionControlElement item))
            {
                IModelControl<ExportModel> control = _pageProvider.OpenPage(page);
                ActivateControl(control, item);
                accordionControl1.Refresh();
            }
        }

        public void OnActivated(IClientCtx context)
        {
            _currentControl?.LoadData(_model);
        }

        public FluentDesignFormControl FluentFormControl => fluentDesignFormControl1;

        public object CurrentControl
        {
            get { return _currentControl; }
        }

        public ExportPages DefaultPage { get; set; }

        public bool ReadOnly { get; set; } = false;

        public IMdiFormItem NotifyDirtAction(Action<bool> action)
        {
            _dirtyNotificationAction = action;
            return this;
        }

        public MdiFormItemValidationType MdiFormItemValidationType => MdiFormItemValidationType.ValidateOnSave;

        public string MdiId { get; set; }

        public MainFormPageController.MDIPages MDIType
        {
            get { return MainFormPageController.MDIPages.ExportPageForm; }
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

        /// <summary>
        /// With no active page there is nothing to reject, so validation passes.
        /// </summary>
        public bool ValidateData()
        {
            return _currentControl?.ValidateUI() ?? true;
        }

        public void NewData()
        {
        }
        public XtraForm Form
        {
            get { return this; }
        }
        public bool IsDirty => _currentControl?.IsDirty ?? false;

        private void ApplyAccessRights()
        {
            bool viewAccess = SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.Lohnarten_Kontierungstabelle);
            accordionControlElementExport.Visible = viewAccess;
            accordionControlElementPersonal.Visible = viewAccess;
            accordionControlElementRewe.Visible = viewAccess;
            accordionControlElementCytarel50.Visible = viewAccess;
        }

        /// <summary>
        /// Yes saves and then switches, No undoes the edits and then switches, while Cancel or
        /// closing the dialog returns and keeps the current page.
        /// </summary>
        private void CheckDirtyAndSwitchPage(ExportPages page, AccordionControlElement item)
        {
            if (_currentControl != null && _currentControl.IsDirty)
            {
                switch (XtraMessageBox.Show(Resources.Allgemein_Möchten_Sie_die_Änderungen_speichern_, Resources.Allgemein_Ungespeicherte_Daten, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        SaveData();
                        break;

                    case DialogResult.No:
                        UndoData();
                        break;
                    default:
                        return;
                }
            }

            //Fix Quirks Mode Visual Artifacts
            accordionControl1.Refresh();

            IModelControl<ExportModel> control = _pageProvider.OpenPage(page);
            ActivateControl(control, item);

            //Fix Quirks Mode Visual Artifacts
            accordionControl1.Refresh();
        }

        /// <summary>
        /// The order matters: the dirty callback and the ReadOnly flag are applied before LoadData,
        /// so the page loads already wired and locked as needed.
        /// </summary>
        private void ActivateControl(IModelControl<ExportModel> control, AccordionControlElement item)
        {
            using (new WaitCursor())
            {
                // Feeds the title control four lambdas that read the form text, the element text,
                // a resource string and the form icon.
                pageTitleControl1.AccordionControl(item.AccordionControl,
                    (root,e)=>Text ,
                    (root,e) => e.Text,
                    (root, e) => Resources.MainReportSearchForm_MainReportSearchForm_Auswertungen,
                    (root, e) => IconOptions.SvgImage);

                _currentControl = control;
                _currentControl.NotifyDirtyAction(_dirtyNotificationAction);
                // Removes the previous page control without disposing it here; the provider's
                // CloseAll runs when the form closes.
                ContentContainer.Controls.Clear();
                ContentContainer.Controls.Add(control.Control);
                control.Dock = DockStyle.Fill;
                control.Readonly = ReadOnly;
                // Lets the container scroll instead of shrinking the page below its minimum size.
                ContentContainer.AutoScrollMinSize = control.Control.MinimumSize;
                _currentControl.LoadData(_model);
                // Keeps the accordion highlight in step with the page even when the switch came
                // from OpenPage rather than a click.
                accordionControl1.SelectedElement = item;
                accordionControl1.Refresh();
                FormUtils.MainForm.FormActivated(control);
            }
        }

        private void MainFirmaForm_Load(object sender, EventArgs e)
        {
            // In the designer, no model is created.
            if (DesignMode)
            {
                return;
            }

            _model = new ExportModel();
        }

        private void MainFirmaForm_Shown(object sender, EventArgs e)
        {
            // A page opened before the form was shown, for example through OpenPage, is kept
            // instead of being replaced by DefaultPage.
            if (_currentControl != null)
            {
                return;
            }

            //Opens the default page in the accordion control
            OpenPage(DefaultPage);
        }

        #region Click Events for the accordion control

        private void accordionControlElementPersonal_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(ExportPages.Personal, accordionControlElementPersonal);
        }

        private void accordionControlElementRewe_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(ExportPages.Rewe, accordionControlElementRewe);
        }

        private void accordionControlElementCytarel50_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(ExportPages.Cytarel50, accordionControlElementCytarel50);
        }

        #endregion

        private void MainFirmaForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            _pageProvider.CloseAll();
        }

        private void accordionControlElementPersonalHistory_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(ExportPages.PersonalHistory, accordionControlElementPersonalHistory);
        }
    }
}
