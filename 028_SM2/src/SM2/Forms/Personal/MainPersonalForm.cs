/*
 * Shows one employee and their current employment in a navigation accordion, with one detail page
 * at a time hosted in the content area. All pages share the PersonStelleModel in Model, which
 * SelectionChanged replaces and LoadData pushes into the active page. Switching pages or persons
 * first goes through CheckDirty, which saves or discards pending edits and can cancel the switch.
 * RefreshStatusBar asks the payroll calculation service for the current run's status; a processed
 * run turns ReadOnly on, which locks the employment context buttons and each page activated
 * afterwards. The add and delete employment context buttons change the data store and then reload
 * the current employment into Model.
 */
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Tooltip;
using CommonsUI.UserControls;
using Commons;
using DevExpress.Utils;
using DevExpress.Utils.MVVM;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using PayrollAdminBIZ.API.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Service;
using SM2.BIZ.Validation;
using SM2.BIZ.Validation.Validators;
using SM2.Dialogs;
using SM2.Forms.Main;
using SM2.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Payroll.Model;

namespace SM2.Forms.Personal
{
    internal class MainPersonalForm : FluentDesignForm, IMdiFormItem
    {
        /// <summary>
        /// The page control currently shown. It stays null until the Shown handler activates
        /// DefaultPage, and the IMdiFormItem calls that forward to it do nothing while it is null.
        /// </summary>
        private IModelControl<PersonStelleModel> _currentControl = null;
        /// <summary>
        /// Used to delete an employment and to reload the current employment after a context button
        /// action.
        /// </summary>
        private readonly MitarbeiterStelle _mitarbeiterStelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();
        /// <summary>
        /// Created with this form as its owner. It supplies the page controls for each PersonPages
        /// value, and CloseAll releases them when the form closes.
        /// </summary>
        private readonly PersonalPageProvider _personalPageProvider;
        private readonly IBOValidator<PersonStelleModel> _personStelleValidator;

        private readonly HistoryService _historyService = Bootstrapper.GetInstance<HistoryService>();
        /// <summary>
        /// Last status fetched by RefreshStatusBar. UpdateStatusBar and the debug unlock in
        /// barButtonItemBereit_ItemClick read it.
        /// </summary>
        private BarStatus _status;
        private readonly BerechnungsDatenService _berechnungsDatenService;
        private readonly MitarbQstCodeHistDao _mitarbQstCodeHistDao = Bootstrapper.GetInstance<MitarbQstCodeHistDao>();
        private bool _readOnly = false;
        /// <summary>
        /// Set only from the application parameters in ApplyAccessRights. It is the only condition
        /// besides a non-ready status that allows the status bar button to lift write protection.
        /// </summary>
        private bool _isDebugMode = false;

        private System.ComponentModel.IContainer components;
        private AccordionControl accordionControl;
        private AccordionControlElement accordionControlElementMitarbeiter;
        private FluentDesignFormControl fluentDesignFormControl1;
        private AccordionControlElement accordionControlElementStelle;
        private AccordionControlElement accordionControlElementPersonalien;
        private AccordionControlElement accordionControlElementQST;
        private AccordionControlElement accordionControlElementResFelder;
        private AccordionControlElement accordionControlElementLC;
        private AccordionControlElement accordionControlElementPartner;
        private AccordionControlElement accordionControlElementKinder;
        private AccordionControlElement accordionControlElementAusbildung;
        private AccordionControlElement accordionControlElementAuszahlung;
        private AccordionControlElement accordionControlElementNotizen;
        private AccordionControlElement accordionControlElementStelelnInfo;
        private AccordionControlElement accordionControlElementSalär;
        private AccordionControlElement accordionControlElementStelleResFelder;
        private AccordionControlElement accordionControlElementStelleLC;
        private AccordionControlElement accordionControlElementRW;
        private AccordionControlElement accordionControlElementStelleNotizen;
        private AccordionControlElement accordionControlElementLohnausweis;
        private AccordionControlElement accordionControlElementStat;
        private BarDockControl barDockControlLeft;
        private BarManager barManager1;
        private Bar bar3;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlRight;
        private BarButtonItem barButtonItemBereit;
        private AccordionControlElement accordionControlElementDokumenten;
        private FluentDesignFormContainer ContentContainer;
        private AccordionControlElement accordionControlElementQstÜbersicht;
        private AccordionControlElement accordionControlElementHistorie;
        private FluentDesignFormContainer fluentDesignFormContainer1;
        private PanelControl panelControl1;
        private PageTitleControl pageTitleControl1;

        /// <summary>
        /// InitializeComponent must run before ApplyAccessRights, because that method sets the
        /// visibility of accordion elements created by the designer code.
        /// </summary>
        public MainPersonalForm()
        {
            InitializeComponent();

            _personStelleValidator = new PersonStelleValidator();
            _personalPageProvider = new PersonalPageProvider(this);
            _berechnungsDatenService = new BerechnungsDatenService();

            ApplyAccessRights();
        }

        /// <summary>
        /// Reloads the active page from Model when the MDI host activates this window. It does
        /// nothing until a page has been activated.
        /// </summary>
        public void OnActivated(IClientCtx context)
        {
            _currentControl?.LoadData(Model);
        }

        public FluentDesignFormControl FluentFormControl => fluentDesignFormControl1;
        public object CurrentControl => _currentControl;
        /// <summary>
        /// Read once by the Shown handler to choose the first page. A value without a matching case
        /// there throws ArgumentOutOfRangeException.
        /// </summary>
        public PersonPages DefaultPage { get; set; }
        /// <summary>
        /// Replaced as a whole by SelectionChanged. SaveData, ValidatePerson and the context button
        /// handler read Model.Person directly, so they expect a model to be set.
        /// </summary>
        internal PersonStelleModel Model { get; set; }

