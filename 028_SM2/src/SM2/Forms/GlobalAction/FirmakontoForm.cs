/*
 * Lists pay-out rows in a multi-select grid and moves the checked ones to another company account.
 * The grid controller fetches its rows through LoadData, which always returns active employees
 * without a pay-out and pay-outs without a company account, plus the pay-outs of the source
 * account when one is chosen. Changing the source account reloads the grid, while changing the
 * target account or the row selection only re-evaluates the execute button. Executing validates
 * first, then sends the checked rows to UpdateCompanyAccount behind a wait form whose text and
 * progress bar are driven by the two delegate fields. Afterwards the target becomes the new
 * source, so the grid shows the rows that were just moved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonsUI;
using CommonsUI.Controllers.Grid;
using Commons;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Connection;
using SM2.BIZ.Dao;
using SM2.Forms.Main;
using SM2.UIModel;
using SM2.Forms.Personal;
using SM2.Properties;
using SM2.UserControls;
using System.Linq.Expressions;

namespace SM2.Forms.GlobalAction
{
    internal partial class FirmakontoForm : ModelControlBase<GlobalActionModel>
    {

        private readonly MitarbeiterAuszahlung _mitarbeiterAuszahlungDao = Bootstrapper.GetInstance<MitarbeiterAuszahlung>();
        private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
        private readonly FirmaKonto _firmaKonto = Bootstrapper.GetInstance<FirmaKonto>();
        private readonly MitarbeiterStelle _mitarbeiterStelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();
        private readonly MitarbQstCodeHistDao _mitarbQstCodeHistDao = Bootstrapper.GetInstance<MitarbQstCodeHistDao>();
        /// <summary>
        /// Assigned only after the whole fluent chain in the constructor has returned, which is why
        /// the callbacks below check it for null.
        /// </summary>
        private readonly GridWithMultiSelectionController<MitarbeiterAuszahlungModel> _gridController;
        private readonly GlobalMutationenDao _globalMutationenDao = Bootstrapper.GetInstance<GlobalMutationenDao>();

        /// <summary>
        /// The text is always sent, but the bar moves only when a progress value is given, so
        /// passing null changes just the label. The commands go to the WaitFormWithProgBar that the
        /// execute action opens.
        /// </summary>
        private readonly Action<int?, string> _notifyProgress = (progress, text) =>
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetText, text);
            if (progress.HasValue)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgress, progress);
            }
        };

        /// <summary>
        /// Sets the progress bar's maximum, so later progress values count up towards it.
        /// </summary>
        private readonly Action<int> _maxCountHandler = maxCount =>
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetMaxCount, maxCount);
        };

        public FirmakontoForm()
        {
            InitializeComponent();

            // LoadData is the grid's only data source, so every Refresh call re-reads the database
            // and the current source account.
            _gridController = (GridWithMultiSelectionController<MitarbeiterAuszahlungModel>)new GridWithMultiSelectionController<MitarbeiterAuszahlungModel>(gridControlPersonalFirmaKonto, SessionManager.Current)
                .SelectionChangedAction((selection, args) =>
                {
                    UpdateExecuteButtonState();
                })
                .DoubleClicAction(item =>
                {
                    // Builds the edit model from the employee's data, current position and current
                    // code history entry for Lohnlauf.AktuellerKey before opening the person.
                    PersStruct per = Mitarbeiter.Data(item.EmployeeId);
                    StelleStruct stelle = _mitarbeiterStelleDao.GetAktuelleStelleModel(per.Key_mitarbeiter);
                    MitQstCodeHistoryModel mitQstCod = _mitarbQstCodeHistDao.GetCurrent(per.Key_mitarbeiter, Lohnlauf.AktuellerKey);
                    PersonStelleModel model = new PersonStelleModel(per, stelle, mitQstCod);
                    DoEditPerson(model);
                })
                .SearchControl(searchControl1)
                .RowCountControl(gridRowCountControl1)
                .RefreshButton(simpleButtonRefresh)
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .DataSourceAction(LoadData)
                .Initialize(false);


            // Lets the source filter be left empty, in which case only rows without a company
            // account are loaded.
            companyAccountSelectorFrom.AddEmptyEntry();

            // refresh the data according the company account selected in the company account Selector   
            companyAccountSelectorFrom.SelectionAction(account =>
            {
                // Reloads because LoadData reads companyAccountSelectorFrom.Selected on each call.
                _gridController?.Refresh();
            });

            // update execute button state according the company account inside company account Selector  
            companyAccountSelectorTo.SelectionAction(account =>
            {
                UpdateExecuteButtonState();
            });
        }

        // Active employees without a pay-out and pay-outs without a company account are always shown;
        // if a company account is selected, the pay-outs with that company account are added.
        private List<MitarbeiterAuszahlungModel> LoadData()
        {

            // All queries share this session, and it is disposed before the grid receives the
            // list.
            using (var session = ConnectionFactory.GetSession())
            {

                var aktiveMitarbeiter = _mitarbeiterDao.GetAllAkiveMitarbeiter(session);
                // Used below to drop pay-outs without a company account that belong to employees
                // who are not active.
                var aktiveMitarbeiterIds = aktiveMitarbeiter.Select(x => x.key_mitarbeiter).Distinct();

                // all Mitarbeiter without a Auszahlung
                var allEmployeesWithoutFirmaKonto =
                    _mitarbeiterAuszahlungDao.GetMitarbeiterOhneDefinierteAuszahlung(aktiveMitarbeiter, session)
                        .ConvertAll(x => new MitarbeiterAuszahlungModel(x));

                // all Auszahlungen without a Firmakonto
                var allAuszahlungenWithoutFirmaKonto = _mitarbeiterAuszahlungDao
                    .GetAlleAuszahlungenOhneFirmaKontoId(session)
                    .Where(x => aktiveMitarbeiterIds.Contains(x.key.fk_mitarbeiter.key_mitarbeiter))
                    .ToList()
                    .ConvertAll(x => new MitarbeiterAuszahlungModel(x));


                allEmployeesWithoutFirmaKonto.AddRange(allAuszahlungenWithoutFirmaKonto);

                // Example: with source account A chosen, the grid shows the unassigned rows plus
                // every pay-out on A; with no source chosen, only the unassigned rows.
                if (companyAccountSelectorFrom.Selected != null)
                {
                    // Maps each kontoid to its account so the model can fill the company bank
                    // columns; ToDictionary throws if two accounts share a kontoid.
                    var companyAccounts = _firmaKonto.DataList().ToDictionary(x => x.kontoid);

                    //all Auszahlungen for the selected Firmakonto from the selector
                    var allAuszahlungenforFirmaKonto = _mitarbeiterAuszahlungDao
                        .GetAlleAuszahlungenMitFirmaKontoId(session, companyAccountSelectorFrom.Selected.kontoid)
                        .ConvertAll(x => new MitarbeiterAuszahlungModel(x, companyAccounts));

                    allEmployeesWithoutFirmaKonto.AddRange(allAuszahlungenforFirmaKonto);

                }

                return allEmployeesWithoutFirmaKonto;
            }
        }

        protected override void AfterLoading(bool readOnly)
        {
            // Starts disabled until at least one row and a target account are selected.
            simpleButtonExecute.Enabled = false;
        }

        /// <summary>
        /// Fills form data, not creates model.
        /// </summary>
        public override void ToUI(GlobalActionModel model)
        {
            // The model is not read; the grid reloads from the database instead.
            _gridController.Refresh();
        }

        private void simpleButtonExecute_Click(object sender, EventArgs e)
        {
            new UIAction(MainParent, Resources.FirmakontoForm_simpleButtonExecute_Click_Firmakonto_Mutation_wird_ausgeführt, args =>
            {

                // Each checked row is reduced to its employee key, pay-out key and trimmed
                // identity fields. Validate runs ValidateUI before this action.
                _globalMutationenDao.UpdateCompanyAccount(_gridController.GetSelectedItems()
                        .Select(x => new MitarbeiterMitAuszahlung
                        {
                            KeyMitarbeiter = x.EmployeeId,
                            KeyAuszahlung = x.Id,
                            PersNr = x.PersNr.SecureTrim(),
                            Name = x.Name.SecureTrim(),
                            Vorname = x.Vorname.SecureTrim()
                        })
                        .ToList(),
                    companyAccountSelectorTo.Selected, _notifyProgress, _maxCountHandler);
            })
            .WaitForm(typeof(WaitFormWithProgBar))
            .Validate(args => ValidateUI())
            .PostProcess((args) =>
            {
                // Makes the target the new source so the reload shows the moved rows under their
                // new account, and clears the target so a second click needs a fresh choice.
                companyAccountSelectorFrom.Selected = companyAccountSelectorTo.Selected;
                companyAccountSelectorTo.Selected = null;
                _gridController.Refresh();
            })
            .Execute();
        }

        /// <summary>
        /// Validates the selected employees and company accounts.
        /// </summary>
        public override bool ValidateUI()
        {

            // Every check runs even after one fails, so the user can see all warnings at once.
            bool validation = true;

            if (_gridController.GetSelectedItems().Count == 0)
            {
                // Bitte mindestens ein Mitarbeiter selektieren
                NotificationHandler.ShowWarning(MainParent, Resources.AhvForm_ValidateUI_Bitte_mindestens_ein_Mitarbeiter_selektieren);
                validation = false;
            }

            // Only identical accounts are rejected. A missing target is not checked here, because
            // the execute button stays disabled without one.
            if (companyAccountSelectorFrom.Selected != null
                        && companyAccountSelectorTo.Selected != null
                        && companyAccountSelectorFrom.Selected.kontoid == companyAccountSelectorTo.Selected.kontoid)
            {
                // Bitte unterschiedliche Kontos auswählen
                NotificationHandler.ShowError(MainParent, Resources.FirmakontoForm_ValidateUI_Bitte_unterschiedlieche_Kontos_auswählen);
                validation = false;
            }


            return validation;
        }

        private void AhvForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;


        }

        // update the execute button stat, if a row is selected and a company account is selected in the company account Selector
        private void UpdateExecuteButtonState()
        {
            // The source account is not required, so moving unassigned rows needs just a selection
            // and a target.
            simpleButtonExecute.Enabled = _gridController is not null 
                && _gridController.GetSelectedItems().Count > 0
                && companyAccountSelectorTo.Selected != null;
        }

        private void DoEditPerson(PersonStelleModel model)
        {
            // Opens the person page under a loading message, titled "PersNr Name, Vorname" and
            // starting on PersPersonalLC.
            new UIAction(FormUtils.MainForm, Resources.Allgemein_Mitarbeiter_wird_geladen, args =>
            {
                PersStruct person = model.Person;
                FormUtils.MainForm.MainFormPageController.ShowNew<MainPersonalForm>(MainFormPageController.MDIPages.MainPersonalForm
                    , f =>
                    {
                        f.Text = person.PersNr.SecureTrim() + " " + person.Name.SecureTrim() + ", " + person.Vorname.SecureTrim();
                        f.Model = model;
                        f.DefaultPage = PersonPages.PersPersonalLC;
                    });
            }).Execute();
        }
    }
}
