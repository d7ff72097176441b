/*
 * Hosts accounting configuration as an MDI child, with a side accordion of LLConfigStruct entries
 * and one editing control shown beside it at a time. On Load the builder fills the accordion and
 * the saved accordion state is restored; on Shown the Kontoplan page opens for whichever element
 * is selected. Each later click on an element first passes the unsaved-changes check and only then
 * swaps the control. Save, load, undo, delete and validate all forward to the current control and
 * do nothing when none is active. _model holds the entry of the selected element and is what
 * reloads use.
 */
using CommonsUI;
using CommonsUI.Controllers.Accordion;
using CommonsUI.Service;
using CommonsUI.UserControls;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using SM2.BIZ.Model;
using SM2.Forms.Main;
using SM2.Properties;
using System;
using System.Windows.Forms;

namespace SM2.Forms.ReWe
{
    internal class MainAccountingForm : FluentDesignForm, IMdiFormItem
    {
        /// <summary>
        /// Fills the accordion and reports which entry is currently selected.
        /// </summary>
        private readonly ReWeAccordioBuilder _reWeAccordioBuilder;

        /// <summary>
        /// Replaced by the clicked element's Tag in ActivateControl; LoadData and OnActivated
        /// reload the control from it.
        /// </summary>
        private LLConfigStruct _model;
        private readonly AccountingPageProvider _pageProvider;
        private IModelControl<LLConfigStruct> _currentControl;
        /// <summary>
        /// Handed to a control only when ActivateControl runs, so a control activated before
        /// NotifyDirtAction is called keeps the earlier value.
        /// </summary>
        private Action<bool> _dirtyNotificationAction;
        private readonly AccordionStateHolder _accordionStateHolder;

        private System.ComponentModel.IContainer components;
        private AccordionControl accordionControl1;
        private FluentDesignFormControl fluentDesignFormControl1;
        private FluentDesignFormContainer fluentDesignFormContainer1;
        private FluentDesignFormContainer ContentContainer;
        private PageTitleControl pageTitleControl1;
        private PanelControl panelControl1;

        public MainAccountingForm()
        {
            InitializeComponent();
            _pageProvider = new AccountingPageProvider(this);
            _accordionStateHolder = new AccordionStateHolder(accordionControl1, null);
            _reWeAccordioBuilder = new ReWeAccordioBuilder(accordionControl1);
            // Taken before Build runs in the Load handler, so it reflects the accordion as the
            // designer left it.
            _model = _reWeAccordioBuilder.GetSelected();
        }

        public void OnActivated(ClientAppCtx context)
        {
            _currentControl?.LoadData(_model);
        }
        public FluentDesignFormControl FluentFormControl => fluentDesignFormControl1;
        public object CurrentControl => _currentControl;
        public bool ReadOnly { get; set; }
        public IMdiFormItem NotifyDirtAction(Action<bool> action)
        {
            _dirtyNotificationAction = action;
            return this;
        }
        public MdiFormItemValidationType MdiFormItemValidationType { get; set; }
        public string MdiId { get; set; }
        public Main.MainFormPageController.MDIPages MDIType => Main.MainFormPageController.MDIPages.XtraFormRWKontierung;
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
            // With no active control there is nothing to reject, so validation passes.
            return _currentControl?.ValidateUI() ?? true;
        }

        public void NewData()
        {
        }

        public void RefreshAccordion()
        {
            using (new WaitCursor())
            {
                // Every element opens the Kontoplan page; the entry it edits comes from the
                // element's Tag when the control is activated.
                _reWeAccordioBuilder.Build((accordionElement, llConfigStruct) =>
                {
                    CheckDirtyAndSwitchPage(AccountingPages.Kontoplan, accordionElement);
                });
                // Restored after the rebuild so the previous selection comes back before the
                // current control is reloaded with the selected entry.
                _accordionStateHolder.RestoreState();
                var selected = _reWeAccordioBuilder.GetSelected();
                _currentControl?.LoadData(selected);
            }
        }

        public XtraForm Form => this;
        public bool IsDirty => _currentControl?.IsDirty ?? false;

        private void CheckDirtyAndSwitchPage(AccountingPages page, DevExpress.XtraBars.Navigation.AccordionControlElement item)
        {
            // A Cancel in the dialog leaves the current page and its edits in place.
            if (!CheckDirty()) return;
            var modelControl = _pageProvider.OpenPage(page);
            ActivateControl(modelControl, item);
            accordionControl1.Refresh();
        }

