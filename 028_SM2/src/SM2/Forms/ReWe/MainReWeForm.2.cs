/*
 * Shows one page at a time in a side-menu window and passes the host's save, load, undo, delete
 * and validate calls on to whichever page is current. Pages come from a page provider created with
 * this form. Each menu click first settles unsaved changes through a save, discard or cancel
 * prompt, and only then opens and activates the requested page. Activation gives the page the
 * shared model, the stored dirty callback and the read-only flag, then swaps it into the content
 * area. The wage type page opens on Shown, and all provider pages are closed when the form closes.
 */
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.UserControls;
using SM2.BIZ;
using SM2.Properties;
using System.Drawing;
using PayrollAdminBIZ.API.Model;

namespace SM2.Forms.ReWe
{
    /// <summary>
    /// Implements the host's item contract, so the main form can drive saving, loading and
    /// validation through this window.
    /// </summary>
    internal class MainReWeForm : FluentDesignForm, IMdiFormItem
    {
        /// <summary>
        /// Created after the designer setup and the access rights, and given this form; it supplies
        /// a page control for each page kind.
        /// </summary>
        private readonly ReWePageProvider _pageProvider;
        /// <summary>
        /// Null until the first activation, so every forwarding member uses null-conditional calls
        /// with a neutral fallback.
        /// </summary>
        private IModelControl<UIModel.ReWeModel> _currentControl;
        /// <summary>
        /// One model instance for the form's lifetime; every page's LoadData receives this same
        /// object.
        /// </summary>
        private readonly UIModel.ReWeModel _model = new UIModel.ReWeModel();
        /// <summary>
        /// Set by NotifyDirtAction and handed to each page at activation, so it must be registered
        /// before a page is activated for that page to report changes.
        /// </summary>
        private Action<bool> _dirtyNotificationAction;

        private System.ComponentModel.IContainer components;
        private AccordionControl accordionControl1;
        private FluentDesignFormControl fluentDesignFormControl1;
        private FluentDesignFormContainer fluentDesignFormContainer1;
        private FluentDesignFormContainer ContentContainer;
        private AccordionControlElement accordionControlElementFibuSIcht;
        private AccordionControlElement accordionControlElementKostentägerSicht;
        private AccordionControlElement accordionControlElementKstStelleSicht;
        private AccordionControlElement accordionControlElementStammdaten;
        private AccordionControlElement accordionControlElementLohnarten;
        private AccordionControlElement accordionControlElementIndBuchungskreis;
        private AccordionControlElement accordionControlElementStelle;
        private PageTitleControl pageTitleControl1;
        private PanelControl panelControl1;

        public MainReWeForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it sets the visibility of menu elements
            // created there.
            ApplyAccessRights();
            _pageProvider = new ReWePageProvider(this);
        }

        public void OnActivated(ClientAppCtx context)
        {
            // Reloads the current page whenever the host activates the window; before the first
            // page exists nothing happens.
            _currentControl?.LoadData(_model);
        }

        public FluentDesignFormControl FluentFormControl
        {
            get { return fluentDesignFormControl1; }
        }

        public object CurrentControl { get { return _currentControl; } }

