/*
 * Hosts the pages of one wage type (control, calculation, salary sheet, notes, salary certificate,
 * statistics), one at a time, for the LohnartModel the wage-type search hands in through Model. Side-menu
 * clicks go through a dirty check before the page provider opens the new page and ActivateControl swaps
 * it into the content area. The IMdiFormItem members forward to the active page. Saving stores the
 * active page (which writes the wage type through the Lohnart DAO) and refreshes the title.
 */
using System;
using System.Windows.Forms;
using Commons.API.i18n;
using CommonsUI;
using CommonsUI.API;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using SM2.BIZ.Model;
using SM2.Properties;

namespace SM2.Forms.Lohnarten
{
    internal partial class MainLohnartenForm : DevExpress.XtraBars.FluentDesignSystem.FluentDesignForm, IMdiFormItem
    {
        private readonly LohnartenPageProvider _pageProvider;
        private IModelControl<LohnartModel> _currentControl;
        private Action<bool> _dirtyNotificationAction;

        public MainLohnartenForm()
        {
            InitializeComponent();
            _pageProvider = new LohnartenPageProvider(this);
            ReadOnly = !(BIZ.SessionManager.Current.LoggedInUser.IsAdmin || BIZ.SessionManager.Current.LoggedInUser.IsSysAdmin);
        }

        /// <summary>The wage type shown; a new one has OriginalKey -1 until its first save.</summary>
        public LohnartModel Model { get; set; }

        public bool ReadOnly { get; set; }

        public DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl FluentFormControl => fluentDesignFormControl1;

        public new object CurrentControl => _currentControl;

        public void OnActivated(IClientCtx context)
        {
            _currentControl?.LoadData(Model);
        }

        #region IMdiFormItem Members

        public IMdiFormItem NotifyDirtAction(Action<bool> action)
        {
            _dirtyNotificationAction = action;
            return this;
        }

        public MdiFormItemValidationType MdiFormItemValidationType => MdiFormItemValidationType.ValidateOnSave;
        public string MdiId { get; set; }
        public Main.MainFormPageController.MDIPages MDIType => Main.MainFormPageController.MDIPages.MainLohnartenForm;

        public void SaveData()
        {
            _currentControl?.SaveData();
            UpdateTitle();
        }

        public void LoadData()
        {
            _currentControl?.LoadData(Model);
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
            return _currentControl?.ValidateUI() ?? true;
        }

        public void NewData()
        {
        }

        public XtraForm Form => this;
        public bool IsDirty => _currentControl?.IsDirty ?? false;

        #endregion

        /// <summary>
        /// The search's selection moved while this form is open in the same tab: after the dirty check the form shows the
        /// newly selected wage type on its current page.
        /// </summary>
        public void SelectionChanged(LohnartModel selected)
        {
            if (selected == null || ReferenceEquals(selected, Model) || !CheckDirty())
                return;
            Model = selected;
            UpdateTitle();
            _currentControl?.LoadData(Model);
        }

        private void UpdateTitle()
        {
            if (Model != null)
                Text = $"{Model.Key_Lohnart} {I18nUtils.GetBezeichnung(Model)}";
        }

        private void CheckDirtyAndSwitchPage(LohnartenPages page, AccordionControlElement item)
        {
            if (!CheckDirty())
                return;
            ActivateControl(_pageProvider.OpenPage(page), item);
        }

        /// <summary>"Yes" saves, "No" discards the page's changes; Cancel keeps the page.</summary>
        private bool CheckDirty()
        {
            if (_currentControl == null || !_currentControl.IsDirty)
                return true;
            switch (XtraMessageBox.Show(Resources.Allgemein_Möchten_Sie_die_Änderungen_speichern_, Resources.Allgemein_Ungespeicherte_Daten,
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    if (!ValidateData())
                        return false;
                    SaveData();
                    return true;
                case DialogResult.No:
                    UndoData();
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The dirty callback and read-only mode are set before LoadData, so the page loads in the right mode; only
        /// one page is hosted at a time.
        /// </summary>
        private void ActivateControl(IModelControl<LohnartModel> control, AccordionControlElement item)
        {
            using (new WaitCursor())
            {
                pageTitleControl1.AccordionControl(item.AccordionControl, (root, e) => Text, (root, e) => e.Text,
                    (root, e) => Resources.Navigation_Stammdaten, (root, e) => IconOptions.SvgImage);
                _currentControl = control;
                _currentControl.NotifyDirtyAction(_dirtyNotificationAction);
                ContentContainer.Controls.Clear();
                ContentContainer.Controls.Add(control.Control);
                control.Dock = DockStyle.Fill;
                _currentControl.Readonly = ReadOnly;
                ContentContainer.AutoScrollMinSize = control.Control.MinimumSize;
                _currentControl.LoadData(Model);
                accordionControl1.SelectedElement = item;
                accordionControl1.Refresh();
                FormUtils.MainForm.FormActivated(control);
            }
        }

        private void accordionControlElementSteuerung_Click(object sender, EventArgs e) =>
            CheckDirtyAndSwitchPage(LohnartenPages.Steuerung, accordionControlElementSteuerung);

        private void accordionControlElementBerechnung_Click(object sender, EventArgs e) =>
            CheckDirtyAndSwitchPage(LohnartenPages.Berechnung, accordionControlElementBerechnung);

        private void accordionControlElementLohnblatt_Click(object sender, EventArgs e) =>
            CheckDirtyAndSwitchPage(LohnartenPages.Lohnblatt, accordionControlElementLohnblatt);

        private void accordionControlElementNotizen_Click(object sender, EventArgs e) =>
            CheckDirtyAndSwitchPage(LohnartenPages.Notizen, accordionControlElementNotizen);

        private void accordionControlElementLohnausweis_Click(object sender, EventArgs e) =>
            CheckDirtyAndSwitchPage(LohnartenPages.Lohnausweis, accordionControlElementLohnausweis);

        private void accordionControlElementStatistik_Click(object sender, EventArgs e) =>
            CheckDirtyAndSwitchPage(LohnartenPages.Statistik, accordionControlElementStatistik);

        /// <summary>The first page opens once, when the form is shown with its model.</summary>
        private void MainLohnartenForm_Shown(object sender, EventArgs e)
        {
            if (_currentControl != null || DesignMode)
                return;
            UpdateTitle();
            ActivateControl(_pageProvider.OpenPage(LohnartenPages.Steuerung), accordionControlElementSteuerung);
        }

        private void MainLohnartenForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            _pageProvider.CloseAll();
        }
    }
}
