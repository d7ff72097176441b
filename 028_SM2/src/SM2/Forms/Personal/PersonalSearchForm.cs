/*
 * Shows the searchable employee list in the main window's page system and opens an employee for
 * editing. The constructor gives the grid, buttons and search box to a GridWithActionsController.
 * The controller loads rows through LoadPersonenData, then renames the salary columns, and sends
 * edit, add and delete to DoEdit, DoAdd and DoDelete. DoEdit loads the employee, their job record
 * and current tax code inside a UIAction, then opens a MainPersonalForm. A form opened in the
 * same-tab mode is kept in _linkedForm, and later focus changes in the grid are pushed into it.
 * The grid reloads on page activation, when the active filter is toggled and after an add.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.API.i18n;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using PayrollAdminBIZ.API.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Model.Mappers;
using SM2.Forms.Main;
using SM2.Properties;
using Payroll.Model;

namespace SM2.Forms.Personal
{
    internal partial class PersonalSearchForm : XtraForm, IMdiFormItem, ILayoutRestoreable
    {
        /// <summary>
        /// Resolved from the Bootstrapper when the form is created, before the constructor body
        /// runs. Mitarbeiter is used here as an instance for SearchList and Delete, and as a static
        /// Data call in DoEdit.
        /// </summary>
        private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
        private readonly MitarbeiterStelle _mitarbeiterStelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();
        private readonly MitarbQstCodeHistDao _mitarbQstCodeHistDao = Bootstrapper.GetInstance<MitarbQstCodeHistDao>();
        private readonly Jahr _jahrDao = Bootstrapper.GetInstance<Jahr>();
        private readonly Feldbez _feldBezDao = Bootstrapper.GetInstance<Feldbez>();

        /// <summary>
        /// Set only by the same-tab branch of DoEdit and never cleared, so it refers to the last
        /// form opened that way.
        /// </summary>
        private MainPersonalForm _linkedForm;
        private readonly GridWithActionsController<PersBrowserStruct> _gridController;

        public PersonalSearchForm()
        {
            // The controller below needs the designer controls, so they are created first.
            InitializeComponent();
            _gridController = (GridWithActionsController<PersBrowserStruct>)new GridWithActionsController<PersBrowserStruct>(gridControlPersonal, SessionManager.Current.LoggedInUser.User.Login)
                .EditAction(barButtonItemEdit, DoEdit)
                .InsertAction(barButtonItemAdd, DoAdd)
                .DeleteAction(barButtonItemDelete, DoDelete)
                .RefreshButton(simpleButtonRefresh)
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .RowCountControl(gridRowCountControl1)
                .SearchControl(searchControl)
                .CustomColumnDisplayText((PersBrowserStruct p, CustomColumnDisplayTextEventArgs e) =>
                {
                    // Convert.ToInt32 turns a null value into 0. Null, zero and negative values
                    // therefore keep the default text, while a value of 2 is shown as the
                    // description of (Zivilstand)2.
                    if (e.Column == colZivilstand && Convert.ToInt32(e.Value) > 0)
                    {
                        e.DisplayText = ((Zivilstand)e.Value).GetDescription();
                    }
                })
                .FocusedRowChangedAction((i, p) =>
                {
                    barButtonItemEdit.Enabled = true;
                    // Asks the year data whether calculations exist for this employee on every
                    // focus change; delete is enabled only when none do.
                    barButtonItemDelete.Enabled = !_jahrDao.HatBerechnungen(p.key_mitarbeiter);

                    // Selection is forwarded only while a linked form exists and is visible.
                    if (_linkedForm != null && _linkedForm.Visible)
                    {
                        _linkedForm.SelectionChanged(p);
                    }
                })
                .CustomDrawCellFunction((p, e) =>
                {
                    // Only the focused row, and only while it is also selected, gets the highlight
                    // color.
                    if (e.RowHandle == gridViewPersonal.FocusedRowHandle && gridViewPersonal.IsRowSelected(e.RowHandle))
                    {
                        e.Appearance.BackColor = UIHelper.GetHighlightColor();
                    }
                })
                .UseI18nViewDecorator(x => x
                    .UseI18nBezeichnung()
                    .UseI18nAbteilung()
                    .UseI18nLohnstatus()
                    .UseCustom("EinstufungDE", "EinstufungFR", "EinstufungIT", "EinstufungEN", "Einstufung", "Position hiérarchique", "Classificazione", "Classification")
                    .UseCustom("KstDE", "KstFR", "KstIT", "KstEN", "Kostenstelle", "CDA", "Centro di costo", "Cost centre")
                    .UseCustom("QstAbzugDE", "QstAbzugFR", "QstAbzugIT", "QstAbzugEN", "QST Abzug", "Déduction I.S.", "Deduzione tassa alla sorgente", "Deduction tax at source")
                    .UseCustom("AufenthaltsbewilligungDE", "AufenthaltsbewilligungFR", "AufenthaltsbewilligungIT", "AufenthaltsbewilligungEN", "Aufenthaltsbewilligung", "Permis de séjour", "Permesso di soggiorno", "Residence permit")
                    .UseCustom("CountryDE", "CountryFR", "CountryIT", "CountryEN", "Land", "Pays", "Nazione", "Country")
                    .UseCustom("FunktionDE", "FunktionFR", "FunktionIT", "FunktionEN", "Funktion", "Fonction", "Funzione", "Function")
                )
                .DataSourceAction(LoadPersonenData)
                .AfterLoadingDataAction(UpdateCustomSalaryLabels)
                .Initialize(false);

            // Add and delete follow the Personalien view permission; edit stays visible for every
            // user.
            barButtonItemDelete.Visibility = SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.Personalien) ? BarItemVisibility.Always : BarItemVisibility.Never;
            barButtonItemAdd.Visibility = SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.Personalien) ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// Updates the column captions of the salary field columns with the labels configured in the Feldbez table.
        /// </summary>
        private void UpdateCustomSalaryLabels()
        {
            // Keys are grid field names and values are label data. I18nUtils.GetBezeichnung picks
            // the text for the current language.
            var salaryMappings = _feldBezDao.GetSalaryLabelMappings();
            foreach (var kvp in salaryMappings)
            {
                var fieldName = kvp.Key;
                var labelInfo = kvp.Value;
                var customLabel = I18nUtils.GetBezeichnung(labelInfo);

                // Mappings with no matching column are skipped. For example, a label for
                // SalaerFeld2 has no effect, because the grid only has salary fields 1, 4, 5,
                // 11–20, 39 and 40.
                var column = gridViewPersonal.Columns.ColumnByFieldName(fieldName);
                if (column != null)
                {
                    column.Caption = customLabel;
                }
            }
        }

        public void RestoreDefault()
        {
            _gridController.RestoreView();
        }

        public XtraForm Form => this;

        public bool IsDirty { get; set; }

        public bool ReadOnly { get; set; }

        public MainFormPageController.MDIPages MDIType => MainFormPageController.MDIPages.PersonalSearchForm;

        public FluentDesignFormControl FluentFormControl => null;

        /// <summary>
        /// Sets the page title and reloads the list on each activation, so changes made in other
        /// pages show up when returning here.
        /// </summary>
        public void OnActivated(ClientAppCtx context)
        {
            pageTitleControl1.Title(Text).ContextTitle(Resources.Navigation_Stammdaten).Image(IconOptions.SvgImage).Decorate();
            _gridController.Refresh();
        }

        /// <summary>
        /// The callback is not stored, so this form never reports dirty state through it.
        /// </summary>
        public IMdiFormItem NotifyDirtAction(Action<bool> action)
        {
            return this;
        }

        public object CurrentControl => null;
        public MdiFormItemValidationType MdiFormItemValidationType { get; set; }
        public string MdiId { get; set; }

        private List<PersBrowserStruct> LoadPersonenData()
        {
            // The active-only flag comes straight from the check box; the result is copied into a
            // new list for the controller.
            return new List<PersBrowserStruct>(_mitarbeiterDao.SearchList(checkEditAktive.Checked));
        }

        /// <summary>
        /// Shows dialog to add a new person
        /// </summary>
        /// <returns>The created Person</returns>
        private PersBrowserStruct DoAdd()
        {
            var dlg = new NewEmployeeForm();
            dlg.ShowDialog();
            // A key of -1 means the dialog created no employee; returning null gives the
            // controller no new row.
            if (dlg.NeuerPersKey == -1)
            {
                return null;
            }

            // Reloads first so the new employee is in GetData. The result is null if the reloaded
            // rows hold no row with that key.
            _gridController.Refresh();
            return _gridController.GetData().FirstOrDefault(x => x.key_mitarbeiter == dlg.NeuerPersKey);
        }

        /// <summary>
        /// Attempts to delete the person
        /// </summary>
        /// <param name="p">The person</param>
        private void DoDelete(PersBrowserStruct p)
        {
            if (XtraMessageBox.Show(Resources.AlleStelleLöschen, Resources.Löschen, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // Checked again here because the button state was computed at the last focus change,
            // and calculations may exist by now.
            if (_jahrDao.HatBerechnungen(p.key_mitarbeiter))
            {
                NotificationHandler.ShowInfo(this, BIZ.Properties.Resources.Mitarbeiter_Delete_MitarbeiterHatBerechnungenUndDarfNichtGelöschtWerden);
                return;
            }

            _mitarbeiterDao.Delete(p.key_mitarbeiter);
        }

        /// <summary>
        /// Loads edit data.
        /// </summary>
        /// <param name="p">The person</param>
        private void DoEdit(PersBrowserStruct p)
        {
            // All loading runs inside a UIAction that shows a loading message on the main form.
            new UIAction(FormUtils.MainForm, Resources.Allgemein_Mitarbeiter_wird_geladen, (UIActionArgs args) =>
            {
                var model = Mitarbeiter.Data(p.key_mitarbeiter);
                // Employees without a job key get a null job model; otherwise the job row is
                // loaded by key and mapped.
                var stelleModel = p.FK_Stelle_Key == null ? null : SM2.BIZ.Model.Mappers.StelleStructMapper.Map(_mitarbeiterStelleDao.ByPk((int)p.FK_Stelle_Key));
                // The tax code history is read for the current payroll run key, not for a fixed
                // period.
                var qstData = _mitarbQstCodeHistDao.GetCurrent(model.Key_mitarbeiter, Lohnlauf.AktuellerKey);
                var personStelleModel = new PersonStelleModel(model, stelleModel, qstData);

                // Only this branch stores the form in _linkedForm; forms opened through ShowNew
                // are not told about later focus changes.
                if (checkEditOpenInSameTab.Checked)
                {
                    FormUtils.MainForm.MainFormPageController.Show<MainPersonalForm>(MainFormPageController.MDIPages.MainPersonalForm, f =>
                    {
                        // The title joins the trimmed PersNr, Name and Vorname, so 17, A and B
                        // give "17 A, B".
                        f.Text = p.PersNr.SecureTrim() + " " + p.Name.SecureTrim() + ", " + p.Vorname.SecureTrim();
                        f.Model = personStelleModel;
                        _linkedForm = f;
                    });
                }
                else
                {
                    FormUtils.MainForm.MainFormPageController.ShowNew<MainPersonalForm>(MainFormPageController.MDIPages.MainPersonalForm, f =>
                    {
                        f.Text = p.PersNr.SecureTrim() + " " + p.Name.SecureTrim() + ", " + p.Vorname.SecureTrim();
                        f.Model = personStelleModel;
                    });
                }
            }).Execute();
        }

        private void PersonalSearchForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The data operations required by IMdiFormItem do nothing here, because the list has no
        /// editable state of its own.
        /// </summary>
        public void NewData()
        {
        }

        public void SaveData()
        {
        }

        public void LoadData()
        {
        }

        public void UndoData()
        {
        }

        public void DeleteData()
        {
        }

        /// <summary>
        /// Always reports valid, so validation never blocks leaving this page.
        /// </summary>
        public bool ValidateData()
        {
            return true;
        }

        private void checkEditAktive_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads through the controller's data source, which reads the new Checked value in
            // LoadPersonenData.
            _gridController.Refresh();
        }

        private void PersonalSearchForm_Activated(object sender, EventArgs e)
        {
            // Reads the current session and discards the value.
            var _ = SessionManager.Current;
        }
    }
}