        public bool ReadOnly { get; set; }
        public IMdiFormItem NotifyDirtAction(Action<bool> action)
        {
            _dirtyNotificationAction = action;
            // Returning this lets the host chain the call.
            return this;
        }
        public Main.MainFormPageController.MDIPages MDIType { get { return Main.MainFormPageController.MDIPages.XtraFormRWKontierung; } }
        public MdiFormItemValidationType MdiFormItemValidationType { get; set; }
        public string MdiId { get; set; }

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
            var cur = _currentControl?.ValidateUI();
            // With no current page there is nothing to check, so validation passes.
            return cur ?? true;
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
            // No current page counts as clean.
            get { return _currentControl?.IsDirty ?? false; }
        }

        private void CheckDirtyAndSwitchPage(ReWePages page, AccordionControlElement item)
        {
            // A cancelled prompt returns before OpenPage, so the current page and menu selection
            // stay unchanged.
            if (!CheckDirty())
                return;

            var cur = _pageProvider.OpenPage(page);
            ActivateControl(cur, item);
            accordionControl1.Refresh();
        }

        /// <summary>
        /// Returns true when switching may go ahead: no page, a clean page, Yes after saving, or No
        /// after undoing; Cancel or closing the box gives false.
        /// </summary>
        private bool CheckDirty()
        {
            if (_currentControl != null && _currentControl.IsDirty)
            {
                switch (XtraMessageBox.Show(Resources.Allgemein_Möchten_Sie_die_Änderungen_speichern_,
                    Resources.Allgemein_Ungespeicherte_Daten, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        SaveData();
                        return true;
                    case DialogResult.No:
                        UndoData();
                        return true;
                    default:
                        return false;
                }
            }

            return true;
        }

        private void ActivateControl(IModelControl<UIModel.ReWeModel> control, AccordionControlElement item)
        {
            using (new WaitCursor())
            {
                // Title parts come from the form text, the clicked element's text, a fixed root
                // caption and the form's icon.
                pageTitleControl1.AccordionControl(item.AccordionControl,
                    (root, e) => this.Text,
                    (root, e) => e.Text,
                    (root, e) => Resources.Navigation_Stammdaten,
                    (root, e) => IconOptions.SvgImage)
                    .Decorate();
                _currentControl = control;
                // A null callback is passed on unchanged if the host never registered one.
                _currentControl.NotifyDirtyAction(_dirtyNotificationAction);
                // Clear only removes the previous page from view; it does not dispose it.
                ContentContainer.Controls.Clear();
                ContentContainer.Controls.Add(control.Control);
                control.Dock = DockStyle.Fill;
                _currentControl.Readonly = ReadOnly;
                // Using the page's minimum size as the scroll area makes a small window scroll
                // rather than clip the page.
                ContentContainer.AutoScrollMinSize = control.Control.MinimumSize;
                // Data loads only after the page is attached, docked and marked read-only or not.
                _currentControl.LoadData(_model);
                accordionControl1.SelectedElement = item;
                accordionControl1.Refresh();
                // Tells the main form which control is now active.
                FormUtils.MainForm.FormActivated(control);
            }
        }

        private void ApplyAccessRights()
        {
            var user = SessionManager.Current.LoggedInUser;

            // One permission governs the group element and the three editing entries, while each
            // of the three view entries has its own permission; all six entries are children of
            // that group.
            var canEdit = user.Viewable(StandardPermissions.Lohnarten_Kontierungstabelle);
            accordionControlElementStammdaten.Visible = canEdit;
            accordionControlElementLohnarten.Visible = canEdit;
            accordionControlElementIndBuchungskreis.Visible = canEdit;
            accordionControlElementStelle.Visible = canEdit;

            var viewableFiBuSicht = user.Viewable(StandardPermissions.Kontenplan);
            var viewableKostenträgerSicht = user.Viewable(StandardPermissions.Kostenträger);
            var viewableKostenstellenSicht = user.Viewable(StandardPermissions.Kostenstellen);
            accordionControlElementFibuSIcht.Visible = viewableFiBuSicht;
            accordionControlElementKostentägerSicht.Visible = viewableKostenträgerSicht;
            accordionControlElementKstStelleSicht.Visible = viewableKostenstellenSicht;
        }

        private void MainFirmaForm_Load(object sender, EventArgs e)
        {
        }

        private void MainFirmaForm_Shown(object sender, EventArgs e)
        {
            // Opens the wage type page as the default only when no page has been activated yet.
            if (_currentControl != null)
                return;

            var ctrl = _pageProvider.OpenPage(ReWePages.Lohnart);
            ActivateControl(ctrl, accordionControlElementLohnarten);
        }

        private void MainFirmaForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Lets the provider close every page it opened, not just the one on screen.
            _pageProvider.CloseAll();
        }

        private void accordionControlElementLohnarten_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(ReWePages.Lohnart, accordionControlElementLohnarten);
        }

        private void accordionControlElementIndBuchungskreis_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(ReWePages.IndBuchungskreise, accordionControlElementIndBuchungskreis);
        }

        private void accordionControlElementStelle_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(ReWePages.Stelle, accordionControlElementStelle);
        }

        private void accordionControlElementFibuSIcht_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(ReWePages.Fibu, accordionControlElementFibuSIcht);
        }

        private void accordionControlElementKostentägerSicht_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(ReWePages.Kostenträger, accordionControlElementKostentägerSicht);
        }

        private void accordionControlElementKstStelleSicht_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(ReWePages.Kostenstelle, accordionControlElementKstStelleSicht);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the group element holds all six page entries, each wired to its click
        /// handler, and the menu and content container share a panel below the page title.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MainReWeForm));
            accordionControl1 = new AccordionControl();
            accordionControlElementStammdaten = new AccordionControlElement();
            accordionControlElementLohnarten = new AccordionControlElement();
            accordionControlElementIndBuchungskreis = new AccordionControlElement();
            accordionControlElementStelle = new AccordionControlElement();
            accordionControlElementFibuSIcht = new AccordionControlElement();
            accordionControlElementKstStelleSicht = new AccordionControlElement();
            accordionControlElementKostentägerSicht = new AccordionControlElement();
            fluentDesignFormControl1 = new FluentDesignFormControl();
            ContentContainer = new FluentDesignFormContainer();
            fluentDesignFormContainer1 = new FluentDesignFormContainer();
            panelControl1 = new PanelControl();
            pageTitleControl1 = new PageTitleControl();
            ((System.ComponentModel.ISupportInitialize)accordionControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)fluentDesignFormControl1).BeginInit();
            fluentDesignFormContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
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
            accordionControl1.Elements.AddRange(new AccordionControlElement[] { accordionControlElementStammdaten });
            accordionControl1.Name = "accordionControl1";
            accordionControl1.ScrollBarMode = ScrollBarMode.Touch;
            // 
            // accordionControlElementStammdaten
            // 
            accordionControlElementStammdaten.Elements.AddRange(new AccordionControlElement[] {
                accordionControlElementLohnarten,
                accordionControlElementIndBuchungskreis,
                accordionControlElementStelle,
                accordionControlElementFibuSIcht,
                accordionControlElementKstStelleSicht,
                accordionControlElementKostentägerSicht });
            accordionControlElementStammdaten.Expanded = true;
            accordionControlElementStammdaten.ImageOptions.SvgImageSize = new Size(20, 20);
            accordionControlElementStammdaten.Name = "accordionControlElementStammdaten";
            resources.ApplyResources(accordionControlElementStammdaten, "accordionControlElementStammdaten");
            // 
            // accordionControlElementLohnarten
            // 
            accordionControlElementLohnarten.Name = "accordionControlElementLohnarten";
            accordionControlElementLohnarten.Style = ElementStyle.Item;
            resources.ApplyResources(accordionControlElementLohnarten, "accordionControlElementLohnarten");
            accordionControlElementLohnarten.Click += new EventHandler(accordionControlElementLohnarten_Click);
            // 
            // accordionControlElementIndBuchungskreis
            // 
            accordionControlElementIndBuchungskreis.Name = "accordionControlElementIndBuchungskreis";
            accordionControlElementIndBuchungskreis.Style = ElementStyle.Item;
            resources.ApplyResources(accordionControlElementIndBuchungskreis, "accordionControlElementIndBuchungskreis");
            accordionControlElementIndBuchungskreis.Click += new EventHandler(accordionControlElementIndBuchungskreis_Click);
            // 
            // accordionControlElementStelle
            // 
            accordionControlElementStelle.Name = "accordionControlElementStelle";
            accordionControlElementStelle.Style = ElementStyle.Item;
            resources.ApplyResources(accordionControlElementStelle, "accordionControlElementStelle");
            accordionControlElementStelle.Click += new EventHandler(accordionControlElementStelle_Click);
            // 
            // accordionControlElementFibuSIcht
            // 
            accordionControlElementFibuSIcht.Name = "accordionControlElementFibuSIcht";
            accordionControlElementFibuSIcht.Style = ElementStyle.Item;
            resources.ApplyResources(accordionControlElementFibuSIcht, "accordionControlElementFibuSIcht");
            accordionControlElementFibuSIcht.Click += new EventHandler(accordionControlElementFibuSIcht_Click);
            // 
            // accordionControlElementKstStelleSicht
            // 
            accordionControlElementKstStelleSicht.Name = "accordionControlElementKstStelleSicht";
            accordionControlElementKstStelleSicht.Style = ElementStyle.Item;
            resources.ApplyResources(accordionControlElementKstStelleSicht, "accordionControlElementKstStelleSicht");
            accordionControlElementKstStelleSicht.Click += new EventHandler(accordionControlElementKstStelleSicht_Click);
            // 
            // accordionControlElementKostentägerSicht
            // 
            accordionControlElementKostentägerSicht.Name = "accordionControlElementKostentägerSicht";
            accordionControlElementKostentägerSicht.Style = ElementStyle.Item;
            resources.ApplyResources(accordionControlElementKostentägerSicht, "accordionControlElementKostentägerSicht");
            accordionControlElementKostentägerSicht.Click += new EventHandler(accordionControlElementKostentägerSicht_Click);
            // 
            // fluentDesignFormControl1
            // 
            fluentDesignFormControl1.FluentDesignForm = this;
            resources.ApplyResources(fluentDesignFormControl1, "fluentDesignFormControl1");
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
            fluentDesignFormContainer1.Controls.Add(panelControl1);
            fluentDesignFormContainer1.Controls.Add(pageTitleControl1);
            resources.ApplyResources(fluentDesignFormContainer1, "fluentDesignFormContainer1");
            fluentDesignFormContainer1.Name = "fluentDesignFormContainer1";
            // 
            // panelControl1
            // 
            resources.ApplyResources(panelControl1, "panelControl1");
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(accordionControl1);
            panelControl1.Controls.Add(ContentContainer);
            panelControl1.Name = "panelControl1";
            // 
            // pageTitleControl1
            // 
            pageTitleControl1.Appearance.Font = (Font)resources.GetObject("pageTitleControl1.Appearance.Font");
            pageTitleControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(pageTitleControl1, "pageTitleControl1");
            pageTitleControl1.Name = "pageTitleControl1";
            // 
            // MainReWeForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            ControlContainer = fluentDesignFormContainer1;
            Controls.Add(fluentDesignFormContainer1);
            Controls.Add(fluentDesignFormControl1);
            FluentDesignFormControl = fluentDesignFormControl1;
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("MainReWeForm.IconOptions.SvgImage");
            Name = "MainReWeForm";
            NavigationControl = accordionControl1;
            FormClosed += new FormClosedEventHandler(MainFirmaForm_FormClosed);
            Load += new EventHandler(MainFirmaForm_Load);
            Shown += new EventHandler(MainFirmaForm_Shown);
            ((System.ComponentModel.ISupportInitialize)accordionControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)fluentDesignFormControl1).EndInit();
            fluentDesignFormContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