        private bool CheckDirty()
        {
            // Yes saves and No undoes, and both let the switch go on; Cancel or closing the box
            // returns false, so the caller stays on the page.
            if (_currentControl != null && _currentControl.IsDirty)
            {
                var result = XtraMessageBox.Show(Resources.Allgemein_Möchten_Sie_die_Änderungen_speichern_,
                    Resources.Allgemein_Ungespeicherte_Daten, MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question);
                switch (result)
                {
                    case DialogResult.Yes:
                        SaveData();
                        break;
                    case DialogResult.No:
                        UndoData();
                        break;
                    default:
                        return false;
                }
            }

            return true;
        }
        private void ActivateControl(IModelControl<LLConfigStruct> control, DevExpress.XtraBars.Navigation.AccordionControlElement item)
        {
            // With no selected element, for example on Shown when nothing is selected, no page is
            // activated.
            if (item is null) return;
            using (new WaitCursor())
            {
                // The Tag must hold an LLConfigStruct, otherwise this cast throws.
                _model = (LLConfigStruct)item.Tag;
                _currentControl = control;
                _currentControl.NotifyDirtyAction(_dirtyNotificationAction);
                _currentControl.SetParentForm(this);
                // Cleared first so that only one page is ever hosted in the container.
                ContentContainer.Controls.Clear();
                ContentContainer.Controls.Add(control.Control);
                control.Dock = DockStyle.Fill;
                _currentControl.Readonly = ReadOnly;
                // Makes the container scroll once it gets smaller than the page's minimum size.
                ContentContainer.AutoScrollMinSize = control.Control.MinimumSize;
                _currentControl.LoadData(_model);
                accordionControl1.SelectedElement = item;
                accordionControl1.Refresh();
                FormUtils.MainForm.FormActivated(control);
                // Builds the page title from the form text, the element text, a fixed resource
                // text and the form icon.
                pageTitleControl1.AccordionControl(item.AccordionControl,
                    (root, e) => Text ?? "",
                    (root, e) => e.Text,
                    (root, e) => Resources.VorerfassungTabelleForm_OnActivated_Verarbeitungen,
                    (root, e) => IconOptions.SvgImage).Decorate();
            }
        }
        private void MainFirmaForm_Load(object sender, EventArgs e)
        {
            // Skipped in the designer so that building the accordion does not run at design time.
            if (DesignMode)
            {
                return;
            }
            RefreshAccordion();
        }
        private void MainFirmaForm_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load, so the accordion is already built and its state restored
            // when the selected element is read.
            var modelControl = _pageProvider.OpenPage(AccountingPages.Kontoplan);
            ActivateControl(modelControl, accordionControl1.SelectedElement);
        }
        private void MainFirmaForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closes every page the provider has opened for this form.
            _pageProvider.CloseAll();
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
        /// Places the accordion and the content container inside the panel, and the panel and title
        /// inside the form container, then wires the Load, Shown and FormClosed handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MainAccountingForm));
            accordionControl1 = new AccordionControl();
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
            accordionControl1.Appearance.Group.Default.Font = (System.Drawing.Font)resources.GetObject("accordionControl1.Appearance.Group.Default.Font");
            accordionControl1.Appearance.Group.Default.Options.UseFont = true;
            accordionControl1.Appearance.Group.Disabled.Font = (System.Drawing.Font)resources.GetObject("accordionControl1.Appearance.Group.Disabled.Font");
            accordionControl1.Appearance.Group.Disabled.Options.UseFont = true;
            accordionControl1.Appearance.Group.Hovered.Font = (System.Drawing.Font)resources.GetObject("accordionControl1.Appearance.Group.Hovered.Font");
            accordionControl1.Appearance.Group.Hovered.Options.UseFont = true;
            accordionControl1.Appearance.Group.Normal.Font = (System.Drawing.Font)resources.GetObject("accordionControl1.Appearance.Group.Normal.Font");
            accordionControl1.Appearance.Group.Normal.Options.UseFont = true;
            accordionControl1.Appearance.Group.Pressed.Font = (System.Drawing.Font)resources.GetObject("accordionControl1.Appearance.Group.Pressed.Font");
            accordionControl1.Appearance.Group.Pressed.Options.UseFont = true;
            resources.ApplyResources(accordionControl1, "accordionControl1");
            accordionControl1.Name = "accordionControl1";
            accordionControl1.ScrollBarMode = ScrollBarMode.Fluent;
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
            ContentContainer.Appearance.BackColor = System.Drawing.Color.Transparent;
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
            pageTitleControl1.Appearance.Font = (System.Drawing.Font)resources.GetObject("pageTitleControl1.Appearance.Font");
            pageTitleControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(pageTitleControl1, "pageTitleControl1");
            pageTitleControl1.Name = "pageTitleControl1";
            // 
            // MainAccountingForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            ControlContainer = fluentDesignFormContainer1;
            Controls.Add(fluentDesignFormContainer1);
            Controls.Add(fluentDesignFormControl1);
            FluentDesignFormControl = fluentDesignFormControl1;
            IconOptions.SvgImage = (SvgImage)resources.GetObject("MainAccountingForm.IconOptions.SvgImage");
            Name = "MainAccountingForm";
            NavigationControl = accordionControl1;
            FormClosed += MainFirmaForm_FormClosed;
            Load += MainFirmaForm_Load;
            Shown += MainFirmaForm_Shown;
            ((System.ComponentModel.ISupportInitialize)accordionControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)fluentDesignFormControl1).EndInit();
            fluentDesignFormContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
