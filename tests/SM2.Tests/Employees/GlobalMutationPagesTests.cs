/*
 * Drives the main window's global mutation pages end to end: each test creates its own employees,
 * opens the Global Mutations form and fills a page by setting its private look-ups and grids
 * through reflection. Because values are set directly, each control's change handler is then
 * invoked by name. Mutate owns the shared flow: it opens the form, hands the page to a fill
 * delegate, moves any start date to the next month, executes under a dialog catcher that fails on
 * any shown dialog, runs the checks the delegate returned, and always closes the form. Count is
 * the single path to raw SQL, used for seeding rows, counting them and reading inserted keys.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Commons;
using CommonsUI.Controllers.Grid;
using DevExpress.XtraEditors;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;
using SM2.Forms.GlobalAction;
using SM2.UIModel;
using Xunit;

namespace SM2.Tests.Employees
{
    /// <summary>
    /// The global mutations of the main window (Global Mutations) other than UVG and BUR, each applied to two chosen employees
    /// through its page, as the user fills it in and presses Execute.
    /// </summary>
    [Collection("main")]
    public class GlobalMutationPagesTests
    {
        /// <summary>
        /// The shared fixture: its Window is the main form whose accordion handler opens the
        /// mutation form, and its Master.Client runs the raw SQL in Count.
        /// </summary>
        private readonly MainProgram _program;

        public GlobalMutationPagesTests(MainProgram program)
        {
            _program = program;
        }

        /// <summary>
        /// An insurance page: the first insurance offered (its current time line given a rate-table row, and a branch PG for
        /// UVGZ/KTG, where a new client has none), then the first entry of each further look-up, from the next month.
        /// </summary>
        [Theory]
        [InlineData("accordionControlElementAhv_Click", LohncodePerson.AHV, "lookUpCodes")]
        [InlineData("accordionControlElementPk_Click", LohncodePerson.PK, "lookUpCodes lookUpEditAbzugsart")]
        [InlineData("accordionControlElementBvg_Click", LohncodePerson.BVG, "lookUpCodes lookUpEditAbzugsart")]
        [InlineData("accordionControlElementBvg2_Click", LohncodePerson.BVG2, "lookUpCodes lookUpEditAbzugsart")]
        [InlineData("accordionControlElementUvgz_Click", LohncodePerson.UVGZ1, "lookUpEditPG lookUpCodes")]
        [InlineData("accordionControlElementUvgz2_Click", LohncodePerson.UVGZ2, "lookUpEditPG lookUpCodes")]
        [InlineData("accordionControlElementKtg_Click", LohncodePerson.KTG1, "lookUpEditPG lookUpCodes")]
        [InlineData("accordionControlElementKtg2_Click", LohncodePerson.KTG2, "lookUpEditPG lookUpCodes")]
        public void InsuranceMutation_AssignsTheInsuranceToTwoEmployees(string handler, LohncodePerson art, string lookUps)
        {
            // Appending the enum's number keeps each InlineData row's personnel numbers distinct
            // from every other row's.
            var chosen = new[] { Employee("GM1" + (int)art, "Ammann"), Employee("GM2" + (int)art, "Brunner") };
            Mutate(handler, page =>
            {
                // Index 0 of the insurance list; Choose also runs the list's change handler, so
                // the page reacts as it would to a click.
                var insurance = (VersicherungModel)Choose(page, "lookUpVersicherungen", 0);
                // The insurance's time line current at the payroll run's date; the rate-table and
                // branch rows seeded below hang off this key.
                var history = VersicherungsHistory.GetActualData(insurance.key_versicherung, Lohnlauf.Abrechnungsdatum).key_versicherungshist;
                var table = art == LohncodePerson.PK ? "sal_dynpk" : "sal_dynahv";
                // AHV gets no seeded row; PK uses its own table and the other kinds use
                // sal_dynahv. A row is inserted only when none exists for the history, so repeated
                // runs reuse it.
                if (art != LohncodePerson.AHV && Count($"SELECT COUNT(*) FROM {table} WHERE fk_versichhist = @h", history) == 0)
                    Count($"INSERT INTO {table} (fk_versichhist, Zeile, Code, Bezeichnung0) VALUES (@h, 1, N'A1', N'Kader')", history);
                // Only the rows whose look-up list starts with the PG look-up (UVGZ and KTG) need
                // a branch row, and again only when none exists.
                if (lookUps.StartsWith("lookUpEditPG") && Count("SELECT COUNT(*) FROM sal_firmaversicherungen WHERE fk_versicherungenHist = @h", history) == 0)
                    Count("INSERT INTO sal_firmaversicherungen (fk_versicherung, codenummer, PG, fk_versicherungenHist, Bezeichnung0) VALUES (@v, 1, N'A', @h, N'Alle')",
                        history, insurance.key_versicherung);
                // Rows were inserted by raw SQL behind XPO's back; dropping the identity map makes
                // the session reload objects instead of serving cached ones.
                DevExpress.Xpo.XpoDefault.Session.DropIdentityMap();
                // Re-runs the insurance handler so the dependent look-ups reload and now include
                // the seeded rows.
                Run(page, "lookUpVersicherungen_EditValueChanged");
                // Look-ups are chosen in the string's order, so for UVGZ and KTG the branch is
                // picked before the codes.
                foreach (var name in lookUps.Split(' '))
                    Choose(page, name, 0);
                SelectEmployees<MitarbeiterMitLc>(page, "_gridController", x => chosen.Contains(x.KeyMitarbeiter));

                // Runs only after Execute succeeded, inside Mutate while the form is still open.
                return () =>
                {
                    foreach (var key in chosen)
                    {
                        // The expected start matches the date Mutate writes into dateEditVon, the
                        // first day of the month after the run.
                        var von = Lohnlauf.GetAbrechnungsDatum().FirstDayOfNextMonth();
                        var hist = LohncodeHistory.GetActualData(key, von);
                        Assert.Equal(von, hist.Von);
                        // Single fails if the new wage-code history has no mapping or more than
                        // one mapping for this insurance kind.
                        var mapping = new LohncodeMAHistMappingDao().Load(DevExpress.Xpo.XpoDefault.Session, hist.key_lohncodeHist).FindByVersCtrl(art).Single();
                        Assert.Equal(insurance.key_versicherung, mapping.FkVersicherung.key_versicherung);
                    }
                };
            });
        }

        [Fact]
        public void BvgMutation_TheEmployeesWageCodePageShowsTheCodeAndDeductionKindItSet()
        {
            var chosen = new[] { Employee("GMB1", "Aebi"), Employee("GMB2", "Bieri") };
            // Captured inside the fill delegate so the second half of the test can find the same
            // employee and insurance after Mutate closed the form.
            MitarbeiterMitLc row = null;
            VersicherungModel insurance = null;
            Mutate("accordionControlElementBvg_Click", page =>
            {
                var insurances = Field<LookUpEditBase>(page, "lookUpVersicherungen");
                // Picks the first BVG-typed entry by type rather than by position, since the B1
                // code below is seeded for it.
                insurance = ((IEnumerable)insurances.Properties.DataSource).Cast<VersicherungModel>().First(x => x.VersTyp == (int)LohncodePerson.BVG);
                insurances.EditValue = insurance;
                var history = VersicherungsHistory.GetActualData(insurance.key_versicherung, Lohnlauf.Abrechnungsdatum).key_versicherungshist;
                // Seeds the B1 code at row 7 of the insurance's current time line, only when that
                // code is missing.
                if (Count("SELECT COUNT(*) FROM sal_dynahv WHERE fk_versichhist = @h AND Code = N'B1'", history) == 0)
                    Count("INSERT INTO sal_dynahv (fk_versichhist, Zeile, Code, Bezeichnung0) VALUES (@h, 7, N'B1', N'Kader')", history);
                DevExpress.Xpo.XpoDefault.Session.DropIdentityMap();
                Run(page, "lookUpVersicherungen_EditValueChanged");
                var codes = Field<LookUpEditBase>(page, "lookUpCodes");
                // Single fails unless the reload after dropping the identity map brought exactly
                // one B1 row.
                codes.EditValue = ((IEnumerable)codes.Properties.DataSource).Cast<sal_dynahv>().Single(x => x.Code == "B1");
                Run(page, "lookUpCodes_EditValueChanged");
                // the deduction kind "Versichert" (wage code 5003 number 2), as the user picks it from the list
                var kinds = Field<LookUpEditBase>(page, "lookUpEditAbzugsart");
                kinds.EditValue = ((IEnumerable)kinds.Properties.DataSource).Cast<Commons.API.Data.IVersicherungItem>().Single(x => x.Bezeichnung0 == "Versichert");
                Run(page, "lookUpEditAbzugsart_EditValueChanged");
                SelectEmployees<MitarbeiterMitLc>(page, "_gridController", x => chosen.Contains(x.KeyMitarbeiter));
                // Any one of the two selected rows suffices; its key is matched in the reopened
                // list below.
                row = Field<GridWithMultiSelectionController<MitarbeiterMitLc>>(page, "_gridController").GetSelectedItems().First();
                // Null means Mutate has no checks to run; the checks follow by reopening the page.
                return null;
            });

            // a double click on the employee in the mutation's list opens his wage-code page
            MainProgram.Click(_program.Window, "accordionControlElementGlobalMutations_Click");
            var mutations = Application.OpenForms.OfType<MainGlobalActionForm>().First();
            MainProgram.Click(mutations, "accordionControlElementBvg_Click");
            var list = Field<GridWithMultiSelectionController<MitarbeiterMitLc>>(mutations.CurrentControl, "_gridController");
            // Calls the grid's private double-click action directly with the list row of the same
            // employee, as a double click would.
            Field<Action<MitarbeiterMitLc>>(list, "_doubleClickAction")(list.GetData().Single(x => x.KeyMitarbeiter == row.KeyMitarbeiter));
            // Blocks until some personnel form shows its wage-code page, which the double click
            // opens.
            MainProgram.Pump(() => Application.OpenForms.OfType<SM2.Forms.Personal.MainPersonalForm>().Any(f => f.CurrentControl is SM2.Forms.Personal.PersonLohncodesForm));
            var employee = Application.OpenForms.OfType<SM2.Forms.Personal.MainPersonalForm>().First(f => f.CurrentControl is SM2.Forms.Personal.PersonLohncodesForm);
            // The finally block closes both forms even when an assertion fails, so later tests
            // start from the main window alone.
            try
            {
                var bvg = ((Control)employee.CurrentControl).Controls.Find("xtraUserControlMitarbeiterBVG1", true).OfType<SM2.UserControls.XtraUserControlMitarbeiterBVG>().Single();
                // The pop-up edit's text joins the insurance's description and the deduction kind
                // with " : ".
                Assert.Equal(insurance.GetBezeichnung() + " : Versichert", bvg.popupContainerEdit.Text);
                Assert.Equal("B1", ((sal_dynahv)Field<LookUpEditBase>(bvg, "lookUpCodes").EditValue)?.Code);
                // its pop-up's deduction-kind box shows the kind, its list's rows the kinds (not their codes)
                bvg.popupContainerEdit.ShowPopup();
                Assert.Equal("Versichert", Field<LookUpEditBase>(bvg, "lookUpEditAbzugsart").Text);
                Assert.Contains(Field<LookUpEditBase>(bvg, "lookUpEditAbzugsart").Controls.OfType<ComboBox>().Single().Items.Cast<string>(), x => x.Contains("Nicht versichert"));
                bvg.popupContainerEdit.ClosePopup();
            }
            finally
            {
                // Any dialog raised while closing the personnel form is answered with No.
                using (new MainProgram.Dialogs(DialogResult.No))
                    employee.Close();
                mutations.Close();
            }
        }

        /// <summary>
        /// Three mutations in sequence over the same two employees, with a third employee that is
        /// never selected and must stay unchanged.
        /// </summary>
        [Fact]
        public void FakCompanyAccountAndPositionCodeMutations_ChangeTheTwoChosenEmployees()
        {
            var chosen = new[] { Employee("GMF1", "Caflisch"), Employee("GMF2", "Dubach") };
            var other = Employee("GMF3", "Egger");

            // the family compensation fund of Bern (the fourth canton, after "Keine")
            Mutate("accordionControlElementFAK_Click", page =>
            {
                var cantons = Field<ImageComboBoxEdit>(page, "imageComboBoxEditFAKKanton");
                cantons.EditValue = cantons.Properties.Items[4].Value;
                SelectEmployees<MitarbeiterFak>(page, "_gridController", x => chosen.Contains(x.KeyMitarbeiter));
                return null;
            });
            // Each employee is reloaded by key, so the assertion sees what Execute stored rather
            // than page objects.
            Assert.Equal(new[] { "FAK Bern", "FAK Bern" }, chosen.Select(x => new Mitarbeiter().ByPK(x).FK_FAK?.bezeichnung).ToArray());
            Assert.Null(new Mitarbeiter().ByPK(other).FK_FAK);

            // the company account of their payouts (a first payout for an employee without one)
            var account = Count("INSERT INTO sal_firmakonto (kontonr, auszahlungstyp) OUTPUT INSERTED.kontoid VALUES (N'CH93 0076 2011 6238 5295 7', 1)", 0);
            Mutate("accordionControlElementPayment_Click", page =>
            {
                // The account is picked by the returned key, so the test does not depend on the
                // selector's order.
                Field<SM2.UserControls.CompanyAccountSelector>(page, "companyAccountSelectorTo").Selected = new FirmaKonto().DataList().Single(x => x.kontoid == account);
                SelectEmployees<MitarbeiterAuszahlungModel>(page, "_gridController", x => chosen.Contains(x.EmployeeId));
                return null;
            });
            // One payout row per chosen employee must now point at the new account, two in all.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM sal_mitarbeiterauszahlung WHERE fk_firmakontonr = @h", account));

            // a reserve wage code of their positions
            Mutate("accordionControlElementStelleLohncodes_Click", page =>
            {
                var codes = Field<GridWithMultiSelectionController<ReserveLohncode>>(page, "_gridControllerLC");
                // The holiday-pay reserve code row; its value is set to 1 before the row is
                // selected.
                var code = codes.GetData().Single(x => x.ResLohncodeNr == (int)ResLohncodes.FERIENGELD);
                Assert.Equal("Reserve LC 6", code.Bezeichnung); // the company's position code of that number
                code.ResLohncodeWert = 1;
                codes.SetSelectedItems(new[] { code }.ToList());
                SelectEmployees<PersBrowserStruct>(page, "_gridControllerEmployee", x => chosen.Contains(x.key_mitarbeiter));
                return null;
            }, "barButtonItemExecute_ItemClick");
            // Chosen employees' current positions carry value 1; the unselected third yields -1,
            // which is what ResLCWert returns for his position here.
            Assert.Equal(new[] { 1, 1, -1 }, chosen.Append(other).Select(x => new MitarbeiterResLohncode().ResLCWert(new MitarbeiterStelle().GetAktuelleStelle(x).Key_MaStelle, (int)ResLohncodes.FERIENGELD)).ToArray());
        }

        /// <summary>
        /// Seeds an account and checks that the payment page's selector lists it by number.
        /// </summary>
        [Fact]
        public void PaymentPage_TheCompanyAccountListShowsTheAccounts()
        {
            // No OUTPUT clause here; the returned value is ignored and only the inserted row
            // matters.
            Count("INSERT INTO sal_firmakonto (kontonr, auszahlungstyp) VALUES (N'CH44 3199 9123 0008 8901 2', 1)", 0);
            MainProgram.Click(_program.Window, "accordionControlElementGlobalMutations_Click");
            // Blocks until the mutation form has opened.
            MainProgram.Pump(() => Application.OpenForms.OfType<MainGlobalActionForm>().Any());
            var mutations = Application.OpenForms.OfType<MainGlobalActionForm>().First();
            try
            {
                MainProgram.Click(mutations, "accordionControlElementPayment_Click");
                var selector = Field<SM2.UserControls.CompanyAccountSelector>(mutations.CurrentControl, "companyAccountSelectorTo");

                // the list's rows name each account as its popup view's text does (its number, and bank where it has one)
                var list = Field<GridLookUpEdit>(selector, "gridLookUpEdit1").Controls.OfType<ComboBox>().Single();
                Assert.Contains("CH44 3199 9123 0008 8901 2", list.Items.Cast<string>());
            }
            finally
            {
                mutations.Close();
            }
        }

        /// <summary>Opens the page, fills it in (returns its own checks, or null), executes it and runs the checks.</summary>
        private void Mutate(string handler, Func<Control, Action> fill, string execute = "simpleButtonExecute_Click")
        {
            // Each call opens a fresh mutation form through the main window and closes it in the
            // finally block.
            MainProgram.Click(_program.Window, "accordionControlElementGlobalMutations_Click");
            MainProgram.Pump(() => Application.OpenForms.OfType<MainGlobalActionForm>().Any());
            var mutations = Application.OpenForms.OfType<MainGlobalActionForm>().First();
            try
            {
                MainProgram.Click(mutations, handler);
                var page = (Control)mutations.CurrentControl;
                var check = fill(page);
                // FirstOrDefault: pages without a start-date editor skip this step.
                var date = page.Controls.Find("dateEditVon", true).OfType<DateEdit>().FirstOrDefault();
                if (date != null)
                {
                    // from the next month: the page refuses the current run's month once the run was calculated (other tests calculate it)
                    date.DateTime = Lohnlauf.GetAbrechnungsDatum().FirstDayOfNextMonth();
                    Run(page, "dateEditVon_EditValueChanged");
                }
                // Every dialog shown during Execute is answered with OK and recorded; any recorded
                // dialog fails the test, with the captions plus each control's ErrorText as the
                // message.
                using (var dialogs = new MainProgram.Dialogs(DialogResult.OK))
                {
                    Run(page, execute);
                    Assert.True(dialogs.Seen.Count == 0, string.Join("; ", dialogs.Seen.Select(x => x.Caption).Concat(ErrorTexts(page))));
                }
                // Checks run after the dialog scope ends but before the form is closed.
                check?.Invoke();
            }
            finally
            {
                mutations.Close();
            }
        }

        /// <summary>Chooses the look-up's row at the index, as a click in its list does, and runs its change handler.</summary>
        private static object Choose(Control page, string name, int index)
        {
            var lookUp = Field<LookUpEditBase>(page, name);
            // A null DataSource leaves rows null; the assertion then fails with the message
            // reporting 0 rows.
            var rows = ((IEnumerable)lookUp.Properties.DataSource)?.Cast<object>().ToList();
            Assert.True(rows?.Count > index, $"{name}: {rows?.Count ?? 0} rows");
            lookUp.EditValue = rows[index];
            Run(page, name + "_EditValueChanged");
            return rows[index];
        }

        /// <summary>Runs the page's event handler (declared by the page or its base page), as the event runs it; none = nothing.</summary>
        private static void Run(Control page, string handler)
        {
            // DeclaredOnly finds methods only on each exact type, so the loop climbs the base
            // types until the handler is found; if no type declares it, nothing runs.
            for (var type = page.GetType(); type != null; type = type.BaseType)
            {
                var method = type.GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (method != null)
                {
                    // The page is passed as sender; the second argument is EventArgs.Empty when
                    // the handler takes plain EventArgs, and null for any other argument type.
                    method.Invoke(page, new object[] { page, method.GetParameters()[1].ParameterType == typeof(EventArgs) ? EventArgs.Empty : null });
                    return;
                }
            }
        }

        /// <summary>
        /// Refresh reloads the grid so employees created in this test appear; the assertion then
        /// fails if the match selects anything other than exactly two rows.
        /// </summary>
        private static void SelectEmployees<TRow>(Control page, string grid, Func<TRow, bool> match)
        {
            var employees = Field<GridWithMultiSelectionController<TRow>>(page, grid);
            employees.Refresh();
            employees.SetSelectedItems(employees.GetData().Where(match).ToList());
            Assert.Equal(2, employees.GetSelectedItems().Count);
        }

        /// <summary>
        /// Saves a person plus an active full-time position through the business layer; Save fills
        /// Key_mitarbeiter, which is returned.
        /// </summary>
        private int Employee(string persNr, string name)
        {
            var p = new PersStruct { PersNr = persNr, Name = name, Vorname = "Eva", FK_Anrede = (int)Anrede.Frau, GebDatum = new DateTime(1985, 3, 1) };
            new Mitarbeiter().Save(p);
            new MitarbeiterStelle().Save(new StelleStruct { fk_mitarbeiter = p.Key_mitarbeiter, Stelle_Eintritt = new DateTime(2024, 1, 1), Stelle_Aktiv = 1, Stelle_Pensum = 100 });
            return p.Key_mitarbeiter;
        }

        private int Count(string sql, int h, int v = 0) =>
            Convert.ToInt32(_program.Master.Client.Execute(sql, new SqlParameter("@h", h), new SqlParameter("@v", v)));

        /// <summary>
        /// Depth-first over the control tree; ErrorText is looked up by reflection, so any control
        /// type with a non-empty string property of that name contributes its text.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<string> ErrorTexts(Control control)
        {
            var text = control.GetType().GetProperty("ErrorText")?.GetValue(control) as string;
            if (!string.IsNullOrEmpty(text))
                yield return control.Name + ": " + text;
            foreach (Control child in control.Controls)
                foreach (var inner in ErrorTexts(child))
                    yield return inner;
        }

        /// <summary>
        /// Walks the base types because GetField does not return private fields declared on a base
        /// type; a missing field throws MissingFieldException naming the owner's type, and a field
        /// of another type fails at the cast.
        /// </summary>
        private static T Field<T>(object owner, string name) where T : class
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }
    }
}
