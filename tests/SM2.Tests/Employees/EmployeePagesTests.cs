/*
 * Drives the payroll program's employee pages and global mutations through its own UI, then reads
 * from the client database what they stored. Each test seeds rows, either with raw SQL through
 * Insert or with the Mitarbeiter and MitarbeiterStelle business objects. It opens pages by
 * invoking form event handlers through MainProgram.Click, or private methods through reflection,
 * and uses MainProgram.Pump to wait until the expected form or data appears. Private controls of
 * the forms are reached through Field, which walks the type hierarchy. All tests share one program
 * fixture, its main window and Application.OpenForms, so tests that change global state (the
 * active salary run, the logged-in role) restore it in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using combit.Reporting.DataProviders;
using Commons;
using DevExpress.XtraEditors;
using Payroll.DataAccess.Reports.DataProviders.AdressListe;
using Payroll.Model;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.BIZ.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;
using SM2.Dialogs.Report.V2;
using SM2.Forms;
using SM2.Forms.GlobalAction;
using SM2.Forms.Personal;
using SM2.Forms.Reports;
using SM2.Reports.ListAndLabels;
using SM2.UIModel;
using SM2.UserControls;
using Xunit;
using AdminBootstrapper = PayrollAdminBIZ.IOC.Bootstrapper;

namespace SM2.Tests.Employees
{
    /// <summary>
    /// The employee pages and the global mutations of the main window (jobs B2, B9), used as the user uses them behind the refused licence: the new
    /// employee form filled and confirmed (its save path; showing it runs the licence's person-count check, which refuses),
    /// then the employee found on the employee search page; what was saved is read back from the client database.
    /// </summary>
    [Collection("main")]
    public class EmployeePagesTests
    {
        /// <summary>
        /// The shared program fixture, which provides the main window (Window) and the client
        /// database connection (Master.Client) that every SQL check goes through.
        /// </summary>
        private readonly MainProgram _program;

        /// <summary>
        /// xUnit injects the "main" collection fixture here, so every test in that collection gets
        /// the same instance, and the tests run one after another rather than in parallel on the
        /// one window.
        /// </summary>
        public EmployeePagesTests(MainProgram program)
        {
            _program = program;
        }

        [Fact]
        public void NewEmployeeSavedAndFoundByTheSearch()
        {
            var window = _program.Window;
            // Each seed insert uses OUTPUT INSERTED to return the new key, which Insert converts
            // to int; the place, BUR and position give the new-employee form's selectors rows of
            // their own to pick.
            var place = Insert("INSERT INTO sal_ortschaften (plz, ort, kt, land, GDENr) OUTPUT INSERTED.key_plzortnr VALUES (N'2502', N'Biel/Bienne', N'BE', N'CH', 371)");
            var bur = Insert("INSERT INTO sal_bur (Nr, Name, PLZOrt_ID, Stunden) OUTPUT INSERTED.BUR_ID VALUES (N'87654321', N'Werk Biel', @p, 42)", new SqlParameter("@p", place));
            var title = Insert("INSERT INTO sal_Stellen (FK_Firma, bezeichnung0, kuerzel) OUTPUT INSERTED.Key_Stelle VALUES (1, N'Mechaniker', N'MECH')");

            // NewEmployee returns only once the save reached the database, so the checks below
            // don't race the form.
            var form = NewEmployee("Gerber", "Lena", place, bur, title, out var persNr);

            // A null SuperTip on the Apply button is taken as the sign that nothing was refused;
            // otherwise the failure message joins every field error text that ErrorTexts collects
            // from the form.
            Assert.True(Field<SimpleButton>(form, "simpleButtonApply").SuperTip == null, string.Join("; ", ErrorTexts(form)));
            // Exactly one position row for the new key, the seeded position and the entry date: a
            // double save would count 2, and no save would count 0.
            Assert.Equal(1, Insert("SELECT COUNT(*) FROM sal_xxmitarbeiterstelle WHERE fk_mitarbeiter = @m AND FK_Stelle = @s AND Stelle_Eintritt = '2024-01-01'",
                new SqlParameter("@m", form.NeuerPersKey), new SqlParameter("@s", title)));
            // The navigation handler is invoked directly, and Pump keeps processing until the
            // search form is among the open forms.
            MainProgram.Click(window, "accordionControlElementEmployee_Click");
            MainProgram.Pump(() => Application.OpenForms.OfType<PersonalSearchForm>().Any());
            var search = Application.OpenForms.OfType<PersonalSearchForm>().First();
            // The grid controller is a private field; Refresh reloads its data so the employee
            // saved a moment ago is in it.
            var list = Field<CommonsUI.Controllers.Grid.GridWithActionsController<PersBrowserStruct>>(search, "_gridController");
            list.Refresh();
            // Assert.Single with a predicate fails on both zero and several matches, so a
            // duplicate employee row is caught too.
            var found = Assert.Single(list.GetData(), x => x.key_mitarbeiter == form.NeuerPersKey);
            // Values are trimmed before the comparison, so trailing blanks in the list's columns
            // don't fail it.
            Assert.Equal(("Gerber", "Lena", persNr), (found.Name.Trim(), found.Vorname.Trim(), found.PersNr.Trim()));
            search.Close();
        }

        [Fact]
        public void UvgMutationAppliedToTwoEmployees()
        {
            var window = _program.Window;
            // Two employees are selected and a third is left out; the third proves that the
            // mutation touches only the selected rows.
            var chosen = new[] { Employee("UV1", "Ammann"), Employee("UV2", "Brunner") };
            var other = Employee("UV3", "Caflisch");
            // MIN picks the lowest-keyed insurance of that type; with no such row the scalar is
            // NULL, and the int conversion throws before the test goes further.
            var uvg = Insert("SELECT MIN(key_versicherung) FROM sal_versicherungen WHERE VersTyp = @t", new SqlParameter("@t", (int)LohncodePerson.VERS_ABZUG_GEB));
            // The department row is attached to the insurance history entry valid at the run's
            // settlement date, so that the department look-up can offer code "A".
            var history = VersicherungsHistory.GetActualData(uvg, Lohnlauf.Abrechnungsdatum).key_versicherungshist;
            Insert("INSERT INTO sal_dynsuva (fk_versichhist, Zeile, Code, Bezeichnung0) OUTPUT INSERTED.Key_dynsuva VALUES (@h, 1, N'A', N'Werkstatt')", new SqlParameter("@h", history));

            MainProgram.Click(window, "accordionControlElementGlobalMutations_Click");
            MainProgram.Pump(() => Application.OpenForms.OfType<MainGlobalActionForm>().Any());
            var mutations = Application.OpenForms.OfType<MainGlobalActionForm>().First();
            // The finally block closes the mutation form even when an assert fails, so later tests
            // don't find it still open.
            try
            {
                MainProgram.Click(mutations, "accordionControlElementUvg_Click");
                // CurrentControl holds the page that the navigation click just showed.
                var page = (UvgForm)mutations.CurrentControl;
                // The order matters: each look-up is chosen, then its change handler is invoked,
                // before the next look-up is chosen from.
                Choose(Field<GridLookUpEdit>(page, "lookUpVersicherungen"), (VersicherungModel x) => x.key_versicherung == uvg);
                MainProgram.Click(page, "lookUpVersicherungen_EditValueChanged");
                Choose(Field<GridLookUpEdit>(page, "lookUpEditBetriebsteil"), (sal_dynsuva x) => x.Code == "A");
                MainProgram.Click(page, "gridLookUpEditBetriebsteil_EditValueChanged");
                Choose(Field<GridLookUpEdit>(page, "lookUpCodes"), (Commons.API.Data.IVersicherungItem x) => x.Code == "A1");
                // from the next month: the page refuses the current run's month once the run was calculated (other tests calculate it)
                var von = Lohnlauf.GetAbrechnungsDatum().FirstDayOfNextMonth();
                // Example: with a settlement date in March, von is the first of April.
                Field<DateEdit>(page, "dateEditVon").DateTime = von;
                var employees = Field<CommonsUI.Controllers.Grid.GridWithMultiSelectionController<MitarbeiterMitLc>>(page, "_gridController");
                employees.Refresh();
                // Only rows whose employee key is one of the two chosen keys are selected; every
                // other row in the grid stays unselected.
                employees.SetSelectedItems(employees.GetData().Where(x => chosen.Contains(x.KeyMitarbeiter)).ToList());

                // Both chosen employees must be in the page's list, or the mutation below would
                // touch fewer than two.
                Assert.Equal(2, employees.GetSelectedItems().Count);

                MainProgram.Click(page, "simpleButtonExecute_Click");
                // Pump waits until both employees have a mapping at von; the assert below checks
                // again, so a failure lists the page's error texts.
                MainProgram.Pump(() => chosen.All(x => Mapping(x, von) != null));
                Assert.True(chosen.All(x => Mapping(x, von) != null), string.Join("; ", ErrorTexts(page)));

                foreach (var key in chosen)
                {
                    // The mutation opened a new wage-code history period starting exactly at von.
                    Assert.Equal(von, LohncodeHistory.GetActualData(key, von).Von);
                    // Mapping reloads from the database on each call, so both values come from
                    // stored data and not from the page.
                    Assert.Equal((uvg, "A1"), (Mapping(key, von).FkVersicherung.key_versicherung, Mapping(key, von).VersCode));
                }
                // The third employee has no wage-code history at all, so Mapping returns null for
                // it unless the mutation touched it.
                Assert.Null(Mapping(other, von));
            }
            finally
            {
                mutations.Close();
            }
        }

        [Fact]
        public void SalaryEnteredOnThePositionPageShowsAgainAfterReopening()
        {
            var employee = Employee("SA1", "Salvisberg");
            var (search, window) = OpenEmployee(employee);
            MainProgram.Click(window, "accordionControlElementSalär_Click");
            var page = (Control)window.CurrentControl;
            // spinEdit1 is the salary field; the assert below pins that down through the caption
            // placed beside it.
            var lohn = Field<SpinEdit>(page, "spinEdit1");
            // the caption beside the first field is the first field's ("Lohn", where the new-employee form puts the salary)
            Assert.Same(Field<EditableLabelControl>(page, "editableLabelControl1"),
                page.Controls.OfType<EditableLabelControl>().Single(x => x.Right <= lohn.Left && Math.Abs(x.Top - lohn.Top) < lohn.Height));
            lohn.Value = 6500;
            // The Dialogs scope answers OK to the dialogs the save shows, until the using block
            // ends.
            using (new MainProgram.Dialogs(DialogResult.OK))
                MainProgram.Click(_program.Window, "barButtonItemSave_ItemClick");
            window.Close();

            (_, window) = OpenEmployee(employee);
            MainProgram.Click(window, "accordionControlElementSalär_Click");

            Assert.Equal(6500, Field<SpinEdit>((Control)window.CurrentControl, "spinEdit1").Value);
            window.Close();
            search.Close();
        }

        [Fact]
        public void QstPageOfAnEmployeeMadeBeforeTheFirstSalaryRunOpens()
        {
            Assert.NotNull(_program.Window);
            // The active run's key is remembered so that the finally block can reactivate only
            // that run.
            var run = Insert("SELECT key_Lohnlauf FROM sal_firmaLohnlaeufe WHERE aktiv = 1");
            Insert("UPDATE sal_firmaLohnlaeufe SET aktiv = 0");
            // DropIdentityMap clears XPO's cached objects, so the program reads the changed aktiv
            // flag instead of cached rows; the finally block does the same after restoring it.
            DevExpress.Xpo.XpoDefault.Session.DropIdentityMap();
            try
            {
                var place = Insert("INSERT INTO sal_ortschaften (plz, ort, kt, land, GDENr) OUTPUT INSERTED.key_plzortnr VALUES (N'3800', N'Interlaken', N'BE', N'CH', 581)");
                var bur = Insert("INSERT INTO sal_bur (Nr, Name, PLZOrt_ID, Stunden) OUTPUT INSERTED.BUR_ID VALUES (N'87654322', N'Hotel Interlaken', @p, 42)", new SqlParameter("@p", place));
                var title = Insert("INSERT INTO sal_Stellen (FK_Firma, bezeichnung0, kuerzel) OUTPUT INSERTED.Key_Stelle VALUES (1, N'Koch', N'KOCH')");
                var form = NewEmployee("Quellen", "Quirin", place, bur, title, out _);
                // A key above zero means that the save went through even though no salary run is
                // active.
                Assert.True(form.NeuerPersKey > 0, string.Join("; ", ErrorTexts(form)));

                var (search, employee) = OpenEmployee(form.NeuerPersKey);
                MainProgram.Click(employee, "accordionControlElementQST_Click");

                Assert.IsType<PersonQSTForm>(employee.CurrentControl);
                // Once the page has opened, the new employee has exactly one QST code history row.
                Assert.Equal(1, Insert("SELECT COUNT(*) FROM sal_mitarbQstCodeHist WHERE FK_Mitarbeiter = @m", new SqlParameter("@m", form.NeuerPersKey)));
                employee.Close();
                search.Close();
            }
            finally
            {
                Insert("UPDATE sal_firmaLohnlaeufe SET aktiv = 1 WHERE key_Lohnlauf = @l", new SqlParameter("@l", run));
                DevExpress.Xpo.XpoDefault.Session.DropIdentityMap();
            }
        }

        [Fact]
        public void AddressListShowsTheAhvNumberEnteredForTheEmployee()
        {
            Assert.NotNull(_program.Window);
            // a user whose role may print reports
            var role = AdminBootstrapper.GetInstance<IRoleService>().Get(RoleType.PowerUser);
            SessionManager.Current.LoggedInUser.Override(role, AdminBootstrapper.GetInstance<IRolePermissionService>().Get(role));
            var employee = Employee("AD1", "Aebischer");
            // where the new-employee form and the personal page keep the AHV number
            Insert("UPDATE sal_mitarbeiter SET Militaereinteilung = N'756.9217.0769.85' WHERE key_mitarbeiter = @m", new SqlParameter("@m", employee));
            MainProgram.Click(_program.Window, "accordionControlElementAll_Click");
            MainProgram.Pump(() => Application.OpenForms.OfType<MainReportSearchForm>().Any());
            var reports = Application.OpenForms.OfType<MainReportSearchForm>().First();
            // The report grid is filled after the form appears, so Pump waits for its DataSource
            // before it is cast and searched.
            MainProgram.Pump(() => Field<DevExpress.XtraGrid.GridControl>(reports, "gridControlReports").DataSource != null);
            var list = ((List<ReportView>)Field<DevExpress.XtraGrid.GridControl>(reports, "gridControlReports").DataSource).First(x => x.Report.ReportDataSource == ReportDataType.AdressListeV2);
            try
            {
                // DoView is private, and it is invoked with the report row through reflection.
                reports.GetType().GetMethod("DoView", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(reports, new object[] { list });
                // Last takes the most recently opened container, the one this view just opened.
                var container = Application.OpenForms.OfType<PdfReportContainerForm>().Last();
                var dialog = container.Controls.Find("xtraScrollableControl1", true).Single().Controls.OfType<AdressenListeDialogV2>().Single();
                var selector = Field<MitarbeiterSelectorMulti>(dialog, "mitarbeiterSelectorMulti1");
                Field<RadioGroup>(selector, "radioGroupFilter").SelectedIndex = 0; // all employees
                // SetSelected is repeated on each pump until the selector holds exactly one
                // employee, because its list may not yet be loaded on the first try.
                MainProgram.Pump(() =>
                {
                    selector.SetSelected(new List<int> { employee });
                    return selector.Selected.Count == 1;
                });
                Field<SimpleButton>(dialog, "simpleButtonDrucken").PerformClick();
                // Printing is taken as finished when the documents tab has gained a page.
                MainProgram.Pump(() => container.Controls.Find("tabControlDocuments", true).Single().Controls.Count > 0);

                // The rows handed to List & Label are read back: the data source must hold a
                // single ObjectDataProvider whose rows are AdressModel items, and exactly one row
                // is expected.
                var printed = ((DataProviderCollection)ListAndLabelsModule.LLInstance.DataSource).OfType<ObjectDataProvider>().Single().Rows.Cast<AdressModel>();
                Assert.Equal("756.9217.0769.85", Assert.Single(printed).EmplSocialNr);
                container.Close();
            }
            finally
            {
                reports.Close();
                // The User role is set back, because later tests, such as the address test, rely
                // on it.
                role = AdminBootstrapper.GetInstance<IRoleService>().Get(RoleType.User);
                SessionManager.Current.LoggedInUser.Override(role, AdminBootstrapper.GetInstance<IRolePermissionService>().Get(role));
            }
        }

        /// <summary>The employee's window, opened from the employee search page with the employee's row of its list.</summary>
        private (PersonalSearchForm, MainPersonalForm) OpenEmployee(int key)
        {
            // An open search form is reused; only when none is open is it opened through the
            // navigation.
            var search = Application.OpenForms.OfType<PersonalSearchForm>().FirstOrDefault();
            if (search == null)
            {
                MainProgram.Click(_program.Window, "accordionControlElementEmployee_Click");
                MainProgram.Pump(() => Application.OpenForms.OfType<PersonalSearchForm>().Any());
                search = Application.OpenForms.OfType<PersonalSearchForm>().First();
            }
            var list = Field<CommonsUI.Controllers.Grid.GridWithActionsController<PersBrowserStruct>>(search, "_gridController");
            list.Refresh();
            // The personal windows already open are recorded, so that Except tells the newly
            // opened window apart from them.
            var before = Application.OpenForms.OfType<MainPersonalForm>().ToList();
            // DoEdit is private, and it is invoked with the employee's row; Single fails if the
            // key is missing from the list or appears twice.
            search.GetType().GetMethod("DoEdit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(search, new object[] { list.GetData().Single(x => x.key_mitarbeiter == key) });
            MainProgram.Pump(() => Application.OpenForms.OfType<MainPersonalForm>().Except(before).Any());
            return (search, Application.OpenForms.OfType<MainPersonalForm>().Except(before).First());
        }

        /// <summary>The new-employee form filled (an empty record, entered 2024-01-01) and confirmed; returns when the employee's position is saved.</summary>
        private NewEmployeeForm NewEmployee(string name, string vorname, int place, int bur, int title, out string persNr)
        {
            var form = new NewEmployeeForm();
            // Index 0 is the empty record.
            Field<RadioGroup>(form, "radioGroupDatensatzwahl").SelectedIndex = 0;
            Field<AnredeControl>(form, "xtraUserControlAnreden1").Value = Anrede.Frau;
            Field<TextEdit>(form, "textEditName").Text = name;
            Field<TextEdit>(form, "textEditVorname").Text = vorname;
            Field<DateEdit>(form, "dateEditGebDat").DateTime = new DateTime(1990, 5, 5);
            var zivilstand = Field<ZivilstandSelector>(form, "xtraUserControlZivilstand1");
            // The form is never shown, so each control's Load handler is run by hand before a
            // value is set on it.
            MainProgram.Click(zivilstand, "ZivilstandSelector_Load");
            zivilstand.Selected = Zivilstand.Ledig;
            Field<DateEdit>(form, "dateEditZivilStandGueltigAb").DateTime = new DateTime(1990, 5, 5);
            // entered before the current run's month: the ELM entry reports of January (other tests) stay the other employees'
            Field<DateEdit>(form, "dateEditEintritt").DateTime = new DateTime(2024, 1, 1);
            var plzOrt = Field<XtraUserControlPLZOrt2>(form, "xtraUserControlPLZOrt1");
            MainProgram.Click(plzOrt, "XtraUserControlPLZOrt2_Load");
            plzOrt.SetValue(place);
            Field<XtraUserControlStelle>(form, "xtraUserControlStelle1").Value = title;
            Field<XtraUserControlLohncode>(form, "xtraUserControlLohncodeLohnstatus").SetValue(1);
            Field<BurSelector>(form, "burSelector1").Selected = bur;
            // The personnel number is read after filling, because it is the one the form proposes,
            // and the search test compares against it.
            persNr = Field<TextEdit>(form, "textEditPNR").Text;

            MainProgram.Click(form, "simpleButtonApply_Click");
            // The BUR was inserted by the caller, so any BUR-position row for it proves that this
            // save wrote the position; the new key alone isn't enough.
            MainProgram.Pump(() => form.NeuerPersKey > 0 && Insert("SELECT COUNT(*) FROM sal_burstelle WHERE fk_bur = @b", new SqlParameter("@b", bur)) > 0);
            return form;
        }

        [Fact]
        public void AhvCodeChosenInTheWageCodePagesPopUp_IsSavedForTheEmployee()
        {
            var p = new PersStruct { PersNr = "LC1", Name = "Lohncode", Vorname = "Lara", FK_Anrede = (int)Anrede.Frau, GebDatum = new DateTime(1985, 3, 1), SozVersNr = "756.5555.5555.57" };
            new Mitarbeiter().Save(p);
            new MitarbeiterStelle().Save(new StelleStruct { fk_mitarbeiter = p.Key_mitarbeiter, Stelle_Eintritt = new DateTime(2024, 1, 1), Stelle_Aktiv = 1, Stelle_Pensum = 100 });
            // The wage-code history row gives the saved AHV mapping a period to attach to; its key
            // is used in the final query.
            var hist = Insert("INSERT INTO sal_lohncodeHist (fk_mitarbeiter, Von) OUTPUT INSERTED.key_lohncodeHist VALUES (@m, '2024-01-01')", new SqlParameter("@m", p.Key_mitarbeiter));
            // the employee's window opened from the search list, its wage-code page
            MainProgram.Click(_program.Window, "accordionControlElementEmployee_Click");
            MainProgram.Pump(() => Application.OpenForms.OfType<PersonalSearchForm>().Any());
            var search = Application.OpenForms.OfType<PersonalSearchForm>().First();
            var list = Field<CommonsUI.Controllers.Grid.GridWithActionsController<PersBrowserStruct>>(search, "_gridController");
            list.Refresh();
            search.GetType().GetMethod("DoEdit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(search, new object[] { list.GetData().First(x => x.key_mitarbeiter == p.Key_mitarbeiter) });
            // The window is identified by its title containing the personnel number, since other
            // personal windows may be open.
            MainProgram.Pump(() => Application.OpenForms.OfType<MainPersonalForm>().Any(f => f.Text.Contains("LC1")));
            var employee = Application.OpenForms.OfType<MainPersonalForm>().First(f => f.Text.Contains("LC1"));
            try
            {
                MainProgram.Click(employee, "accordionControlElementLC_Click");
                var ahv = ((Control)employee.CurrentControl).Controls.Find("xtraUserControlMitarbeiterAHV1", true).OfType<XtraUserControlMitarbeiterAHV>().Single();

                // the pop-up opens on the screen; its lists open and take the insurance and its code 1; OK closes it
                ahv.popupContainerEdit.ShowPopup();
                var ok = Field<SimpleButton>(ahv, "simpleButtonOK");
                // The OK button's form must be visible, and the button must lie wholly inside its
                // screen's working area.
                Assert.True(ok.FindForm() != null && ok.FindForm().Visible && Screen.FromControl(ok).WorkingArea.Contains(ok.RectangleToScreen(ok.ClientRectangle)));
                foreach (var (name, text) in new[] { ("lookUpVersicherungen", "AHV"), ("lookUpCodes", "1 ") })
                {
                    // Each look-up's inner ComboBox is dropped down, an item is picked by its text
                    // prefix, and the box is closed, as a user would do.
                    var box = Field<GridLookUpEdit>(ahv, name).Controls.OfType<ComboBox>().Single();
                    box.DroppedDown = true;
                    Assert.True(box.DroppedDown);
                    // The code prefix "1 " carries a space, so that codes such as 10 or 12 don't
                    // match; if nothing matches, FindIndex gives -1, which leaves the box
                    // unselected.
                    box.SelectedIndex = box.Items.Cast<string>().ToList().FindIndex(x => x.StartsWith(text));
                    box.DroppedDown = false;
                }
                // The chosen insurance's key is read before OK, because the database check needs
                // it.
                var vers = ((sal_versicherungen)Field<GridLookUpEdit>(ahv, "lookUpVersicherungen").EditValue).key_versicherung;
                ok.PerformClick();
                Assert.False(ahv.popupContainerEdit.IsPopupOpen);
                Assert.StartsWith("AHV", ahv.popupContainerEdit.Text);

                using (new MainProgram.Dialogs(DialogResult.OK))
                    MainProgram.Click(_program.Window, "barButtonItemSave_ItemClick");
                // The mapping is looked up by the seeded history row and the chosen insurance; its
                // stored VersCode must be the string "1".
                Assert.Equal("1", _program.Master.Client.Execute("SELECT VersCode FROM sal_LohncodeMAHistMapping WHERE fk_lchist = @h AND fk_versich = @v",
                    new SqlParameter("@h", hist), new SqlParameter("@v", vers)));
            }
            finally
            {
                // Any dialog shown while the window closes is answered with No.
                using (new MainProgram.Dialogs(DialogResult.No))
                    employee.Close();
                search.Close();
            }
        }

        [Fact]
        public void ChildAddedOnTheChildrenPage()
        {
            var key = Employee("KI1", "Keller");
            var (_, employee) = OpenEmployee(key);
            MainProgram.Click(employee, "accordionControlElementKinder_Click");
            var page = (Control)employee.CurrentControl;
            // the page's bar (made in code) offers New, Edit and Delete
            var bar = page.Controls.OfType<DevExpress.XtraBars.BarDockControl>().SelectMany(d => d.Controls.OfType<ToolStrip>()).SelectMany(s => s.Items.Cast<ToolStripItem>()).ToList();
            Assert.Equal(new[] { "Neu", "Bearbeiten", "Löschen" }, bar.Select(i => i.Text));
            Assert.True(SM2.Tests.Publishing.PublishingData.Reachable(bar[0].Owner, page));

            // The New click opens the child dialog, and the callback fills it and accepts it while
            // it is open.
            MainProgram.WhileDialog<SM2.Dialogs.KinderEditDialog>(() => bar[0].PerformClick(), dialog =>
            {
                Field<TextEdit>(dialog, "textEditVorname").Text = "Mia";
                Field<RadioGroup>(dialog, "radioGroupGender").SelectedIndex = 1;
                Field<DateEdit>(dialog, "dateEditGebDatum").DateTime = new DateTime(2016, 7, 3);
                MainProgram.Click(dialog, "simpleButtonAccept_Click");
            });
            using (new MainProgram.Dialogs(DialogResult.OK))
                MainProgram.Click(_program.Window, "barButtonItemSave_ItemClick");

            // Exactly one child row with that first name and birth date, so a second insert of the
            // same child would fail the check.
            Assert.Equal(1, Insert("SELECT COUNT(*) FROM sal_mitarbeiterkinder WHERE fk_mitarbeiter = @m AND vorname = N'Mia' AND gebdatum = '2016-07-03'", new SqlParameter("@m", key)));
            Close(employee);
        }

        [Fact]
        public void WageCodePeriodAddedInThePeriodDialog()
        {
            var key = Employee("LC1", "Lang");
            // One period is seeded, so a single Append in the dialog must bring the count to 2.
            Insert("INSERT INTO sal_lohncodeHist (fk_mitarbeiter, Von, Bemerkung) OUTPUT INSERTED.key_lohncodeHist VALUES (@m, '2024-01-01', N'Eintritt')", new SqlParameter("@m", key));
            var (_, employee) = OpenEmployee(key);
            MainProgram.Click(employee, "accordionControlElementLC_Click");

            // the dialog's navigator: Append adds the next period, EndEdit stores it
            MainProgram.WhileDialog<SM2.Dialogs.LcHistoryListEditDialog>(() => MainProgram.Click(employee.CurrentControl, "simpleButtonEdit_Click"), dialog =>
            {
                var navigator = MainProgram.Find<DevExpress.XtraGrid.GridControl>(dialog, "gridControl1").Controls.OfType<ToolStrip>().Single();
                // Single with Visible picks the one visible navigator button with that tooltip,
                // and fails if none matches or several do.
                navigator.Items.Cast<ToolStripItem>().Single(i => i.Visible && i.ToolTipText == "Append").PerformClick();
                navigator.Items.Cast<ToolStripItem>().Single(i => i.Visible && i.ToolTipText == "EndEdit").PerformClick();
                MainProgram.Find<SimpleButton>(dialog, "simpleButtonOk").PerformClick();
            });

            Assert.Equal(2, Insert("SELECT COUNT(*) FROM sal_lohncodeHist WHERE fk_mitarbeiter = @m", new SqlParameter("@m", key)));
            Close(employee);
        }

        [Fact]
        public void NoteTypedOnTheNotesPageAndSaved()
        {
            var key = Employee("NO1", "Notz");
            var (_, employee) = OpenEmployee(key);
            // the notes page chosen in the window's navigation, the box clicked and the note typed
            var notizen = MainProgram.Find<DevExpress.XtraBars.Navigation.AccordionControl>(employee, "accordionControl").Controls.Cast<Control>()
                .SelectMany(c => c.Controls.OfType<Button>()).Single(b => b.Text == "Notizen");
            // A real mouse click at a point inside the navigation button, instead of invoking its
            // handler.
            MainProgram.Mouse(notizen, new System.Drawing.Point(10, 10));
            var box = MainProgram.Find<DevExpress.XtraRichEdit.RichEditControl>(employee, "richEditControlNotizen");
            MainProgram.Mouse(box, new System.Drawing.Point(20, 20));
            // SendWait types into the control that has the focus after the click, and waits until
            // the keys are processed.
            SendKeys.SendWait("Zimmer 12");
            using (new MainProgram.Dialogs(DialogResult.OK))
                MainProgram.Click(_program.Window, "barButtonItemSave_ItemClick");

            Assert.Contains("Zimmer 12", (string)_program.Master.Client.Execute("SELECT Bemerkungen FROM sal_mitarbeiter WHERE key_mitarbeiter = @m", new SqlParameter("@m", key)));
            Close(employee);
        }

        [Fact]
        public void CarryForwardDateTickedOnTheNotesPageAndSaved()
        {
            var key = Employee("NO2", "Datum");
            var (_, employee) = OpenEmployee(key);
            MainProgram.Click(employee, "accordionControlElementNotizen_Click");
            // the date editor's box ticked: the date it shows is the value
            var picker = MainProgram.Find<DateEdit>(employee, "dateEditVortragenbis").Controls.OfType<DateTimePicker>().Single();
            // The click lands eight pixels from the left edge at half the height, on the picker's
            // tick box; with a height of 20 that is the point (8, 10).
            MainProgram.Mouse(picker, new System.Drawing.Point(8, picker.Height / 2));
            using (new MainProgram.Dialogs(DialogResult.OK))
                MainProgram.Click(_program.Window, "barButtonItemSave_ItemClick");

            // Only the date part of the picker's value is compared with the stored date.
            Assert.Equal(picker.Value.Date, _program.Master.Client.Execute("SELECT vortragenbis FROM sal_lohnblattbemerkungen WHERE typ = @t AND fk_key = @m", new SqlParameter("@t", (int)LohnblattBemerkung.Person), new SqlParameter("@m", key)));
            Close(employee);
        }

        [Fact]
        public void SalarySheetNoteShowsAgainAfterReopeningAndSurvivesTheNextSave()
        {
            var key = Employee("NO3", "Blatt");
            var (_, employee) = OpenEmployee(key);
            MainProgram.Click(employee, "accordionControlElementNotizen_Click");
            // The salary sheet note is typed, not set, so the page's own change tracking sees it.
            MainProgram.Mouse(MainProgram.Find<DevExpress.XtraRichEdit.RichEditControl>(employee, "richEditControlLohnblattBemerkungen"), new System.Drawing.Point(20, 20));
            SendKeys.SendWait("Bonus im Juni");
            using (new MainProgram.Dialogs(DialogResult.OK))
                MainProgram.Click(_program.Window, "barButtonItemSave_ItemClick");
            Close(employee);

            (_, employee) = OpenEmployee(key);
            MainProgram.Click(employee, "accordionControlElementNotizen_Click");
            Assert.Contains("Bonus im Juni", MainProgram.Find<DevExpress.XtraRichEdit.RichEditControl>(employee, "richEditControlLohnblattBemerkungen").Text);
            // the next save (of another note on the page) keeps it
            MainProgram.Mouse(MainProgram.Find<DevExpress.XtraRichEdit.RichEditControl>(employee, "richEditControlNotizen"), new System.Drawing.Point(20, 20));
            SendKeys.SendWait("Zimmer 4");
            using (new MainProgram.Dialogs(DialogResult.OK))
                MainProgram.Click(_program.Window, "barButtonItemSave_ItemClick");

            Assert.Contains("Bonus im Juni", (string)_program.Master.Client.Execute("SELECT Bemerkung0 FROM sal_lohnblattbemerkungen WHERE typ = @t AND fk_key = @m", new SqlParameter("@t", (int)LohnblattBemerkung.Person), new SqlParameter("@m", key)));
            Close(employee);
        }

        [Fact]
        public void FurtherAddressAddedOnThePersonalPageIsSavedWithThePage()
        {
            // single since birth: the page's checks let it be saved
            var p = new PersStruct { PersNr = "AR1", Name = "Amsler", Vorname = "Eva", FK_Anrede = (int)Anrede.Frau, GebDatum = new DateTime(1985, 3, 1), FK_Zivilstand = (int)Zivilstand.Ledig, ZivilStandGueltigAb = new DateTime(1985, 3, 1) };
            new Mitarbeiter().Save(p);
            new MitarbeiterStelle().Save(new StelleStruct { fk_mitarbeiter = p.Key_mitarbeiter, Stelle_Eintritt = new DateTime(2024, 1, 1), Stelle_Aktiv = 1, Stelle_Pensum = 100 });
            var key = p.Key_mitarbeiter;
            var place = Insert("INSERT INTO sal_ortschaften (plz, ort, kt, land, GDENr) OUTPUT INSERTED.key_plzortnr VALUES (N'3600', N'Thun', N'BE', N'CH', 942)");
            var (_, employee) = OpenEmployee(key);
            MainProgram.Click(employee, "accordionControlElementPersonalien_Click");
            var page = (Control)employee.CurrentControl;
            // the list's "+" as a user of role User sees it, clicked
            var add = MainProgram.Find<SimpleButton>(page, "simpleButtonAdd");
            // Visible alone is checked here; the click below is a real mouse click at the button's
            // centre.
            Assert.True(add.Visible);

            MainProgram.WhileDialog<AdressEditForm>(() => MainProgram.Mouse(add, new System.Drawing.Point(add.Width / 2, add.Height / 2)), dialog =>
            {
                Field<TextEdit>(dialog, "textEditStrasse").Text = "Seestrasse";
                Field<TextEdit>(dialog, "textEditHausNr").Text = "12";
                Field<XtraUserControlPLZOrt2>(dialog, "xtraUserControlPLZOrt1").SetValue(place);
                MainProgram.Click(dialog, "simpleButtonÜbernehmen_Click");
            });
            using (new MainProgram.Dialogs(DialogResult.OK))
                MainProgram.Click(_program.Window, "barButtonItemSave_ItemClick");

            // The address row must carry the street, the house number and the seeded place, and
            // exactly one such row must exist.
            Assert.Equal(1, Insert("SELECT COUNT(*) FROM sal_mitarbeiteradressen WHERE fk_mitarbeiter = @m AND strasse = N'Seestrasse' AND HouseNr = N'12' AND fk_plzort = @p",
                new SqlParameter("@m", key), new SqlParameter("@p", place)));
            Close(employee);
        }

        [Fact]
        public void StatisticsSaveRefused_TheEmptySelectorsShowTheirMarks()
        {
            var key = Employee("ST1", "Stat");
            var (_, employee) = OpenEmployee(key);
            MainProgram.Click(employee, "accordionControlElementStat_Click");
            var page = (Control)employee.CurrentControl;
            // Only the profiling text is filled; the LSE selector stays empty, so the save is
            // refused.
            Field<TextEdit>(page, "textEditProfiling").Text = "Werkstatt";
            using (new MainProgram.Dialogs(DialogResult.OK))
                MainProgram.Click(_program.Window, "barButtonItemSave_ItemClick");

            // the LSE selector left empty shows its mark where the user sees it, its text as tooltip
            var selector = MainProgram.Find<ComboBoxEdit>(Field<Control>(page, "lohnvereinbarungControl1"), "comboBoxEdit");
            // The mark is the visible PictureBox inside the selector; SingleOrDefault gives null
            // when none is visible, and throws if several are.
            var mark = selector.Controls.OfType<PictureBox>().SingleOrDefault(m => m.Visible);
            Assert.True(mark != null && SM2.Tests.Publishing.PublishingData.Reachable(mark, Field<Control>(page, "lohnvereinbarungControl1")), "no mark on " + selector.ErrorText);
            Close(employee);
        }

        /// <summary>The employee's window closed, with the list of warnings its save showed.</summary>
        private static void Close(MainPersonalForm employee)
        {
            // ToList takes a copy first, because closing a form removes it from OpenForms while
            // the loop runs.
            foreach (var warnings in Application.OpenForms.OfType<SM2.Dialogs.ValidationErrorForm>().ToList())
                warnings.Close();
            employee.Close();
        }

        private int Employee(string persNr, string name)
        {
            // Creates an employee with one active full-time position and returns the key that Save
            // assigned.
            var p = new PersStruct { PersNr = persNr, Name = name, Vorname = "Eva", FK_Anrede = (int)Anrede.Frau, GebDatum = new DateTime(1985, 3, 1) };
            new Mitarbeiter().Save(p);
            new MitarbeiterStelle().Save(new StelleStruct { fk_mitarbeiter = p.Key_mitarbeiter, Stelle_Eintritt = new DateTime(2024, 1, 1), Stelle_Aktiv = 1, Stelle_Pensum = 100 });
            return p.Key_mitarbeiter;
        }

        /// <summary>The employee's UVG entry in the wage-code history that holds at the date; null without one.</summary>
        private static LohncodeHistMappingModelEntry Mapping(int employee, DateTime date)
        {
            var hist = LohncodeHistory.GetActualData(employee, date);
            // Returns null when no history period holds at the date, or when the period has no UVG
            // entry; otherwise the first UVG entry.
            return hist == null ? null : new LohncodeMAHistMappingDao().Load(DevExpress.Xpo.XpoDefault.Session, hist.key_lohncodeHist).FindByVersCtrl(LohncodePerson.Lohncode_UVG).FirstOrDefault();
        }

        /// <summary>Chooses the look-up's row that matches, as a click in its list does.</summary>
        private static void Choose<TRow>(LookUpEditBase lookUp, Func<TRow, bool> match)
        {
            // The index counts every row of the data source, including rows of other types.
            // Example: for rows [a, match, b], ItemIndex becomes 1.
            var rows = ((System.Collections.IEnumerable)lookUp.Properties.DataSource).Cast<object>().ToList();
            var row = rows.OfType<TRow>().FirstOrDefault(match);
            // The failure message names the look-up and the number of rows it had.
            Assert.True(row != null, $"{lookUp.Name}: no such row among {rows.Count}");
            lookUp.ItemIndex = rows.IndexOf(row);
        }

        /// <summary>The error texts the form's fields show (what its check refused).</summary>
        private static System.Collections.Generic.IEnumerable<string> ErrorTexts(Control control)
        {
            // Any control that has an ErrorText property is read through reflection; the search is
            // depth-first, with a parent's text before its children's texts.
            var text = control.GetType().GetProperty("ErrorText")?.GetValue(control) as string;
            if (!string.IsNullOrEmpty(text))
                yield return control.Name + ": " + text;
            foreach (Control child in control.Controls)
                foreach (var inner in ErrorTexts(child))
                    yield return inner;
        }

        /// <summary>
        /// Runs any SQL, not only inserts: keys from OUTPUT, counts from SELECT, and updates whose
        /// result is ignored; the scalar is converted to int.
        /// </summary>
        private int Insert(string sql, params SqlParameter[] parameters) => Convert.ToInt32(_program.Master.Client.Execute(sql, parameters));

        private static T Field<T>(object owner, string name) where T : class
        {
            // Base types are walked because GetField doesn't return private fields that a base
            // class declares. A field holding another type makes the cast throw.
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            // Thrown only when no type in the chain declares the name; the message names the
            // owner's runtime type.
            throw new MissingFieldException(owner.GetType().Name, name);
        }
    }
}
