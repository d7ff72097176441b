/*
 * Hosts the export setup pages in an MDI child form, showing one page control at a time in a
 * content container chosen from the side menu. The page provider creates the page controls. The
 * form keeps the current one and forwards save, load, undo, delete, validation and dirty queries
 * to it, with defaults when no page is open. One model is created on Load and passed to each page
 * as it is activated. Menu switches first ask to save or discard unsaved changes, and the default
 * page opens on the first Shown if no page is open yet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.UserControls;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PayrollAdminBIZ.API.Model;
using SM2.BIZ;
using SM2.Forms.Main;
using SM2.UIModel;
using SM2.Properties;

namespace SM2.Forms.Export
{
    internal class MainExportForm : FluentDesignForm, IMdiFormItem
    {
        /// <summary>
        /// Created in the Load handler and passed to every LoadData call; it is null until Load has
        /// run.
        /// </summary>
        private ExportModel _model;
        private readonly ExportPageProvider _pageProvider;
        /// <summary>
        /// Null until the first page is activated, which is why every forwarding member uses a null
        /// check.
        /// </summary>
        private IModelControl<ExportModel> _currentControl;
        /// <summary>
        /// Only pages listed here can be opened through OpenPage; the group element has no entry.
        /// </summary>
        private readonly Dictionary<ExportPages, AccordionControlElement> _mappings;
        /// <summary>
        /// Handed to each page only when it is activated, so a later NotifyDirtAction call does not
        /// reach an already open page.
        /// </summary>
        private Action<bool> _dirtyNotificationAction;
        private bool _readOnly;

        private IContainer components;
        private AccordionControl accordionControl1;
        private FluentDesignFormControl fluentDesignFormControl1;
        private FluentDesignFormContainer fluentDesignFormContainer1;
        private FluentDesignFormContainer ContentContainer;
        private AccordionControlElement accordionControlElementPersonal;
        private AccordionControlElement accordionControlElementRewe;
        private AccordionControlElement accordionControlElementExport;
        private PanelControl panelControl1;
        private PageTitleControl pageTitleControl1;
        private AccordionControlElement accordionControlElementCytarel50;

        public MainExportForm()
        {
            InitializeComponent();
            _pageProvider = new ExportPageProvider(this);
            // Has to run after InitializeComponent, because the menu elements it hides are created
            // there.
            ApplyAccessRights();

            _mappings = new Dictionary<ExportPages, AccordionControlElement>
            {
                { ExportPages.Personal, accordionControlElementPersonal },
                { ExportPages.Rewe, accordionControlElementRewe },
                { ExportPages.Cytarel50, accordionControlElementCytarel50 },
            };
        }

        public void OpenPage(ExportPages page)
        {
            // An unmapped page is silently ignored, and unlike a menu click this path never asks
            // about unsaved changes.
            if (_mappings.TryGetValue(page, out var item))
            {
                var control = _pageProvider.OpenPage(page);
                ActivateControl(control, item);
                accordionControl1.Refresh();
            }
        }

        public void OnActivated(ClientAppCtx context)
        {
            // Reloads the open page from the shared model each time the host activates this form.
            _currentControl?.LoadData(_model);
        }

        #region IMdiFormItem
        public FluentDesignFormControl FluentFormControl => fluentDesignFormControl1;
        public object CurrentControl => _currentControl;
        public ExportPages DefaultPage { get; set; }

        public bool ReadOnly
        {
            get => _readOnly;
            // Copied to a page only in ActivateControl, so changing it does not affect the page
            // already shown.
            set => _readOnly = value;
        }

        public IMdiFormItem NotifyDirtAction(Action<bool> action)
        {
            _dirtyNotificationAction = action;
            // Returns the form so the call can be chained.
            return this;
        }
        #endregion

        #region IFormItem
        public MdiFormItemValidationType MdiFormItemValidationType { get; set; }
        public string MdiId { get; set; }
        public MainFormPageController.MDIPages MDIType => MainFormPageController.MDIPages.ExportPageForm;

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
            // With no page open the form counts as valid.
            return _currentControl?.ValidateUI() ?? true;
        }

        public void NewData()
        {
        }

        public XtraForm Form => this;
        /// <summary>
        /// With no page open the form counts as not dirty.
        /// </summary>
        public bool IsDirty => _currentControl?.IsDirty ?? false;
        #endregion

        #region Private
        private void ApplyAccessRights()
        {
            // One permission decides the visibility of the group and all three page items
            // together.
            var viewable = SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.Lohnarten_Kontierungstabelle);
            accordionControlElementExport.Visible = viewable;
            accordionControlElementPersonal.Visible = viewable;
            accordionControlElementRewe.Visible = viewable;
            accordionControlElementCytarel50.Visible = viewable;
        }

        private void CheckDirtyAndSwitchPage(ExportPages page, AccordionControlElement item)
        {
            if (_currentControl != null && _currentControl.IsDirty)
            {
                // Yes saves and No discards through UndoData, then the switch goes on. Cancel, or
                // closing the box, returns and keeps the current page.
                switch (XtraMessageBox.Show(Resources.Allgemein_Möchten_Sie_die_Änderungen_speichern_,
                            Resources.Allgemein_Ungespeicherte_Daten,
                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        _currentControl.SaveData();
                        break;

                    case DialogResult.No:
                        _currentControl.UndoData();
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

        private void ActivateControl(IModelControl<ExportModel> control, AccordionControlElement item)
        {
            using (new WaitCursor())
            {
                // Points the title control at the accordion. The delegates supply the form text,
                // the clicked element's text, a fixed resource string and the form icon.
                pageTitleControl1.AccordionControl(item.AccordionControl, (root, e) => Text, (root, e) => e.Text, (root, e) => Resources.MainReportSearchForm_MainReportSearchForm_Auswertungen, (root, e) => IconOptions.SvgImage);
                _currentControl = control;
                // The dirty callback is attached before LoadData, so the page can report changes
                // from its first load.
                _currentControl.NotifyDirtyAction(_dirtyNotificationAction);
                // The previous page control is only removed from the container here and is not
                // disposed.
                ContentContainer.Controls.Clear();
                ContentContainer.Controls.Add(control.Control);
                control.Dock = DockStyle.Fill;
                control.Readonly = ReadOnly;
                // The container scrolls instead of shrinking the page below its minimum size.
                ContentContainer.AutoScrollMinSize = control.Control.MinimumSize;
                _currentControl.LoadData(_model);
                // Keeps the menu highlight in step with the page shown, including when a page is
                // opened in code.
                accordionControl1.SelectedElement = item;
                accordionControl1.Refresh();
                FormUtils.MainForm.FormActivated(control);
            }
        }
        #endregion

        #region EventHandler
        private void MainFirmaForm_Load(object sender, EventArgs e)
        {
            // In the designer there is no session or model, so setup is skipped.
            if (DesignMode)
            {
                return;
            }

            _model = new ExportModel();
        }

        private void MainFirmaForm_Shown(object sender, EventArgs e)
        {
            // If a page was already opened before the form was shown, that page is kept instead of
            // the default.
            if (_currentControl != null)
            {
                return;
            }

            OpenPage(DefaultPage);
        }

        private void MainFirmaForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Lets the provider close the pages it opened while this form was alive.
            _pageProvider.CloseAll();
        }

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

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The export group element holds the three page items, and the accordion is set as the
        /// form's navigation control.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(MainExportForm));
            accordionControl1 = new AccordionControl();
            accordionControlElementExport = new AccordionControlElement();
            accordionControlElementPersonal = new AccordionControlElement();
            accordionControlElementRewe = new AccordionControlElement();
            accordionControlElementCytarel50 = new AccordionControlElement();
            fluentDesignFormControl1 = new FluentDesignFormControl();
            ContentContainer = new FluentDesignFormContainer();
            fluentDesignFormContainer1 = new FluentDesignFormContainer();
            pageTitleControl1 = new PageTitleControl();
            panelControl1 = new PanelControl();
            ((ISupportInitialize)accordionControl1).BeginInit();
            ((ISupportInitialize)fluentDesignFormControl1).BeginInit();
            fluentDesignFormContainer1.SuspendLayout();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            SuspendLayout();
            // 
            // accordionControl1
            // 
            accordionControl1.AllowItemSelection = true;
            accordionControl1.Appearance.Group.Default.Font = (Font)resources.GetObject("accordionControl1.Appearance.Group.Default.Font");
            accordionControl1.Appearance.Group.Default.Options.UseFont = true;
            accordionControl1.Appearance.Group.Disabled.Font = (Font)resources.GetObject("accordionControl1.Appearance.Group.Disabled.Font");
            accordionControl1.Appearance.Group.Disabled.Options.UseFont = true;
            accordionControl1.Appearance.Group.Hovered.Font = (Font)resources.GetObject("accordionControl1.Appearance.Group.Hovered.Font");
            accordionControl1.Appearance.Group.Hovered.Options.UseFont = true;
            accordionControl1.Appearance.Group.Normal.Font = (Font)resources.GetObject("accordionControl1.Appearance.Group.Normal.Font");
            accordionControl1.Appearance.Group.Normal.Options.UseFont = true;
            accordionControl1.Appearance.Group.Pressed.Font = (Font)resources.GetObject("accordionControl1.Appearance.Group.Pressed.Font");
            accordionControl1.Appearance.Group.Pressed.Options.UseFont = true;
            resources.ApplyResources(accordionControl1, "accordionControl1");
            accordionControl1.Elements.AddRange(new[] { accordionControlElementExport });
            accordionControl1.Name = "accordionControl1";
            accordionControl1.ScrollBarMode = ScrollBarMode.Touch;
            // 
            // accordionControlElementExport
            // 
            accordionControlElementExport.Elements.AddRange(new[] { accordionControlElementPersonal, accordionControlElementRewe, accordionControlElementCytarel50 });
            accordionControlElementExport.Expanded = true;
            accordionControlElementExport.Name = "accordionControlElementExport";
            resources.ApplyResources(accordionControlElementExport, "accordionControlElementExport");
            // 
            // accordionControlElementPersonal
            // 
            accordionControlElementPersonal.ImageOptions.SvgImageSize = new Size(20, 20);
            accordionControlElementPersonal.Name = "accordionControlElementPersonal";
            accordionControlElementPersonal.Style = ElementStyle.Item;
            resources.ApplyResources(accordionControlElementPersonal, "accordionControlElementPersonal");
            accordionControlElementPersonal.Click += accordionControlElementPersonal_Click;
            // 
            // accordionControlElementRewe
            // 
            accordionControlElementRewe.ImageOptions.SvgImageSize = new Size(20, 20);
            accordionControlElementRewe.Name = "accordionControlElementRewe";
            accordionControlElementRewe.Style = ElementStyle.Item;
            resources.ApplyResources(accordionControlElementRewe, "accordionControlElementRewe");
            accordionControlElementRewe.Click += accordionControlElementRewe_Click;
            // 
            // accordionControlElementCytarel50
            // 
            accordionControlElementCytarel50.Name = "accordionControlElementCytarel50";
            accordionControlElementCytarel50.Style = ElementStyle.Item;
            resources.ApplyResources(accordionControlElementCytarel50, "accordionControlElementCytarel50");
            accordionControlElementCytarel50.Click += accordionControlElementCytarel50_Click;
            // 
            // fluentDesignFormControl1
            // 
            resources.ApplyResources(fluentDesignFormControl1, "fluentDesignFormControl1");
            fluentDesignFormControl1.FluentDesignForm = this;
            fluentDesignFormControl1.Name = "fluentDesignFormControl1";
            fluentDesignFormControl1.TabStop = false;
            // 
            // ContentContainer
            // 
            resources.ApplyResources(ContentContainer, "ContentContainer");
            ContentContainer.Appearance.BackColor = Color.Transparent;
            ContentContainer.Appearance.Options.UseBackColor = true;
            ContentContainer.Name = "ContentContainer";
            // 
            // fluentDesignFormContainer1
            // 
            fluentDesignFormContainer1.Controls.Add(pageTitleControl1);
            fluentDesignFormContainer1.Controls.Add(panelControl1);
            resources.ApplyResources(fluentDesignFormContainer1, "fluentDesignFormContainer1");
            fluentDesignFormContainer1.Name = "fluentDesignFormContainer1";
            // 
            // pageTitleControl1
            // 
            pageTitleControl1.Appearance.Font = (Font)resources.GetObject("pageTitleControl1.Appearance.Font");
            pageTitleControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(pageTitleControl1, "pageTitleControl1");
            pageTitleControl1.Name = "pageTitleControl1";
            // 
            // panelControl1
            // 
            resources.ApplyResources(panelControl1, "panelControl1");
            panelControl1.BorderStyle = BorderStyles.NoBorder;
            panelControl1.Controls.Add(accordionControl1);
            panelControl1.Controls.Add(ContentContainer);
            panelControl1.Name = "panelControl1";
            // 
            // MainExportForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            ControlContainer = fluentDesignFormContainer1;
            Controls.Add(fluentDesignFormContainer1);
            Controls.Add(fluentDesignFormControl1);
            FluentDesignFormControl = fluentDesignFormControl1;
            IconOptions.SvgImage = (SvgImage)resources.GetObject("MainExportForm.IconOptions.SvgImage");
            Name = "MainExportForm";
            NavigationControl = accordionControl1;
            FormClosed += MainFirmaForm_FormClosed;
            Load += MainFirmaForm_Load;
            Shown += MainFirmaForm_Shown;
            ((ISupportInitialize)accordionControl1).EndInit();
            ((ISupportInitialize)fluentDesignFormControl1).EndInit();
            fluentDesignFormContainer1.ResumeLayout(false);
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
