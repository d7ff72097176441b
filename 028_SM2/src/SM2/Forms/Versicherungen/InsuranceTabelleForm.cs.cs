/*
 * Hosts the insurance master-data screen: an accordion on the left whose entries each stand for an
 * insurance page, and a content container on the right that shows one page control at a time.
 * Clicking an entry runs a dirty check, asks the page provider for the control, stores the entry's
 * insurance in the shared model and then activates the control, which loads from that same model.
 * Save, load, undo, delete and validate calls from the host window are passed on to whichever page
 * is current. Context buttons on entries copy, delete or restore an insurance and then rebuild the
 * accordion.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Commons.API.i18n;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers.Accordion;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Service;
using SM2.Forms.Main;
using SM2.Properties;
using SM2.UIModel;

namespace SM2.Forms.Versicherungen
{
    internal class InsuranceTabelleForm : DevExpress.XtraBars.FluentDesignSystem.FluentDesignForm, IMdiFormItem
    {
        /// <summary>
        /// Shared model handed to every page on load; it is created in the Load handler, and only
        /// its VersicherungModel is replaced when another insurance entry is clicked.
        /// </summary>
        private MandBasisTabelleModel _model;
        private readonly IVersicherungDao _versicherungDao = Bootstrapper.GetInstance<IVersicherungDao>();
        private readonly VersicherungsService _versicherungsService = Bootstrapper.GetInstance<VersicherungsService>();
        private readonly IConfigDao _configDao = Bootstrapper.GetInstance<IConfigDao>();
        private readonly InsuranceProvider _pageProvider;
        /// <summary>
        /// Page currently shown in ContentContainer; it stays null until the first accordion click,
        /// which is why the forwarding members use null-conditional calls.
        /// </summary>
        private IModelControl<MandBasisTabelleModel> _currentControl;
        /// <summary>
        /// Callback from the host window, passed to each page when it is activated.
        /// </summary>
        private Action<bool> _dirtyNotificationAction;
        /// <summary>
        /// Created in Load and used after a copy, delete or restore to bring back the accordion's
        /// state once the builder has rebuilt its elements.
        /// </summary>
        private AccordionStateHolder _accordionStateHolder;
        private readonly InsuranceAccordionBuilder _accordionBuilder;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl fluentDesignFormControl1;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer ContentContainer;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer fluentDesignFormContainer1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private CommonsUI.UserControls.PageTitleControl pageTitleControl1;

        public InsuranceTabelleForm()
        {
            InitializeComponent();
            _pageProvider = new InsuranceProvider(this);
            // Every accordion click goes through CheckDirtyAndSwitchPage, so unsaved changes are
            // handled before any page change.
            _accordionBuilder =
                new InsuranceAccordionBuilder(accordionControl)
                    .AccordionClickAction(CheckDirtyAndSwitchPage);
        }

        public void OnActivated(IClientCtx context)
        {
            pageTitleControl1
                .Title(Resources.InsuranceTabelleForm_InsuranceTabelleForm_Versicherungen)
                .ContextTitle(Resources.Navigation_Stammdaten)
                .Image(IconOptions.SvgImage)
                .Decorate();
            _accordionBuilder?.Refresh();
            // Reloads the open page from the shared model when the window is activated again;
            // before a page has been opened this does nothing.
            _currentControl?.LoadData(_model);
        }

        /// <summary>
        /// Applied to each page as it is activated, so a change here does not reach the page
        /// already shown.
        /// </summary>
        public bool ReadOnly { get; set; }

        public DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl FluentFormControl => fluentDesignFormControl1;
        public object CurrentControl => _currentControl;

        /// <summary>
        /// Only stores the callback, so it reaches pages activated afterwards; returns this so
        /// calls can be chained.
        /// </summary>
        public IMdiFormItem NotifyDirtAction(Action<bool> action)
        {
            _dirtyNotificationAction = action;
            return this;
        }

        public MdiFormItemValidationType MdiFormItemValidationType => MdiFormItemValidationType.ValidateOnSave;

        public string MdiId { get; set; }
        public MainFormPageController.MDIPages MDIType => MainFormPageController.MDIPages.Versicherungen;


        public void SaveData()
        {
            _currentControl?.SaveData();
            // Passes the page's current insurance to the accordion builder after saving; with no
            // page open this passes null.
            _accordionBuilder.UpdateModel(_currentControl?.Current?.VersicherungModel);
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
            // With no page open there is nothing to validate, so the result is true.
            return _currentControl?.ValidateUI() ?? true;
        }

        public void NewData()
        {
        }

        public XtraForm Form => this;
        public bool IsDirty => _currentControl?.IsDirty ?? false;

        /// <summary>
        /// The dirty check runs first; if the user cancels, neither the page nor the shared model
        /// changes.
        /// </summary>
        private void CheckDirtyAndSwitchPage(InsuranceProvider.Pages page,
            DevExpress.XtraBars.Navigation.AccordionControlElement item)
        {
            if (!CheckDirty())
                return;
            var control = _pageProvider.OpenPage(page);
            // Only entries tagged with an insurance change the model; other entries keep the
            // insurance selected before.
            if (item.Tag is ActionTag<VersicherungModel> model)
                _model.VersicherungModel = model.Model;
            ActivateControl(control, item);
            accordionControl.Refresh();
        }

        /// <summary>
        /// Returns true when switching may go on: no dirty page, Yes (changes saved) or No (changes
        /// undone). Cancel, or closing the box, returns false and keeps the current page.
        /// </summary>
        private bool CheckDirty()
        {
            if (_currentControl != null && _currentControl.IsDirty)
            {
                var res = XtraMessageBox.Show(Resources.Allgemein_Möchten_Sie_die_Änderungen_speichern_,
                    Resources.Allgemein_Ungespeicherte_Daten, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                switch (res)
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

        private void ActivateControl(IModelControl<MandBasisTabelleModel> control,
            DevExpress.XtraBars.Navigation.AccordionControlElement item)
        {
            using (new WaitCursor())
            {
                // For a group element the title falls back to the generic insurances text in the
                // master-data context; for a page entry the title is its owner element's text (or
                // the root's when it has no owner) and the entry's own text is used beside it.
                pageTitleControl1
                    .AccordionControl(item.AccordionControl,
                        (root, e) => e.Style != ElementStyle.Group
                            ? e.OwnerElement != null ? e.OwnerElement.Text : root.Text
                            : Resources.InsuranceTabelleForm_InsuranceTabelleForm_Versicherungen,
                        (root, e) => e.Style == ElementStyle.Group
                            ? Resources.Navigation_Stammdaten
                            : e.Text,
                        (root, e) => Resources.Navigation_Stammdaten,
                        (root, e) => IconOptions.SvgImage
                    );
                _currentControl = control;
                // The page gets the host's dirty callback and the form's ReadOnly value before
                // LoadData, so it loads in the right mode.
                _currentControl.NotifyDirtyAction(_dirtyNotificationAction);
                ContentContainer.Controls.Clear();
                ContentContainer.Controls.Add(control.Control);
                control.Dock = DockStyle.Fill;
                _currentControl.Readonly = ReadOnly;
                _currentControl.LoadData(_model);

                ContentContainer.Controls.Clear();
                ContentContainer.Controls.Add(control.Control);
                // Lets the container scroll instead of squeezing the page below its own size.
                ContentContainer.AutoScrollMinSize = control.Control.Size;
                accordionControl.SelectedElement = item;
                accordionControl.Refresh();

                // Tells the main window which page control is now active.
                FormUtils.MainForm.FormActivated(control);
            }
        }

        private void MainFirmaForm_Load(object sender, EventArgs e)
        {
            // In the designer neither the model nor the state holder is created.
            if (DesignMode)
                return;
            _model = new MandBasisTabelleModel();
            _accordionStateHolder = new AccordionStateHolder(accordionControl);
        }

        private void MainFirmaForm_Shown(object sender, EventArgs e)
        {
        }

        private void MainFirmaForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closes every page the provider has opened.
            _pageProvider.CloseAll();
        }

        private void accordionControl_ContextButtonClick(object sender, DevExpress.Utils.ContextItemClickEventArgs e)
        {
            // Buttons on elements without an insurance tag are ignored.
            if (!(e.Item.Tag is ActionTag<VersicherungModel> tag))
                return;
            switch (tag.Action)
            {
                // Delete and Undo share one routine; the flag gives the Deleted value that is
                // saved.
                case Action.Delete:
                    UnDeleteInsurance(tag.Model, true);
                    break;
                case Action.Copy:
                    CopyInsurance(tag.Model);
                    break;
                case Action.Undo:
                    UnDeleteInsurance(tag.Model, false);
                    break;
                default:
                    // Any other action value raises an exception.
                    throw new ArgumentOutOfRangeException();
            }
        }

        private void CopyInsurance(VersicherungModel toCopy)
        {
            // When the list shows only active insurances, the user is informed and that setting is
            // switched off before copying, so the rebuilt accordion lists all insurances.
            if (Convert.ToBoolean(_configDao.GetValue(ConfigKeys.InsurancesShowActiveOnly)))
            {
                NotificationHandler.ShowInfo(FormUtils.MainForm,
                    Resources.InsuranceTabelleForm_CopyInsurance_);
                _configDao.SetValue(ConfigKeys.InsurancesShowActiveOnly, false.ToString());
            }

            // Set inside the action and read in PostProcess; if it is still null there, Select
            // returns at once.
            VersicherungModel newModel = null;
            new UIAction(FormUtils.MainForm, Resources.InsuranceTabelleForm_CopyInsurance_Kopieren, args =>
                {
                    newModel = _versicherungsService.Copy(toCopy);
                })
                .NoWaitForm()
                .PostProcess(_ =>
                {
                    // Rebuilds the accordion, restores its state, then opens the details page of
                    // the new copy.
                    _accordionBuilder.Refresh();
                    _accordionStateHolder.RestoreState();
                    Select(newModel);
                })
                .Execute();
        }

        private void UnDeleteInsurance(VersicherungModel actionModel, bool delete)
        {
            var action = new UIAction(FormUtils.MainForm, Resources.InsuranceTabelleForm_UnDeleteInsurance_Löschen,
                    _ =>
                    {
                        // The insurance is kept; only its Deleted flag is set or cleared and then
                        // saved.
                        actionModel.Deleted = delete;
                        _versicherungDao.Save(actionModel);
                    })
                .NoWaitForm()
                .PostProcess(_ =>
                {
                    _accordionBuilder.Refresh();
                    _accordionStateHolder.RestoreState();
                });
            // Only deleting asks for confirmation, with the insurance's name and an are-you-sure
            // line on a new line; restoring runs straight away.
            if (delete)
            {
                action.ConfirmAction(
                    string.Format(Resources.MainMandantBasisTabelleForm_DeleteInsurance_Versicherung__0__wird_gelöscht__1_,
                        actionModel.GetBezeichnung(),
                        Environment.NewLine + Resources.Allgemein_Sind_Sie_Sicher));
            }
            action.Execute();
        }

        public void Select(VersicherungModel toSelect)
        {
            if (toSelect == null)
                return;
            accordionControl.ForEachElement(x =>
            {
                // Each insurance has several entries; the name pattern picks its details entry,
                // e.g. Id 42 matches only the element named 42_Details.
                if (x.Tag is ActionTag<VersicherungModel> tag && 
                    tag.Model.Id == toSelect.Id && x.Name == string.Format("{0}_Details", tag.Model.Id))
                {
                    accordionControl.SelectElement(x);
                    accordionControl.SelectedElement = x;
                    // Goes through the normal dirty check before the details page is opened.
                    CheckDirtyAndSwitchPage(InsuranceProvider.Pages.VersicherungDetails, x);
                }
            });
        }

        private void accordionControlElementShowOnlyActive_Click(object sender, EventArgs e)
        {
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
        /// Designer layout: the accordion and the content container sit in panelControl1, and the
        /// form's Load, Shown and FormClosed events and the accordion's context-button event are
        /// wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InsuranceTabelleForm));
            this.accordionControl = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.fluentDesignFormControl1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl();
            this.ContentContainer = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer();
            this.fluentDesignFormContainer1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer();
            this.pageTitleControl1 = new CommonsUI.UserControls.PageTitleControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentDesignFormControl1)).BeginInit();
            this.fluentDesignFormContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // accordionControl
            // 
            this.accordionControl.AllowItemSelection = true;
            resources.ApplyResources(this.accordionControl, "accordionControl");
            this.accordionControl.Appearance.Group.Default.Font = ((System.Drawing.Font)(resources.GetObject("accordionControl.Appearance.Group.Default.Font")));
            this.accordionControl.Appearance.Group.Default.Options.UseFont = true;
            this.accordionControl.Appearance.Group.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("accordionControl.Appearance.Group.Disabled.Font")));
            this.accordionControl.Appearance.Group.Disabled.Options.UseFont = true;
            this.accordionControl.Appearance.Group.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accordionControl.Appearance.Group.Hovered.Font")));
            this.accordionControl.Appearance.Group.Hovered.Options.UseFont = true;
            this.accordionControl.Appearance.Group.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionControl.Appearance.Group.Normal.Font")));
            this.accordionControl.Appearance.Group.Normal.Options.UseFont = true;
            this.accordionControl.Appearance.Group.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accordionControl.Appearance.Group.Pressed.Font")));
            this.accordionControl.Appearance.Group.Pressed.Options.UseFont = true;
            this.accordionControl.GroupHeight = 10;
            this.accordionControl.Name = "accordionControl";
            this.accordionControl.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            this.accordionControl.ShowFilterControl = default(DevExpress.XtraBars.Navigation.ShowFilterControl);
            this.accordionControl.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.HamburgerMenu;
            this.accordionControl.ContextButtonClick += new DevExpress.Utils.ContextItemClickEventHandler(this.accordionControl_ContextButtonClick);
            // 
            // fluentDesignFormControl1
            // 
            this.fluentDesignFormControl1.FluentDesignForm = this;
            resources.ApplyResources(this.fluentDesignFormControl1, "fluentDesignFormControl1");
            this.fluentDesignFormControl1.Name = "fluentDesignFormControl1";
            this.fluentDesignFormControl1.TabStop = false;
            // 
            // ContentContainer
            // 
            resources.ApplyResources(this.ContentContainer, "ContentContainer");
            this.ContentContainer.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ContentContainer.Appearance.Options.UseBackColor = true;
            this.ContentContainer.Name = "ContentContainer";
            // 
            // fluentDesignFormContainer1
            // 
            this.fluentDesignFormContainer1.Controls.Add(this.pageTitleControl1);
            this.fluentDesignFormContainer1.Controls.Add(this.panelControl1);
            resources.ApplyResources(this.fluentDesignFormContainer1, "fluentDesignFormContainer1");
            this.fluentDesignFormContainer1.Name = "fluentDesignFormContainer1";
            // 
            // pageTitleControl1
            // 
            this.pageTitleControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pageTitleControl1.Appearance.Font")));
            this.pageTitleControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.pageTitleControl1, "pageTitleControl1");
            this.pageTitleControl1.Name = "pageTitleControl1";
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.accordionControl);
            this.panelControl1.Controls.Add(this.ContentContainer);
            this.panelControl1.Name = "panelControl1";
            // 
            // InsuranceTabelleForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlContainer = this.fluentDesignFormContainer1;
            this.Controls.Add(this.fluentDesignFormContainer1);
            this.Controls.Add(this.fluentDesignFormControl1);
            this.FluentDesignFormControl = this.fluentDesignFormControl1;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("InsuranceTabelleForm.IconOptions.SvgImage")));
            this.Name = "InsuranceTabelleForm";
            this.NavigationControl = this.accordionControl;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainFirmaForm_FormClosed);
            this.Load += new System.EventHandler(this.MainFirmaForm_Load);
            this.Shown += new System.EventHandler(this.MainFirmaForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentDesignFormControl1)).EndInit();
            this.fluentDesignFormContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
