/*
 * Hosts the payroll settings pages in one window, showing one page control at a time in
 * ContentContainer next to an accordion menu. On Load a single OptionConfigModel is built from the
 * options data, configurations and publishing profiles, and every page loads from and edits that
 * shared model. A menu click goes through CheckDirtyAndSwitchPage, which asks to save or discard
 * pending edits before OpenPage gets the control from OptionPageProvider and ActivateControl swaps
 * it in. The IMdiFormItem members let the main window drive save, load, undo and validation, all
 * forwarded to whichever page is active.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.UserControls;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using Commons;
using SM2.Properties;

namespace SM2.Forms.Optionen
{
    internal partial class MainOptionForm : DevExpress.XtraBars.FluentDesignSystem.FluentDesignForm, IMdiFormItem
    {
        /// <summary>
        /// One model shared by every page. It is created in the Load handler, so it is null until
        /// the form has loaded.
        /// </summary>
        private SM2.BIZ.Model.OptionConfigModel _model;
        /// <summary>
        /// Creates the page controls on request and closes them all when the form closes.
        /// </summary>
        private readonly OptionPageProvider _optionenPageProvider;
        /// <summary>
        /// The page now shown in ContentContainer; null until the first page is activated.
        /// </summary>
        private CommonsUI.API.IModelControl<SM2.BIZ.Model.OptionConfigModel> _currentControl;
        /// <summary>
        /// Set through NotifyDirtAction and handed to each page in ActivateControl, so only pages
        /// activated after that call report dirty changes.
        /// </summary>
        private Action<bool> _dirtyNotificationAction;
        /// <summary>
        /// Each page is bound to the menu element that gets selected when it opens. Both mail
        /// template items map to the EmailTemplates group, so that group is what gets highlighted
        /// for them.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<OptionPages, AccordionControlElement> _mappings;
        private readonly BIZ.Optionen _optionen = SM2.BIZ.ioc.Bootstrapper.GetInstance<SM2.BIZ.Optionen>();
        private readonly SM2.BIZ.Dao.ConfigDao _configDao = SM2.BIZ.ioc.Bootstrapper.GetInstance<SM2.BIZ.Dao.ConfigDao>();
        private readonly SM2.BIZ.Dao.PublishingProfileDao _publishingProfileDao = SM2.BIZ.ioc.Bootstrapper.GetInstance<SM2.BIZ.Dao.PublishingProfileDao>();

        public MainOptionForm()
        {
            InitializeComponent();
            _optionenPageProvider = new OptionPageProvider(this);
            _mappings = new System.Collections.Generic.Dictionary<OptionPages, AccordionControlElement>
            {
                { OptionPages.Allgemein, accordionControlElementAllgemein },
                { OptionPages.Berechnung, accordionControlElementBerechnung },
                { OptionPages.PfadAngaben, accordionControlElementPfadangaben },
                { OptionPages.Lohnausweis, accordionControlElementLohnausweis },
                { OptionPages.EPost, accordionControlElementEPost },
                { OptionPages.EmailServer, accordionControlElementEmailServer },
                { OptionPages.MailTemplates, accordionControlElementEmailTemplates },
                { OptionPages.FinanzBuchaltung, accordionControlElementFibu },
                { OptionPages.Lohnblatt, accordionControlElementLohnblatt },
                { OptionPages.Lohnlauf, accordionControlLohnlauf },
                { OptionPages.ELM, accordionControlElementELM },
                { OptionPages.Logging, accordionControlElementLogging },
                { OptionPages.FormulaCheck, accordionControlElementFormulaCheck },
                { OptionPages.DataReorganization, accordionControlElementDataReorg },
                { OptionPages.Translations, accordionControlElementTranslate },
                { OptionPages.View, accordionControlElementView },
                { OptionPages.SyncIndexes, accordionControlElementSyncCounters },
                { OptionPages.AccountingplanRestore, accordionControlElementAPRestore },
            };
            // Both mail template items open the same MailTemplates page; the Tag tells OpenPage
            // which report type the shared model should carry.
            accordionControlElementLohnausweisEmailTemplate.Tag = ReportDataType.Brirelio_NLA;
            accordionControlElementLohnblattEmailTemplate.Tag = ReportDataType.LohnblattPerson;
            // Runs in the constructor, so a session user must already be logged in when the form
            // is created.
            ApplyAccessRights();
        }

        /// <summary>
        /// Pages missing from _mappings are ignored. The report type is set on the model before
        /// ActivateControl calls LoadData, so the template page loads the right set. An element
        /// without a ReportDataType tag leaves the previous type in place.
        /// </summary>
        public void OpenPage(OptionPages page, AccordionControlElement selected)
        {
            if (!_mappings.TryGetValue(page, out var item)) return;
            var model = _optionenPageProvider.OpenPage(page);
            if (selected?.Tag is ReportDataType t)
                _model.ReportDataType = t;
            ActivateControl(model, item);
            accordionControl1.Refresh();
        }

        /// <summary>
        /// Reloads the active page from the shared model whenever the main window activates this
        /// form again.
        /// </summary>
        public void OnActivated(CommonsUI.API.IClientCtx context)
        {
            _currentControl?.LoadData(_model);
        }


        public DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl FluentFormControl => fluentDesignFormControl1;

        public object CurrentControl => _currentControl;

        /// <summary>
        /// Read only by ActivateControl, so a change takes effect on the next page switch, not on
        /// the page already shown.
        /// </summary>
        public bool ReadOnly { get; set; }


        /// <summary>
        /// Returns this so the call can be chained when the main window registers the form.
        /// </summary>
        public IMdiFormItem NotifyDirtAction(Action<bool> action)
        {
            _dirtyNotificationAction = action;
            return this;
        }

        public MdiFormItemValidationType MdiFormItemValidationType => MdiFormItemValidationType.ValidateOnSave;
        public string MdiId { get; set; }

        public Main.MainFormPageController.MDIPages MDIType => Main.MainFormPageController.MDIPages.MainOptionenForm;

        /// <summary>
        /// These commands act on the active page only and do nothing while no page is shown.
        /// </summary>
        public void SaveData() => _currentControl?.SaveData();

        public void LoadData() => _currentControl?.LoadData(_model);

        public void UndoData() => _currentControl?.UndoData();

        public void DeleteData() => _currentControl?.DeleteData();

        /// <summary>
        /// With no page shown there is nothing to validate, so this returns true.
        /// </summary>
        public bool ValidateData() => _currentControl?.ValidateUI() ?? true;

        public void NewData()
        {
        }

        public DevExpress.XtraEditors.XtraForm Form => this;

        /// <summary>
        /// Reports false while no page is shown.
        /// </summary>
        public bool IsDirty => _currentControl?.IsDirty ?? false;

        /// <summary>
        /// The page is left unchanged if the user cancels the save prompt.
        /// </summary>
        private void CheckDirtyAndSwitchPage(OptionPages page, AccordionControlElement item)
        {
            if (!CheckDirty()) return;
            OpenPage(page, item);
        }

        /// <summary>
        /// Returns true when switching may go on. Yes saves and No undoes the pending edits, then
        /// the switch proceeds; Cancel or closing the box returns false and keeps the current page.
        /// </summary>
        private bool CheckDirty()
        {
            if (_currentControl != null && _currentControl.IsDirty)
            {
                switch (XtraMessageBox.Show(Resources.Allgemein_Möchten_Sie_die_Änderungen_speichern_, Resources.Allgemein_Ungespeicherte_Daten, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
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
        /// Swaps in a page. The title shows the root and element texts with the form's text and
        /// icon. The new page gets the dirty callback and the ReadOnly flag before LoadData, so its
        /// first load already runs in the right mode.
        /// </summary>
        private void ActivateControl(CommonsUI.API.IModelControl<SM2.BIZ.Model.OptionConfigModel> control, AccordionControlElement item)
        {
            using (new WaitCursor())
            {
                pageTitleControl1.AccordionControl(item.AccordionControl, (root, e) => root.Text, (root, e) => e.Text, (root, e) => Text, (root, e) => IconOptions.SvgImage);
                _currentControl = control;
                _currentControl.NotifyDirtyAction(_dirtyNotificationAction);

                // The container holds exactly one page at a time, so the previous page's control
                // is removed first.
                ContentContainer.Controls.Clear();
                ContentContainer.Controls.Add(control.Control);

                control.Dock = DockStyle.Fill;
                _currentControl.Readonly = ReadOnly;
                // The container scrolls rather than shrinking the page below its minimum size.
                ContentContainer.AutoScrollMinSize = control.Control.MinimumSize;
                _currentControl.LoadData(_model);
                // Selecting here keeps the menu highlight in step even when a page is opened by
                // code rather than by a click.
                accordionControl1.SelectedElement = item;
                accordionControl1.Refresh();
                // Tells the main window which control is now active.
                FormUtils.MainForm.FormActivated(control);
            }
        }

        /// <summary>
        /// Load fires before Shown, so the model exists before the first page loads from it. In the
        /// designer no model is built.
        /// </summary>
        private void MainFirmaForm_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;
            // GetModels(null) is called on both DAOs to fill the configuration and publishing
            // profile lists.
            _model = new BIZ.Model.OptionConfigModel(_optionen.DataStru(), new SM2.BIZ.Model.ConfigurationModel { Configuration = _configDao.GetModels(null) }, new BIZ.Model.PublishingProfileModel { PublishingProfiles = _publishingProfileDao.GetModels(null) });
        }

        private void MainFirmaForm_Shown(object sender, EventArgs e)
        {
            // A page opened before the form was shown is kept; otherwise the General page opens as
            // the default.
            if (_currentControl != null) return;
            var model = _optionenPageProvider.OpenPage(OptionPages.Allgemein);
            ActivateControl(model, accordionControlElementAllgemein);
        }

        private void MainFirmaForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The page controls created by the provider are closed together when the window
            // closes.
            _optionenPageProvider.CloseAll();
        }

        private void accordionControlElementAllgemein_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(OptionPages.Allgemein, accordionControlElementAllgemein);
        }

        private void accordionControlElementBerechnung_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(OptionPages.Berechnung, accordionControlElementBerechnung);
        }

        private void accordionControlElementPfadangaben_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(OptionPages.PfadAngaben, accordionControlElementPfadangaben);
        }

        private void accordionControlElementLohnausweis_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(OptionPages.Lohnausweis, accordionControlElementLohnausweis);
        }

        private void accordionControlElementEmailServer_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(OptionPages.EmailServer, accordionControlElementEmailServer);
        }

        private void accordionControlElementFibu_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(OptionPages.FinanzBuchaltung, accordionControlElementFibu);
        }

        private void accordionControlElementELM_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(OptionPages.ELM, accordionControlElementELM);
        }

        private void accordionControlElementLohnblatt_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(OptionPages.Lohnblatt, accordionControlElementLohnblatt);

        }

        private void accordionControlLohnlauf_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(OptionPages.Lohnlauf, accordionControlLohnlauf);
        }

        private void accordionControlElementLogging_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(OptionPages.Logging, accordionControlElementLogging);
        }

        /// <summary>
        /// This item and the one below open the same page and differ only in the Tag set in the
        /// constructor.
        /// </summary>
        private void accordionControlElementLohnausweisEmailTemplate_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(OptionPages.MailTemplates, accordionControlElementLohnausweisEmailTemplate);
        }

        private void accordionControlElementLohnblattEmailTemplate_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(OptionPages.MailTemplates, accordionControlElementLohnblattEmailTemplate);
        }

        private void accordionControlElementFormulaCheck_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(OptionPages.FormulaCheck, accordionControlElementFormulaCheck);
        }

        private void accordionControlElementDataReorg_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(OptionPages.DataReorganization, accordionControlElementDataReorg);
        }

        private void accordionControlElementTranslate_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(OptionPages.Translations, accordionControlElementTranslate);
        }

        private void accordionControlElementEPost_Click(object sender, System.EventArgs e)
        {
            CheckDirtyAndSwitchPage(OptionPages.EPost, accordionControlElementEPost);
        }

        private void ApplyAccessRights()
        {
            // The Support group stays visible only for administrators and system administrators.
            ApplyAccessRightsToMenu(BIZ.SessionManager.Current.LoggedInUser, accordionControlElementSupport, BIZ.SessionManager.Current.LoggedInUser.IsAdmin || BIZ.SessionManager.Current.LoggedInUser.IsSysAdmin);
        }

        private void accordionControlElementView_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(OptionPages.View, accordionControlElementView);
        }

        private void accordionControlElementSyncCounters_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(OptionPages.SyncIndexes, accordionControlElementSyncCounters);
        }

        private void accordionControlElementAPRestore_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(OptionPages.AccountingplanRestore, accordionControlElementAPRestore);
        }

        /// <summary>
        /// Shows or hides the menu element according to condition, which defaults to visible.
        /// </summary>
        private static void ApplyAccessRightsToMenu(BIZ.ISessionUser user, DevExpress.XtraBars.Navigation.AccordionControlElement item, bool condition = true)
        {
            item.Visible = condition;
        }
    }
}