        /// <summary>
        /// Returns early while no person is loaded. A status of LohnlaufVerarbeitet or
        /// NachfolgenderLohnlaufVerarbeitet for the employee in the current payroll run makes the
        /// form read-only, and every other status clears ReadOnly again.
        /// </summary>
        private void RefreshStatusBar()
        {
            if (Model == null) return;
            
            _status = _berechnungsDatenService.GetBerechnungsStatus(Model.Person.Key_mitarbeiter, Lohnlauf.AktuellerLL);
            ReadOnly = _status == BarStatus.LohnlaufVerarbeitet || _status == BarStatus.NachfolgenderLohnlaufVerarbeitet;
            UpdateStatusBar();
        }
        /// <summary>
        /// The setter enables or disables the context buttons on the Personalien and Stelle
        /// elements. A page that is already shown keeps the Readonly value it received in
        /// ActivateControl until a page is activated again.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return _readOnly;
            }
            set
            {
                _readOnly = value;

                accordionControlElementPersonalien.ContextButtons.ForEach(x => x.Enabled = !_readOnly);
                accordionControlElementStelle.ContextButtons.ForEach(x => x.Enabled = !_readOnly);
            }
        }
        /// <summary>
        /// Stored by NotifyDirtAction and handed to each page in ActivateControl. A page activated
        /// before NotifyDirtAction is called receives null.
        /// </summary>
        private System.Action<bool> _dirtyNotificationAction = null;

        /// <summary>
        /// Returns this so the host can chain the call.
        /// </summary>
        public IMdiFormItem NotifyDirtAction(System.Action<bool> action)
        {
            _dirtyNotificationAction = action;
            return this;
        }

        public MdiFormItemValidationType MdiFormItemValidationType => MdiFormItemValidationType.ValidateOnSave;

        public string MdiId { get; set; }

        /// <summary>
        /// The order matters. The page writes its edits first. Sorting and the main-employment flag
        /// are then recomputed for all of the employee's employments, history is updated for the
        /// current run, and only then does validation read the saved state. A failed validation
        /// shows warnings but does not undo the save.
        /// </summary>
        public void SaveData()
        {
            _currentControl?.SaveData();
            MitarbeiterStelle.SetSortingAndHaupStelle(Model.Person.Key_mitarbeiter);
            _historyService.UpdateHistory(Model, Lohnlauf.AktuellerKey);
            ValidatePerson();
            UpdateStatusBar();
        }   

        /// <summary>
        /// When validation fails, the warnings open in a non-modal window owned by this form and
        /// titled "PersNr Name,Vorname". A valid record shows nothing.
        /// </summary>
        public void ValidatePerson()
        {
            if (!_personStelleValidator.Validate(Model, out var warnings))
            {
                new ValidationErrorForm(warnings, $"{Model.Person.PersNr.SecureTrim()} {Model.Person.Name.SecureTrim()},{Model.Person.Vorname.SecureTrim()}").Show(this);
            }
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

        /// <summary>
        /// With no active page there is nothing to check, so this reports valid.
        /// </summary>
        public bool ValidateData()
        {
            if (_currentControl is null) return true;

            return _currentControl.ValidateUI();
        }

        public void NewData()
        {
           
        }

        public MainFormPageController.MDIPages MDIType => MainFormPageController.MDIPages.MainPersonalForm;
        public XtraForm Form => this;
        /// <summary>
        /// A window without an active page never counts as dirty.
        /// </summary>
        public bool IsDirty => _currentControl?.IsDirty ?? false;

        /// <summary>
        /// Clicks are silently ignored for users without view rights on Personalien. If CheckDirty
        /// returns false, the user cancelled and the current page stays. Otherwise the requested
        /// page is opened and activated, and the status bar is refreshed.
        /// </summary>
        private void CheckDirtyAndSwitchPage(PersonPages page, AccordionControlElement item)
        {
            if (!SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.Personalien)) return;
            if(!CheckDirty()) return;
           
            var pageControl = _personalPageProvider.OpenPage(page);
            ActivateControl(pageControl, item);

            accordionControl.Refresh();
            RefreshStatusBar();
        }

        /// <summary>
        /// Asks only when the active page has unsaved edits. Yes saves and No discards them, and
        /// both allow the switch. Any other dialog result returns false so the caller keeps the
        /// current page and person.
        /// </summary>
        private bool CheckDirty()
        {
            if (_currentControl is not null && _currentControl.IsDirty)
            {
                switch (XtraMessageBox.Show(Resources.Allgemein_Möchten_Sie_die_Änderungen_speichern_, Resources.Allgemein_Ungespeicherte_Daten, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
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
        /// The WaitCursor is restored when the using block disposes it, even if loading throws.
        /// </summary>
        private void ActivateControl(IModelControl<PersonStelleModel> control, AccordionControlElement item)
        {
            using (new WaitCursor())
            {
                // The title control receives callbacks for the root caption (the form's Text), the
                // element caption, a fixed section caption and the form's own SVG icon.
                pageTitleControl1.AccordionControl(item.AccordionControl, 
                    (root, e) => Text, 
                    (root, e) => e.Text, 
                    (root, e) => Resources.MainPersonalForm_ActivateControl_Personal, 
                    (root, e) => IconOptions.SvgImage);

                _currentControl = control;
                // Each page is given the host's dirty callback, so the host learns about edits on
                // whichever page is active.
                _currentControl.NotifyDirtyAction(_dirtyNotificationAction);

                // Clear only detaches the previous page from the container. Pages are released by
                // the provider's CloseAll when the form closes.
                ContentContainer.Controls.Clear();
                ContentContainer.Controls.Add(control.Control);
                control.Dock = DockStyle.Fill;
                // The page takes the form's read-only state at the moment it is activated.
                control.Readonly = ReadOnly;
                // Using the page's MinimumSize as the scroll size makes the container scroll
                // instead of shrinking the page below that size.
                ContentContainer.AutoScrollMinSize = control.Control.MinimumSize;
                // Data is loaded after Readonly and docking are set, so the page fills its fields
                // already in its final state.
                _currentControl.LoadData(Model);

                accordionControl.SelectedElement = item;
                accordionControl.Refresh();

                // Tells the main form which page control is now active.
                FormUtils.MainForm.FormActivated(control);
            }
        }

        #region Person Header

        /// <summary>
        /// Every accordion item handler maps its element to one PersonPages value and routes
        /// through CheckDirtyAndSwitchPage, so the dirty prompt and permission check apply to all
        /// of them.
        /// </summary>
        private void accordionControlElementHistorie_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(PersonPages.StelleHistory, accordionControlElementHistorie);
        }
     
        private void accordionControlElementPersonalien_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(PersonPages.PersPersonal, accordionControlElementPersonalien);
        }
        private void accordionControlElementDokumenten_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(PersonPages.PersDokumente, accordionControlElementDokumenten);
        }
        private void accordionControlElementQST_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(PersonPages.PersQST, accordionControlElementQST);
        }

        private void accordionControlElementResFelder_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(PersonPages.PersResFelder, accordionControlElementResFelder);
        }

        private void accordionControlElementLC_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(PersonPages.PersPersonalLC, accordionControlElementLC);
        }

        private void accordionControlElementPartner_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(PersonPages.PersFamilie, accordionControlElementPartner);
        }

        private void accordionControlElementKinder_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(PersonPages.PersKinder, accordionControlElementKinder);
        }

        private void accordionControlElementAusbildung_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(PersonPages.PersAusbildung, accordionControlElementAusbildung);
        }

        private void accordionControlElementAuszahlung_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(PersonPages.PersAuszahlung, accordionControlElementAuszahlung);
        }

        private void accordionControlElementNotizen_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(PersonPages.PersNotiz, accordionControlElementNotizen);
        }

        #endregion
        #region Stelle Header

        private void accordionControlElementStelelnInfo_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(PersonPages.StelleInfo, accordionControlElementStelelnInfo);
        }

        private void accordionControlElementSalär_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(PersonPages.StelleSalär, accordionControlElementSalär);
        }

        private void accordionControlElementStelleResFelder_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(PersonPages.StelleResFelder, accordionControlElementStelleResFelder);
        }

        private void accordionControlElementStelleLC_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(PersonPages.StelleLohncodes, accordionControlElementStelleLC);
        }

        private void accordionControlElementRW_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(PersonPages.StelleRWVerteilung, accordionControlElementRW);
        }

        private void accordionControlElementStelleNotizen_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(PersonPages.StelleNotizen, accordionControlElementStelleNotizen);
        }

        private void accordionControlElementLohnausweis_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(PersonPages.StelleLohnausweis, accordionControlElementLohnausweis);
        }

        private void accordionControlElementStat_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(PersonPages.StelleStatistik, accordionControlElementStat);
        }

        #endregion

        private void accordionControlElementQstÜbersicht_Click(object sender, EventArgs e)
        {
            CheckDirtyAndSwitchPage(PersonPages.PersQSTÜbersicht, accordionControlElementQstÜbersicht);

        }

        #region status bar

        /// <summary>
        /// Starts from the ready tooltip. Bereit hides the status item. Both processed states show
        /// it with the same caption and differ only in their tooltip. Any other status leaves the
        /// visibility and caption as they were. The icon is Completed only for Bereit and Lock for
        /// every other status.
        /// </summary>
        private void UpdateStatusBar()
        {
            var tip = Resources.XtraFormPersonal_Bereitfrnderungen;
            switch (_status)
            {
                case BarStatus.Bereit:
                    barButtonItemBereit.Visibility = BarItemVisibility.Never;
                    barButtonItemBereit.Caption = Resources.XtraFormPersonal_Bereit;
                    break;
                case BarStatus.LohnlaufVerarbeitet:
                    barButtonItemBereit.Visibility = BarItemVisibility.Always;
                    barButtonItemBereit.Caption = Resources.XtraFormStelle_StatusBar_Hat_Berechnung;
                    tip = Resources.XtraFormStelle_StatusBar_Hat_Berechnung__keine_Änderungen_zulässig;
                    break;
                case BarStatus.NachfolgenderLohnlaufVerarbeitet:
                    barButtonItemBereit.Visibility = BarItemVisibility.Always;
                    barButtonItemBereit.Caption = Resources.XtraFormStelle_StatusBar_Hat_Berechnung;
                    tip = Resources.XtraFormStelle_StatusBar_Hat_nachfolgende_Berechnung__keine_Änderungen_zulässig;
                    break;
            }

            barButtonItemBereit.ImageOptions.SvgImage = _status == BarStatus.Bereit ? Resources.Completed : Resources.Lock;
            barButtonItemBereit.SuperTip = TooltipBuilder.GetSuperToolTip(Resources.XtraFormPersonal_Status, tip, 200);
            barButtonItemBereit.Refresh();
        }

        #endregion

        /// <summary>
        /// A missing DebugModeOn parameter leaves debug mode off. Both the person group and the
        /// employment group need view rights on Personalien, while the salary page additionally
        /// needs the Salär_Administration__Person_ permission.
        /// </summary>
        private void ApplyAccessRights()
        {
            if (FormUtils.MainForm.AppContext.Parameters.TryGetValue(nameof(InputParameters.DebugModeOn), out object debugMode))
            {
                _isDebugMode = Convert.ToBoolean(debugMode);
            }

            accordionControlElementMitarbeiter.Visible = SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.Personalien);
            accordionControlElementStelle.Visible = SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.Personalien);
            accordionControlElementSalär.Visible = SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.Salär_Administration__Person_);
        }

        /// <summary>
        /// The guard on _currentControl makes this run only on the first Shown. It opens
        /// DefaultPage and selects the accordion element that matches it.
        /// </summary>
        private void MainPersonalForm_Shown(object sender, EventArgs e)
        {
            //Alles nur beim Öffnen der Form (nicht "Activated") - wichtig für MDI!

            if(_currentControl is not null)
                return; // already done

            var pageControl = _personalPageProvider.OpenPage(DefaultPage);

            switch (DefaultPage)
            {
                case PersonPages.PersPersonal:
                    ActivateControl(pageControl, accordionControlElementPersonalien);
                    break;
                case PersonPages.PersQST:
                    ActivateControl(pageControl, accordionControlElementQST);
                    break;
                case PersonPages.PersQSTÜbersicht:
                    ActivateControl(pageControl, accordionControlElementQstÜbersicht);
                    break;
                case PersonPages.PersAusbildung:
                    ActivateControl(pageControl, accordionControlElementAusbildung);
                    break;
                case PersonPages.PersPersonalLC:
                    ActivateControl(pageControl, accordionControlElementLC);
                    break;
                case PersonPages.PersFamilie:
                    ActivateControl(pageControl, accordionControlElementPartner);
                    break;
                case PersonPages.PersKinder:
                    ActivateControl(pageControl, accordionControlElementKinder);
                    break;
                case PersonPages.PersAuszahlung:
                    ActivateControl(pageControl, accordionControlElementAuszahlung);
                    break;
                case PersonPages.PersNotiz:
                    ActivateControl(pageControl, accordionControlElementNotizen);
                    break;
                case PersonPages.PersResFelder:
                    ActivateControl(pageControl, accordionControlElementResFelder);
                    break;
                case PersonPages.PersDokumente:
                    ActivateControl(pageControl, accordionControlElementDokumenten);
                    break;
                case PersonPages.StelleInfo:
                    ActivateControl(pageControl, accordionControlElementStelelnInfo);
                    break;
                case PersonPages.StelleSalär:
                    ActivateControl(pageControl, accordionControlElementSalär);
                    break;
                case PersonPages.StelleResFelder:
                    ActivateControl(pageControl, accordionControlElementStelleResFelder);
                    break;
                case PersonPages.StelleLohncodes:
                    ActivateControl(pageControl, accordionControlElementStelleLC);
                    break;
                case PersonPages.StelleRWVerteilung:
                    ActivateControl(pageControl, accordionControlElementRW);
                    break;
                case PersonPages.StelleNotizen:
                    ActivateControl(pageControl, accordionControlElementStelleNotizen);
                    break;
                case PersonPages.StelleLohnausweis:
                    ActivateControl(pageControl, accordionControlElementLohnausweis);
                    break;
                case PersonPages.StelleStatistik:
                    ActivateControl(pageControl, accordionControlElementStat);
                    break;
                case PersonPages.StelleHistory:
                    ActivateControl(pageControl, accordionControlElementHistorie);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// The values match the Tag strings "0" and "1" that InitializeComponent gives the add and
        /// delete context buttons.
        /// </summary>
        enum ContextButtonDefs { AddStelle = 0, DeleteStelle = 1 }

        /// <summary>
        /// The Tag string is converted to an int, so "0" adds an employment and "1" deletes one,
        /// and any other tag throws. The current employment is reloaded and shown after either
        /// action, even when the user cancelled or was refused.
        /// </summary>
        private void accordionControl_ContextButtonClick(object sender, ContextItemClickEventArgs e)
        {
            switch (Convert.ToInt32(e.Item.Tag))
            {
                case (int)ContextButtonDefs.AddStelle:
                    DoAddStelle();
                    break;
                case (int)ContextButtonDefs.DeleteStelle:
                    DoDeleteStelle();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            var akt = _mitarbeiterStelleDao.GetAktuelleStelleModel(Model.Person.Key_mitarbeiter);
            Model.Stelle = akt;

            LoadData();
        }

        /// <summary>
        /// Adding is refused with an error while the employee still has open exits. Otherwise the
        /// modal NewEmploymentForm runs for this employee, and its result is not inspected here
        /// because the caller reloads afterwards.
        /// </summary>
        private void DoAddStelle()
        {
            if (MitarbeiterStelle.HatOffeneAustritte(Model.Person.Key_mitarbeiter))
            {
                XtraMessageBox.Show(Resources.Offene_Austritt, "Info", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var neueStelleForm = new NewEmploymentForm();
            neueStelleForm.PersKey = Model.Person.Key_mitarbeiter;
            neueStelleForm.ShowDialog();
        }

        /// <summary>
        /// Confirmation comes first, then two refusals: if year data exists for this employment, or
        /// if the employee has at most one employment. For example, a count of 1 is refused and a
        /// count of 2 deletes. The deleted employment is always Model.Stelle, the one currently
        /// loaded.
        /// </summary>
        private void DoDeleteStelle()
        {
            var input = XtraMessageBox.Show(Resources.XtraFormStelle_MainForm_StelleDeleteClicked_Sind_Sie_sicher__Es_werden_alle_Jahres__Fibu__und_Zahlungsdaten_gelöscht__, Resources.General_Löschen, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (input != DialogResult.Yes)
                return;

            if (Jahr.HatStelleJahresDaten(Model.Stelle.Key_MaStelle))
            {
                XtraMessageBox.Show(Resources.XtraFormStelle_EsexistierenberechneteJahresdatenStellekannnichtgelschtwerden, Resources.General_Löschen, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (MitarbeiterStelle.GetAlleStellen(Model.Person.Key_mitarbeiter).Count <= 1)
            {
                XtraMessageBox.Show(Resources.MainPersonalForm_DoDeleteStelle_Die_aktuelle_Stelle_darf_nicht_gelöscht_werden__da_mindestens_eine_Stelle_vorhanden_sein_muss, Resources.General_Löschen, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            _mitarbeiterStelleDao.Delete(Model.Stelle.Key_MaStelle);
        }

        /// <summary>
        /// Releases all pages the provider created for this window.
        /// </summary>
        private void MainPersonalForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            _personalPageProvider.CloseAll();
        }

        /// <summary>
        /// Does nothing without a current session. A clean page is reloaded so it reflects changes
        /// made in other windows, while a dirty page keeps its unsaved edits. Focus is cleared
        /// before reloading.
        /// </summary>
        private void MainPersonalForm_Activated(object sender, EventArgs e)
        {
            if (SessionManager.Current is null) return;
            RefreshStatusBar();

            if (_currentControl is not null && !_currentControl.IsDirty)
            {
                _currentControl.ClearFocus();
                _currentControl.LoadData(Model);
                pageTitleControl1.UpdateContent();
            }
        }

        /// <summary>
        /// A null selection or one without an employment key is ignored. If CheckDirty returns
        /// false, the user cancelled and the previous person stays loaded. The new model combines
        /// the person, the selected employment and the QST code history current for the active
        /// payroll run. The Activated handler is then called directly to refresh the status and
        /// reload the page.
        /// </summary>
        public void SelectionChanged(PersBrowserStruct p)
        {
            if (p is not null && p.FK_Stelle_Key.HasValue)
            {
                if (!CheckDirty()) return;

                Model = new PersonStelleModel
                {
                    Person = Mitarbeiter.Data(p.key_mitarbeiter),
                    Stelle = MitarbeiterStelle.DataStruct(p.FK_Stelle_Key.Value),
                    QstCodeHistory = _mitarbQstCodeHistDao.GetCurrent(p.key_mitarbeiter,Lohnlauf.AktuellerKey)
                };

                Text = $"{p.PersNr.SecureTrim()} {p.Name.SecureTrim()}, {p.Vorname.SecureTrim()}";
                MainPersonalForm_Activated(null, null);
            }
        }

        /// <summary>
        /// Only in debug mode and only while the status is not Bereit does this re-enable the
        /// active page's controls and show the unlocked caption and icon. _status and ReadOnly stay
        /// unchanged, so the next UpdateStatusBar call restores the locked caption and icon.
        /// </summary>
        private void barButtonItemBereit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_status != BarStatus.Bereit && _isDebugMode)
            {
                _currentControl.EnableControls();
                barButtonItemBereit.Caption = Resources.MainPersonalForm_barButtonItemBereit_ItemClick_Schreibschutz_temporär_aufgehoben;
                barButtonItemBereit.ImageOptions.SvgImage = Resources.Unlock;
                barButtonItemBereit.Refresh();
            }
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
        /// Builds the accordion with a person group and an employment group. The two context
        /// buttons on the employment group carry Tag "0" and "1" for
        /// accordionControl_ContextButtonClick. The bottom status bar bar3 holds
        /// barButtonItemBereit. The Activated, FormClosed and Shown handlers used above are also
        /// wired here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPersonalForm));
            var accordionContextButton1 = new AccordionContextButton();
            var accordionContextButton2 = new AccordionContextButton();
            accordionControl = new AccordionControl();
            accordionControlElementMitarbeiter = new AccordionControlElement();
            accordionControlElementPersonalien = new AccordionControlElement();
            accordionControlElementLC = new AccordionControlElement();
            accordionControlElementPartner = new AccordionControlElement();
            accordionControlElementKinder = new AccordionControlElement();
            accordionControlElementAuszahlung = new AccordionControlElement();
            accordionControlElementQST = new AccordionControlElement();
            accordionControlElementAusbildung = new AccordionControlElement();
            accordionControlElementNotizen = new AccordionControlElement();
            accordionControlElementResFelder = new AccordionControlElement();
            accordionControlElementDokumenten = new AccordionControlElement();
            accordionControlElementQstÜbersicht = new AccordionControlElement();
            accordionControlElementStelle = new AccordionControlElement();
            accordionControlElementStelelnInfo = new AccordionControlElement();
            accordionControlElementSalär = new AccordionControlElement();
            accordionControlElementStelleLC = new AccordionControlElement();
            accordionControlElementRW = new AccordionControlElement();
            accordionControlElementLohnausweis = new AccordionControlElement();
            accordionControlElementStat = new AccordionControlElement();
            accordionControlElementStelleNotizen = new AccordionControlElement();
            accordionControlElementStelleResFelder = new AccordionControlElement();
            accordionControlElementHistorie = new AccordionControlElement();
            fluentDesignFormControl1 = new FluentDesignFormControl();
            barManager1 = new BarManager(components);
            bar3 = new Bar();
            barButtonItemBereit = new BarButtonItem();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            ContentContainer = new FluentDesignFormContainer();
            fluentDesignFormContainer1 = new FluentDesignFormContainer();
            pageTitleControl1 = new PageTitleControl();
            panelControl1 = new PanelControl();
            ((System.ComponentModel.ISupportInitialize)accordionControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)fluentDesignFormControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            fluentDesignFormContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            SuspendLayout();
            // 
            // accordionControl
            // 
            resources.ApplyResources(accordionControl, "accordionControl");
            accordionControl.AllowItemSelection = true;
            accordionControl.Appearance.Group.Default.Font = (System.Drawing.Font)resources.GetObject("accordionControl.Appearance.Group.Default.Font");
            accordionControl.Appearance.Group.Default.Options.UseFont = true;
            accordionControl.Appearance.Group.Disabled.Font = (System.Drawing.Font)resources.GetObject("accordionControl.Appearance.Group.Disabled.Font");
            accordionControl.Appearance.Group.Disabled.Options.UseFont = true;
            accordionControl.Appearance.Group.Hovered.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            accordionControl.Appearance.Group.Hovered.Font = (System.Drawing.Font)resources.GetObject("accordionControl.Appearance.Group.Hovered.Font");
            accordionControl.Appearance.Group.Hovered.Options.UseBackColor = true;
            accordionControl.Appearance.Group.Hovered.Options.UseFont = true;
            accordionControl.Appearance.Group.Normal.Font = (System.Drawing.Font)resources.GetObject("accordionControl.Appearance.Group.Normal.Font");
            accordionControl.Appearance.Group.Normal.Options.UseFont = true;
            accordionControl.Appearance.Group.Pressed.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            accordionControl.Appearance.Group.Pressed.Font = (System.Drawing.Font)resources.GetObject("accordionControl.Appearance.Group.Pressed.Font");
            accordionControl.Appearance.Group.Pressed.Options.UseBackColor = true;
            accordionControl.Appearance.Group.Pressed.Options.UseFont = true;
            accordionControl.Appearance.Item.Pressed.BackColor2 = (System.Drawing.Color)resources.GetObject("accordionControl.Appearance.Item.Pressed.BackColor2");
            accordionControl.Elements.AddRange(new AccordionControlElement[] {
                accordionControlElementMitarbeiter,
                accordionControlElementStelle});
            accordionControl.Name = "accordionControl";
            accordionControl.ScrollBarMode = ScrollBarMode.Hidden;
            accordionControl.ContextButtonClick += new ContextItemClickEventHandler(accordionControl_ContextButtonClick);
            // 
            // accordionControlElementMitarbeiter
            // 
            resources.ApplyResources(accordionControlElementMitarbeiter, "accordionControlElementMitarbeiter");
            accordionControlElementMitarbeiter.Elements.AddRange(new AccordionControlElement[] {
                accordionControlElementPersonalien,
                accordionControlElementLC,
                accordionControlElementPartner,
                accordionControlElementKinder,
                accordionControlElementAuszahlung,
                accordionControlElementQST,
                accordionControlElementAusbildung,
                accordionControlElementNotizen,
                accordionControlElementResFelder,
                accordionControlElementDokumenten,
                accordionControlElementQstÜbersicht});
            accordionControlElementMitarbeiter.Expanded = true;
            accordionControlElementMitarbeiter.Height = 50;
            accordionControlElementMitarbeiter.ImageOptions.ImageKey = resources.GetString("accordionControlElementMitarbeiter.ImageOptions.ImageKey");
            accordionControlElementMitarbeiter.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            accordionControlElementMitarbeiter.Name = "accordionControlElementMitarbeiter";
            // 
            // accordionControlElementPersonalien
            // 
            resources.ApplyResources(accordionControlElementPersonalien, "accordionControlElementPersonalien");
            accordionControlElementPersonalien.Name = "accordionControlElementPersonalien";
            accordionControlElementPersonalien.Style = ElementStyle.Item;
            accordionControlElementPersonalien.Click += new EventHandler(accordionControlElementPersonalien_Click);
            // 
            // accordionControlElementLC
            // 
            resources.ApplyResources(accordionControlElementLC, "accordionControlElementLC");
            accordionControlElementLC.Name = "accordionControlElementLC";
            accordionControlElementLC.Style = ElementStyle.Item;
            accordionControlElementLC.Click += new EventHandler(accordionControlElementLC_Click);
            // 
            // accordionControlElementPartner
            // 
            resources.ApplyResources(accordionControlElementPartner, "accordionControlElementPartner");
            accordionControlElementPartner.Name = "accordionControlElementPartner";
            accordionControlElementPartner.Style = ElementStyle.Item;
            accordionControlElementPartner.Click += new EventHandler(accordionControlElementPartner_Click);
            // 
            // accordionControlElementKinder
            // 
            resources.ApplyResources(accordionControlElementKinder, "accordionControlElementKinder");
            accordionControlElementKinder.Name = "accordionControlElementKinder";
            accordionControlElementKinder.Style = ElementStyle.Item;
            accordionControlElementKinder.Click += new EventHandler(accordionControlElementKinder_Click);
            // 
            // accordionControlElementAuszahlung
            // 
            resources.ApplyResources(accordionControlElementAuszahlung, "accordionControlElementAuszahlung");
            accordionControlElementAuszahlung.Name = "accordionControlElementAuszahlung";
            accordionControlElementAuszahlung.Style = ElementStyle.Item;
            accordionControlElementAuszahlung.Click += new EventHandler(accordionControlElementAuszahlung_Click);
            // 
            // accordionControlElementQST
            // 
            resources.ApplyResources(accordionControlElementQST, "accordionControlElementQST");
            accordionControlElementQST.Name = "accordionControlElementQST";
            accordionControlElementQST.Style = ElementStyle.Item;
            accordionControlElementQST.Click += new EventHandler(accordionControlElementQST_Click);
            // 
            // accordionControlElementAusbildung
            // 
            resources.ApplyResources(accordionControlElementAusbildung, "accordionControlElementAusbildung");
            accordionControlElementAusbildung.Name = "accordionControlElementAusbildung";
            accordionControlElementAusbildung.Style = ElementStyle.Item;
            accordionControlElementAusbildung.Click += new EventHandler(accordionControlElementAusbildung_Click);
            // 
            // accordionControlElementNotizen
            // 
            resources.ApplyResources(accordionControlElementNotizen, "accordionControlElementNotizen");
            accordionControlElementNotizen.Name = "accordionControlElementNotizen";
            accordionControlElementNotizen.Style = ElementStyle.Item;
            accordionControlElementNotizen.Click += new EventHandler(accordionControlElementNotizen_Click);
            // 
            // accordionControlElementResFelder
            // 
            resources.ApplyResources(accordionControlElementResFelder, "accordionControlElementResFelder");
            accordionControlElementResFelder.Name = "accordionControlElementResFelder";
            accordionControlElementResFelder.Style = ElementStyle.Item;
            accordionControlElementResFelder.Click += new EventHandler(accordionControlElementResFelder_Click);
            // 
            // accordionControlElementDokumenten
            // 
            resources.ApplyResources(accordionControlElementDokumenten, "accordionControlElementDokumenten");
            accordionControlElementDokumenten.Name = "accordionControlElementDokumenten";
            accordionControlElementDokumenten.Style = ElementStyle.Item;
            accordionControlElementDokumenten.Click += new EventHandler(accordionControlElementDokumenten_Click);
            // 
            // accordionControlElementQstÜbersicht
            // 
            resources.ApplyResources(accordionControlElementQstÜbersicht, "accordionControlElementQstÜbersicht");
            accordionControlElementQstÜbersicht.Name = "accordionControlElementQstÜbersicht";
            accordionControlElementQstÜbersicht.Style = ElementStyle.Item;
            accordionControlElementQstÜbersicht.Click += new EventHandler(accordionControlElementQstÜbersicht_Click);
            // 
            // accordionControlElementStelle
            // 
            resources.ApplyResources(accordionControlElementStelle, "accordionControlElementStelle");
            accordionContextButton1.AlignmentOptions.Panel = ContextItemPanel.Center;
            accordionContextButton1.AlignmentOptions.Position = ContextItemPosition.Far;
            resources.ApplyResources(accordionContextButton1, "accordionContextButton1");
            accordionContextButton1.Id = new Guid("f8b2cf91-9910-4e0c-9b11-8af60e1c1850");
            accordionContextButton1.ImageOptionsCollection.ItemNormal.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage");
            accordionContextButton1.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(20, 20);
            accordionContextButton1.Name = "accordionContextButtonAddStelle";
            accordionContextButton1.Tag = "0";
            accordionContextButton1.Visibility = ContextItemVisibility.Visible;
            accordionContextButton2.AlignmentOptions.Panel = ContextItemPanel.Center;
            accordionContextButton2.AlignmentOptions.Position = ContextItemPosition.Far;
            resources.ApplyResources(accordionContextButton2, "accordionContextButton2");
            accordionContextButton2.Id = new Guid("e3621025-e836-43e1-b73f-36f229a95247");
            accordionContextButton2.ImageOptionsCollection.ItemNormal.SvgImage = (SvgImage)resources.GetObject("resource.SvgImage1");
            accordionContextButton2.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(20, 20);
            accordionContextButton2.Name = "accordionContextButtonDelStelle";
            accordionContextButton2.Tag = "1";
            accordionContextButton2.Visibility = ContextItemVisibility.Visible;
            accordionControlElementStelle.ContextButtons.Add(accordionContextButton1);
            accordionControlElementStelle.ContextButtons.Add(accordionContextButton2);
            accordionControlElementStelle.Elements.AddRange(new AccordionControlElement[] {
                accordionControlElementStelelnInfo,
                accordionControlElementSalär,
                accordionControlElementStelleLC,
                accordionControlElementRW,
                accordionControlElementLohnausweis,
                accordionControlElementStat,
                accordionControlElementStelleNotizen,
                accordionControlElementStelleResFelder,
                accordionControlElementHistorie});
            accordionControlElementStelle.Expanded = true;
            accordionControlElementStelle.Height = 50;
            accordionControlElementStelle.ImageOptions.ImageKey = resources.GetString("accordionControlElementStelle.ImageOptions.ImageKey");
            accordionControlElementStelle.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            accordionControlElementStelle.Name = "accordionControlElementStelle";
            // 
            // accordionControlElementStelelnInfo
            // 
            resources.ApplyResources(accordionControlElementStelelnInfo, "accordionControlElementStelelnInfo");
            accordionControlElementStelelnInfo.Name = "accordionControlElementStelelnInfo";
            accordionControlElementStelelnInfo.Style = ElementStyle.Item;
            accordionControlElementStelelnInfo.Click += new EventHandler(accordionControlElementStelelnInfo_Click);
            // 
            // accordionControlElementSalär
            // 
            resources.ApplyResources(accordionControlElementSalär, "accordionControlElementSalär");
            accordionControlElementSalär.Name = "accordionControlElementSalär";
            accordionControlElementSalär.Style = ElementStyle.Item;
            accordionControlElementSalär.Click += new EventHandler(accordionControlElementSalär_Click);
            // 
            // accordionControlElementStelleLC
            // 
            resources.ApplyResources(accordionControlElementStelleLC, "accordionControlElementStelleLC");
            accordionControlElementStelleLC.Name = "accordionControlElementStelleLC";
            accordionControlElementStelleLC.Style = ElementStyle.Item;
            accordionControlElementStelleLC.Click += new EventHandler(accordionControlElementStelleLC_Click);
            // 
            // accordionControlElementRW
            // 
            resources.ApplyResources(accordionControlElementRW, "accordionControlElementRW");
            accordionControlElementRW.Name = "accordionControlElementRW";
            accordionControlElementRW.Style = ElementStyle.Item;
            accordionControlElementRW.Click += new EventHandler(accordionControlElementRW_Click);
            // 
            // accordionControlElementLohnausweis
            // 
            resources.ApplyResources(accordionControlElementLohnausweis, "accordionControlElementLohnausweis");
            accordionControlElementLohnausweis.Name = "accordionControlElementLohnausweis";
            accordionControlElementLohnausweis.Style = ElementStyle.Item;
            accordionControlElementLohnausweis.Click += new EventHandler(accordionControlElementLohnausweis_Click);
            // 
            // accordionControlElementStat
            // 
            resources.ApplyResources(accordionControlElementStat, "accordionControlElementStat");
            accordionControlElementStat.Name = "accordionControlElementStat";
            accordionControlElementStat.Style = ElementStyle.Item;
            accordionControlElementStat.Click += new EventHandler(accordionControlElementStat_Click);
            // 
            // accordionControlElementStelleNotizen
            // 
            resources.ApplyResources(accordionControlElementStelleNotizen, "accordionControlElementStelleNotizen");
            accordionControlElementStelleNotizen.Name = "accordionControlElementStelleNotizen";
            accordionControlElementStelleNotizen.Style = ElementStyle.Item;
            accordionControlElementStelleNotizen.Click += new EventHandler(accordionControlElementStelleNotizen_Click);
            // 
            // accordionControlElementStelleResFelder
            // 
            resources.ApplyResources(accordionControlElementStelleResFelder, "accordionControlElementStelleResFelder");
            accordionControlElementStelleResFelder.Name = "accordionControlElementStelleResFelder";
            accordionControlElementStelleResFelder.Style = ElementStyle.Item;
            accordionControlElementStelleResFelder.Click += new EventHandler(accordionControlElementStelleResFelder_Click);
            // 
            // accordionControlElementHistorie
            // 
            resources.ApplyResources(accordionControlElementHistorie, "accordionControlElementHistorie");
            accordionControlElementHistorie.Name = "accordionControlElementHistorie";
            accordionControlElementHistorie.Style = ElementStyle.Item;
            accordionControlElementHistorie.Click += new EventHandler(accordionControlElementHistorie_Click);
            // 
            // fluentDesignFormControl1
            // 
            resources.ApplyResources(fluentDesignFormControl1, "fluentDesignFormControl1");
            fluentDesignFormControl1.FluentDesignForm = this;
            fluentDesignFormControl1.Name = "fluentDesignFormControl1";
            fluentDesignFormControl1.TabStop = false;
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new Bar[] {
                bar3});
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new BarItem[] {
                barButtonItemBereit});
            barManager1.MaxItemId = 9;
            barManager1.StatusBar = bar3;
            // 
            // bar3
            // 
            resources.ApplyResources(bar3, "bar3");
            bar3.BarName = "Status bar";
            bar3.CanDockStyle = BarCanDockStyle.Bottom;
            bar3.DockCol = 0;
            bar3.DockRow = 0;
            bar3.DockStyle = BarDockStyle.Bottom;
            bar3.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItemBereit, BarItemPaintStyle.CaptionGlyph)});
            bar3.OptionsBar.AllowQuickCustomization = false;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.UseWholeRow = true;
            // 
            // barButtonItemBereit
            // 
            resources.ApplyResources(barButtonItemBereit, "barButtonItemBereit");
            barButtonItemBereit.Id = 6;
            barButtonItemBereit.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemBereit.ImageOptions.ImageIndex");
            barButtonItemBereit.ImageOptions.ImageKey = resources.GetString("barButtonItemBereit.ImageOptions.ImageKey");
            barButtonItemBereit.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemBereit.ImageOptions.LargeImageIndex");
            barButtonItemBereit.ImageOptions.LargeImageKey = resources.GetString("barButtonItemBereit.ImageOptions.LargeImageKey");
            barButtonItemBereit.ImageOptions.SvgImage = (SvgImage)resources.GetObject("barButtonItemBereit.ImageOptions.SvgImage");
            barButtonItemBereit.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            barButtonItemBereit.Name = "barButtonItemBereit";
            barButtonItemBereit.ItemClick += new ItemClickEventHandler(barButtonItemBereit_ItemClick);
            // 
            // barDockControlTop
            // 
            resources.ApplyResources(barDockControlTop, "barDockControlTop");
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Manager = barManager1;
            // 
            // barDockControlBottom
            // 
            resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Manager = barManager1;
            // 
            // barDockControlLeft
            // 
            resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Manager = barManager1;
            // 
            // barDockControlRight
            // 
            resources.ApplyResources(barDockControlRight, "barDockControlRight");
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Manager = barManager1;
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
            resources.ApplyResources(fluentDesignFormContainer1, "fluentDesignFormContainer1");
            fluentDesignFormContainer1.Controls.Add(pageTitleControl1);
            fluentDesignFormContainer1.Controls.Add(panelControl1);
            fluentDesignFormContainer1.Name = "fluentDesignFormContainer1";
            // 
            // pageTitleControl1
            // 
            resources.ApplyResources(pageTitleControl1, "pageTitleControl1");
            pageTitleControl1.Appearance.Font = (System.Drawing.Font)resources.GetObject("pageTitleControl1.Appearance.Font");
            pageTitleControl1.Appearance.Options.UseFont = true;
            pageTitleControl1.Name = "pageTitleControl1";
            // 
            // panelControl1
            // 
            resources.ApplyResources(panelControl1, "panelControl1");
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(accordionControl);
            panelControl1.Controls.Add(ContentContainer);
            panelControl1.Name = "panelControl1";
            // 
            // MainPersonalForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            ControlContainer = fluentDesignFormContainer1;
            Controls.Add(fluentDesignFormContainer1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Controls.Add(fluentDesignFormControl1);
            FluentDesignFormControl = fluentDesignFormControl1;
            IconOptions.SvgImage = (SvgImage)resources.GetObject("MainPersonalForm.IconOptions.SvgImage");
            Name = "MainPersonalForm";
            NavigationControl = accordionControl;
            Activated += new EventHandler(MainPersonalForm_Activated);
            FormClosed += new FormClosedEventHandler(MainPersonalForm_FormClosed);
            Shown += new EventHandler(MainPersonalForm_Shown);
            ((System.ComponentModel.ISupportInitialize)accordionControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)fluentDesignFormControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            fluentDesignFormContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
