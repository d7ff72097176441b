/*
 * Hosts the accounting window. A side accordion, built by ReWeAccordioBuilder, lists entries, and
 * the content area shows one page control at a time from AccountingPageProvider, which registers
 * only the chart of accounts. The IMdiFormItem members forward save, load, undo, delete and
 * validate to the active control, with null-safe defaults when there is none. Load fills the item
 * limit from configuration and builds the accordion, and Shown opens the chart of accounts for the
 * selected element. Every later element click passes a dirty check before ActivateControl swaps
 * _model and _currentControl together.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers.Accordion;
using CommonsUI.UserControls;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Forms.Main;
using SM2.Properties;

namespace SM2.Forms.ReWe
{
    /// <summary>
    /// main form of rewe kontieren
    /// </summary>
    internal partial class MainAccountingForm : FluentDesignForm, IMdiFormItem
    {
        private readonly IConfigDao _configDao = Bootstrapper.GetInstance<IConfigDao>();
        private readonly ReWeAccordioBuilder _reWeAccordioBuilder;
        /// <summary>
        /// Model of the selected accordion element; it is passed to every LoadData and replaced in
        /// ActivateControl from the element's Tag.
        /// </summary>
        private LLConfigStruct _model;
        private readonly AccountingPageProvider _pageProvider;
        private IModelControl<LLConfigStruct> _currentControl;
        /// <summary>
        /// Set through NotifyDirtAction and handed to each control only when it is activated, so a
        /// control that is already active keeps the callback it was given.
        /// </summary>
        private Action<bool> _dirtyNotificationAction;
        private readonly AccordionStateHolder _accordionStateHolder;

        public MainAccountingForm()
        {
            InitializeComponent();
            _pageProvider = new AccountingPageProvider(this);
            _accordionStateHolder = new AccordionStateHolder(accordionControl1, null);
            _reWeAccordioBuilder = new ReWeAccordioBuilder(accordionControl1);
            // Taken before Load builds the accordion; ActivateControl overwrites it once a page is
            // shown.
            _model = _reWeAccordioBuilder.GetSelected();
        }

        /// <summary>
        /// Reloads the active page whenever the MDI window becomes active again.
        /// </summary>
        public void OnActivated(IClientCtx context)
        {
            _currentControl?.LoadData(_model);
        }

        public FluentDesignFormControl FluentFormControl => fluentDesignFormControl1;
        public object CurrentControl => _currentControl;
        public bool ReadOnly { get; set; }
        /// <summary>
        /// Returns the form itself so the caller can chain the call.
        /// </summary>
        public IMdiFormItem NotifyDirtAction(Action<bool> action)
        {
            _dirtyNotificationAction = action;
            return this;
        }

        public MdiFormItemValidationType MdiFormItemValidationType => MdiFormItemValidationType.ValidateOnSave;
        public string MdiId { get; set; }
        public MainFormPageController.MDIPages MDIType => MainFormPageController.MDIPages.ReWeKontieren;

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
            // With no active page there is nothing to check, so validation passes.
            return _currentControl?.ValidateUI() ?? true;
        }

        public void NewData()
        {
            // Not used due to read only form, on mdi form management
        }

        /// <summary>
        /// Rebuilds the accordion, wires every element click to open the chart of accounts,
        /// restores the previous expand and selection state, and then reloads the active page with
        /// the element that is now selected.
        /// </summary>
        public void RefreshAccordion()
        {
            using (new WaitCursor())
            {
                // Convert.ToInt32 turns a null EditValue into 0; a value of 25 passes 25 as the
                // builder's item limit.
                _reWeAccordioBuilder.Build(Convert.ToInt32(spinEditMaxVisibleItems.EditValue), (element, model) =>
                {
                    CheckDirtyAndSwitchPage(AccountingPages.Kontoplan, element);
                });
                _accordionStateHolder.RestoreState();
                var model = _reWeAccordioBuilder.GetSelected();
                _currentControl?.LoadData(model);
            }
        }
        public XtraForm Form => this;
        public bool IsDirty => _currentControl?.IsDirty ?? false;

        /// <summary>
        /// If the user cancels the save prompt, the current page, model and selection stay
        /// unchanged.
        /// </summary>
        private void CheckDirtyAndSwitchPage(AccountingPages page, AccordionControlElement item)
        {
            if (!CheckDirty())
            {
                return;
            }

            var control = _pageProvider.OpenPage(page);
            ActivateControl(control, item);

            accordionControl1.Refresh(); // otherwise the appearance for active element does not refresh
        }

        /// <summary>
        /// Yes saves and No undoes, and both allow the switch; Cancel or closing the dialog returns
        /// false. No prompt is shown when no page is active or the page is clean.
        /// </summary>
        private bool CheckDirty()
        {
            if (_currentControl != null && _currentControl.IsDirty)
            {
                var result = XtraMessageBox.Show(Resources.Allgemein_Möchten_Sie_die_Änderungen_speichern_,
                    Resources.Allgemein_Ungespeicherte_Daten,
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                switch (result)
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

        /// <summary>
        /// A null element returns before any state changes, so the control from the provider is
        /// then never shown.
        /// </summary>
        private void ActivateControl(IModelControl<LLConfigStruct> control, AccordionControlElement item)
        {
            if (item == null)
            {
                return;
            }

            using (new WaitCursor())
            {
                // The Tag must hold an LLConfigStruct or this cast throws.
                _model = (LLConfigStruct)item.Tag;
                _currentControl = control;
                _currentControl.NotifyDirtyAction(_dirtyNotificationAction);
                _currentControl.SetParentForm(this);
                ContentContainer.Controls.Clear();
                ContentContainer.Controls.Add(control.Control);
                control.Dock = DockStyle.Fill;
                // The read-only flag is applied before LoadData, so the page loads in its final
                // mode.
                _currentControl.Readonly = ReadOnly;

                // Set minimum scroll size to ensure AutoScroll works correctly
                ContentContainer.AutoScrollMinSize = control.Control.MinimumSize;

                _currentControl.LoadData(_model);

                accordionControl1.SelectedElement = item; // to ensure correct design
                accordionControl1.Refresh();
                FormUtils.MainForm.FormActivated(control);
                // The title trail is built from the form text, the element text, a fixed section
                // label and the form icon.
                pageTitleControl1
                    .AccordionControl(item.AccordionControl, (root, e) => Text ?? "", (root, e) => e.Text,
                        (root, e) => Resources.VorerfassungTabelleForm_OnActivated_Verarbeitungen, (root, e) => IconOptions.SvgImage)
                    .Decorate();
            }
        }

        /// <summary>
        /// Setting EditValue here fires EditValueChanged, but that handler only rebuilds when the
        /// editor has focus, so the accordion is built once.
        /// </summary>
        private void MainFirmaForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            spinEditMaxVisibleItems.EditValue = Convert.ToInt32(_configDao.GetValue(ConfigKeys.ReWeMaxVisibleItems));
            RefreshAccordion();
        }

        private void MainFirmaForm_Shown(object sender, EventArgs e)
        {
            // Uses whatever element the rebuild and state restore left selected; with none,
            // ActivateControl returns early.
            var control = _pageProvider.OpenPage(AccountingPages.Kontoplan);
            ActivateControl(control, accordionControl1.SelectedElement);
        }

        private void MainFirmaForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            _pageProvider.CloseAll();
        }


        /// <summary>
        /// Only user edits rebuild the accordion, because the spin editor has focus only then, not
        /// when its value is set in code.
        /// </summary>
        private void spinEditMaxVisibleItems_EditValueChanged(object sender, EventArgs e)
        {
            if (spinEditMaxVisibleItems.Focused)
            {
                RefreshAccordion();
            }
        }
    }

    /// <summary>
    /// provides the child controls for the mdi accounting form
    /// </summary>
    class AccountingPageProvider : CommonsUI.Controllers.PageProvider.ModControlPageProvider<LLConfigStruct, AccountingPages>
    {
        /// <summary>
        /// Maps each page key to the form type the base provider opens for it; KontenplanForm is
        /// the only registered page.
        /// </summary>
        internal AccountingPageProvider(MainAccountingForm parent) : base(parent)
        {
            Register(AccountingPages.Kontoplan, typeof(KontenplanForm));
        }
    }
}
