/*
 * Runs the payroll main window's wage pages end to end. Each test opens a page by invoking its
 * private event handler by name through MainProgram.Click, answers the modal dialogs the click
 * raises through MainProgram.WhileDialog or MainProgram.Dialogs, and then reads the outcome
 * straight from the client database with Scalar. Employee creates each test's own staff and
 * records their position keys in _stellen, and Dispose deletes those positions and their dependent
 * rows afterwards. Tests that change shared state, such as the active run, a fix date, a file or a
 * folder, put it back in finally blocks. DropIdentityMap follows direct SQL writes so that XPO
 * objects reread the changed rows instead of cached ones.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Payroll.Model;
using SM2.BIZ;
using Commons;
using DevExpress.XtraEditors;
using SM2.Dialogs;
using SM2.Forms.Lohnarten;
using SM2.Forms.Lohnerstellung;
using SM2.Forms.Lohnlaufplanung;
using SM2.Forms.Payments;
using SM2.Forms.SalaryCycleFix;
using SM2.Forms.Vorerfassung;
using SM2.UserControls;
using Xunit;

namespace SM2.Tests.Salary
{
    /// <summary>
    /// The wage pages of the main window used as the user uses them (B4, B5, B10-B13): the page opened from the main
    /// window's accordion, its toolbar button or dialog run, the result read back from the client database. The wage types
    /// are the standard ones of a new client (monthly 1000, hourly 1100, gross 5000, AHV 5100, ALV 5200, net 6500).
    /// </summary>
    [Collection("main")]
    public class SalaryPagesTests : IDisposable
    {
        /// <summary>
        /// Fixture of the "main" collection, injected by xUnit; every test of the collection drives
        /// the same window and database, so whatever one test leaves behind is seen by the next.
        /// </summary>
        private readonly MainProgram _program;
        /// <summary>
        /// Position keys created by Employee in this test; xUnit builds a new instance per test, so
        /// Dispose removes only this test's employees.
        /// </summary>
        private readonly List<int> _stellen = new List<int>();

        public SalaryPagesTests(MainProgram program)
        {
            _program = program;
        }

        [Fact]
        public void RunAddedOnTheSalaryCyclePageFollowsTheLastOne()
        {
            // Open clicks the accordion handler and waits until the planning form is among the
            // open forms.
            var planning = Open<LohnlaufPlanungMainForm>("accordionControlElementSalaryCycle_Click");
            // Switches the planning form to its runs page, which CurrentControl then holds.
            MainProgram.Click(planning, "accordionControlElementLohnläufe_Click");
            var page = (Control)planning.CurrentControl;
            // The next run's date is taken before Add so the assertion can check that the dialog
            // created a run with exactly that date.
            var next = new Lohnlauf().GetNextLLDate();

            MainProgram.WhileDialog<LohnlaufEditDialog>(() => MainProgram.Click(page, "barButtonItemAdd_ItemClick"),
                dialog => MainProgram.Click(dialog, "simpleButtonApply_Click"));

            // Exactly one row with that date means the dialog added the run once and did not
            // duplicate an existing one.
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM sal_firmaLohnlaeufe WHERE abrechnungsdatum = @d", new SqlParameter("@d", next))));
            planning.Close();
            // the client's planned year again for the other tests (the accounting page lists the newest twelve runs)
            Scalar("DELETE FROM sal_firmaLohnlaeufe WHERE abrechnungsdatum = @d", new SqlParameter("@d", next));
            // The delete bypasses XPO, so cached run objects are dropped to keep later reads from
            // seeing the deleted run.
            DevExpress.Xpo.XpoDefault.Session.DropIdentityMap();
        }

        [Fact]
        public void RunReset_OnTheSalaryCyclePage_EarlierRunActiveAndOpenAgain_LaterResultsDeleted()
        {
            // Monthly salary 6000 and no hourly wage.
            var stelle = Employee("R1", 6000, 0);
            // Berechne takes both the position and its employee, so the employee key is looked up
            // from the position.
            var person = Convert.ToInt32(Scalar("SELECT fk_mitarbeiter FROM sal_xxmitarbeiterstelle WHERE Key_MaStelle = @s", new SqlParameter("@s", stelle)));
            var lohnlauf = new Lohnlauf();
            var januar = Lohnlauf.AktuellerKey;
            // NextLL returning zero or less is taken as no run after January, and one is then
            // added so a second run exists.
            if (lohnlauf.NextLL(januar) <= 0)
                lohnlauf.AddSalaryCycle(lohnlauf.CreateLL(lohnlauf.GetNextLLDate()));
            var februar = lohnlauf.NextLL(januar);
            // A unique temporary path keeps repeated test runs from colliding; the finally block
            // deletes it.
            var backup = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "wage_" + Guid.NewGuid().ToString("N") + ".bak");
            try
            {
                // January is calculated first so the reset has results to remove.
                Assert.Equal(BerechnungErrors.Ok, new Loer().Berechne(stelle, person, januar));
                // January fixed (its fix date set, as the salary-cycle end sets it), February the current run
                Scalar("UPDATE sal_firmaLohnlaeufe SET fixdatum = @d WHERE key_Lohnlauf = @j", new SqlParameter("@d", DateTime.Today), new SqlParameter("@j", januar));
                // With February active, January becomes the earlier run that the reset goes back
                // to.
                lohnlauf.AktiviereLL(februar);
                Assert.Equal(BerechnungErrors.Ok, new Loer().Berechne(stelle, person, februar));
                var planning = Open<LohnlaufPlanungMainForm>("accordionControlElementSalaryCycle_Click");
                MainProgram.Click(planning, "accordionControlElementLohnläufe_Click");
                var page = (Control)planning.CurrentControl;
                var runs = Field<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridViewLL");
                // The reset acts on the focused grid row, so January's row is focused by its key.
                runs.FocusedRowHandle = runs.LocateByValue("key_Lohnlauf", januar);

                // the warning confirmed, a backup asked for, the reset confirmed and its message answered
                MainProgram.WhileDialog<Form>(() => MainProgram.Click(page, "barButtonItemLLReset_ItemClick"), form =>
                {
                    // The reset dialog itself is filled in; every other form shown during the
                    // click (warning, message) is closed with OK.
                    if (form is LLZurücksetzenDlg reset)
                    {
                        Field<CheckEdit>(reset, "checkEditDBBackupErstellen").Checked = true;
                        Field<CommonsUI.UserControls.FileBrowserControlNoLabel>(reset, "fileBrowserControlNoLabel1").InitialPath(backup);
                        // Message boxes raised while the OK handler runs are answered with OK.
                        using (new MainProgram.Dialogs(DialogResult.OK))
                            MainProgram.Click(reset, "simpleButtonOK_Click");
                    }
                    else
                        form.DialogResult = DialogResult.OK;
                });
                planning.Close();

                // The reset changed rows outside this session's cache, so it is dropped before
                // AktuellerKey and the tables are read.
                DevExpress.Xpo.XpoDefault.Session.DropIdentityMap();
                Assert.Equal(januar, Lohnlauf.AktuellerKey);
                Assert.True(System.IO.File.Exists(backup));
                // The count covers all runs of this position, so zero proves that both January's
                // and the later February results were deleted.
                Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM sal_jahr WHERE FK_PersStelle = @s", new SqlParameter("@s", stelle))));
                // the reset run is open to calculation again
                Assert.Equal(BerechnungErrors.Ok, new Loer().Berechne(stelle, person, januar));
            }
            finally
            {
                // Runs in any case: January gets back the fix date value its open state carries
                // and becomes the active run again.
                Scalar("UPDATE sal_firmaLohnlaeufe SET fixdatum = '1900-01-01' WHERE key_Lohnlauf = @j", new SqlParameter("@j", januar));
                lohnlauf.AktiviereLL(januar);
                // File.Delete does not throw when the file was never written, so this is fine even
                // if the reset failed early.
                System.IO.File.Delete(backup);
            }
        }

        [Fact]
        public void RunDataDeleted_ResultsAndPreEntriesOfTheCurrentRun()
        {
            // Hourly wage 32.50, used as the rate of the pre-entry below.
            var stelle = Employee("D1", 6000, 32.50);
            var person = Convert.ToInt32(Scalar("SELECT fk_mitarbeiter FROM sal_xxmitarbeiterstelle WHERE Key_MaStelle = @s", new SqlParameter("@s", stelle)));
            // The insert gives the key itself, so the next key is the highest plus one, or 1 on an
            // empty table.
            var key = Convert.ToInt32(Scalar("SELECT COALESCE(MAX(key_vorerfassung), 0) + 1 FROM sal_vorerfassung"));
            // Ten units of hourly wage type 1100 in the current run, with no rate given, so the
            // calculation takes the rate from the wage type.
            Scalar("INSERT INTO sal_vorerfassung (key_vorerfassung, FK_Firma, fk_lohnart, fk_mastelle, FK_LohnLauf, einheit) VALUES (@k, 1, 1100, @s, @l, 10)",
                new SqlParameter("@k", key), new SqlParameter("@s", stelle), new SqlParameter("@l", Lohnlauf.AktuellerKey));
            DevExpress.Xpo.XpoDefault.Session.DropIdentityMap();
            // The run argument -1 is checked by Betrag against the current run's results, so the
            // calculation lands in that run.
            Assert.Equal(BerechnungErrors.Ok, new Loer().Berechne(stelle, person, -1));
            // 10 units x 32.50 = 325.
            Assert.Equal(325, Betrag(stelle, 1100), 2);

            // Processing > delete data: results and pre-entries ticked, the question answered Yes
            MainProgram.WhileDialog<XtraFormDataLöschen>(() => MainProgram.Click(_program.Window, "accordionControlElementDataDelete_Click"), delete =>
            {
                // Both boxes are ticked so that results and pre-entries are deleted together.
                Field<CheckEdit>(delete, "checkEditBerechnungen").Checked = true;
                Field<CheckEdit>(delete, "checkEditVorerfassungen").Checked = true;
                using (new MainProgram.Dialogs(DialogResult.Yes))
                    MainProgram.Click(delete, "simpleButtonOk_Click");
            });

            // The deletion can finish after the dialog is gone, so Pump waits until the
            // pre-entries are gone before asserting.
            MainProgram.Pump(() => Convert.ToInt32(Scalar("SELECT COUNT(*) FROM sal_vorerfassung WHERE fk_mastelle = @s", new SqlParameter("@s", stelle))) == 0);
            // The count is over the whole current run, not only this position, so no results of
            // any employee may remain.
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM sal_jahr WHERE FK_LohnLauf = @l", new SqlParameter("@l", Lohnlauf.AktuellerKey))));
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM sal_vorerfassung WHERE fk_mastelle = @s", new SqlParameter("@s", stelle))));
        }

        [Fact]
        public void SpecialRunTemplateAddedWithItsWageTypes()
        {
            var planning = Open<LohnlaufPlanungMainForm>("accordionControlElementSalaryCycle_Click");
            MainProgram.Click(planning, "accordionControlElementSpezLL_Click");
            // IsType fails the test if the page is of another type and otherwise returns it typed.
            var page = Assert.IsType<SpezLohnläufeForm>(planning.CurrentControl);

            // the template named, then its wage types chosen (the monthly wage and its AHV deduction)
            MainProgram.WhileDialog<Form>(() => Field<SimpleButton>(page, "simpleButtonAdd").PerformClick(), form =>
            {
                if (form is LohnlaufTemplateEditDialog template)
                {
                    // All four languages are set; the template is later found by its first name
                    // column, Bezeichnung0.
                    Field<CommonsUI.UserControls.MultiLanguageInputControl>(template, "multiLanguageInputControlBezeichnung").MultiLanguageItem =
                        new CommonsUI.UIModel.MultiLanguageItem("Bezeichnung").Add(Language.DE, "Bonus").Add(Language.FR, "Bonus").Add(Language.IT, "Bonus").Add(Language.EN, "Bonus");
                    MainProgram.Click(template, "simpleButtonApply_Click");
                }
                else if (form is LohnlaufLoaMappingsEditDialog mappings)
                {
                    var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(mappings, "gridViewMappings");
                    // Rows are located by wage type key and selected, so grid order does not
                    // matter.
                    grid.SelectRow(grid.LocateByValue("Key_Lohnart", 1000));
                    grid.SelectRow(grid.LocateByValue("Key_Lohnart", 5100));
                    MainProgram.Click(mappings, "simpleButtonApply_Click");
                }
            });

            // MAX(Id) takes the newest template named Bonus, in case earlier test runs left older
            // ones.
            var id = Convert.ToInt32(Scalar("SELECT MAX(Id) FROM sal_spezlohnlauftemplate WHERE Bezeichnung0 = 'Bonus'"));
            // Two mappings in total and both among 1000 and 5100 together prove that exactly those
            // two were stored.
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM sal_spezlohnlauflohnartmapping WHERE FKLohnlaufTemplate = @t", new SqlParameter("@t", id))));
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM sal_spezlohnlauflohnartmapping WHERE FKLohnlaufTemplate = @t AND FKLohnart IN (1000, 5100)", new SqlParameter("@t", id))));
            planning.Close();
        }

        [Fact]
        public void FormulaCheckOfTheOptionsFindsTheWrongFormula()
        {
            // a wage type paid only on pre-entry (loastatus 1, never calculated by itself) whose rate formula lacks a bracket
            new Lohnart().Save(new LoaStruct { Key_Lohnart = 1099, Bezeichnung0 = "Fehlerhaft", ansatz = "SALAER(3) * (1 + 5", loastatus = 1 }, new Lohnart().DataStru(1099) == null);
            try
            {
                MainProgram.Click(_program.Window, "barButtonItemExtrasOptions_ItemClick");
                // The options form appears without returning from the click, so Pump waits until
                // it is open.
                MainProgram.Pump(() => Application.OpenForms.OfType<SM2.Forms.Optionen.MainOptionForm>().Any());
                var options = Application.OpenForms.OfType<SM2.Forms.Optionen.MainOptionForm>().First();
                MainProgram.Click(options, "accordionControlElementFormulaCheck_Click");
                MainProgram.Click(options.CurrentControl, "simpleButtonCheck_Click");
                // Single fails unless exactly one formula check form is open.
                var check = Application.OpenForms.OfType<SM2.Forms.FormulaCheckForm>().Single();
                MainProgram.Click(check, "simpleButtonCheck_Click");

                var formulas = Field<System.ComponentModel.BindingList<SM2.UIModel.LohnartFormula>>(check, "_lohnarten");
                // The wrong formula of 1099 must be the only one marked invalid.
                Assert.Equal(new[] { 1099 }, formulas.Where(x => x.Valid == false).Select(x => x.Key_Lohnart).ToArray());
                // the standard wage types are not checked
                Assert.DoesNotContain(formulas, x => x.Key_Lohnart == 5200);
                // The forms are closed inside try so that finally can still remove the wage type
                // if an assertion fails.
                check.Close();
                options.Close();
            }
            finally
            {
                new Lohnart().Delete(1099);
            }
        }

        [Fact]
        public void WageTypeAddedOnTheSalaryRulesPage_FormulaCheckedAndSaved()
        {
            var search = Open<LohnartenSearchForm>("accordionControlElementSalaryRules_Click");
            // Add is enabled only once the list has loaded, so the test waits for it.
            MainProgram.Pump(() => Field<DevExpress.XtraBars.BarButtonItem>(search, "barButtonItemAdd").Enabled);
            // the list shows the client's standard wage types (Add takes the focused one's number as its start)
            var listed = ((System.Collections.IEnumerable)Field<DevExpress.XtraGrid.Views.Grid.GridView>(search, "gridViewLohnart").DataSource).Cast<SM2.BIZ.Model.LohnartModel>();
            // Ordering the keys makes the comparison independent of the grid's row order.
            Assert.Equal(new[] { 1000, 1100, 5000, 5100, 5200, 6500 }, listed.Where(x => x.Standard).Select(x => x.Key_Lohnart).OrderBy(x => x));

            MainProgram.Click(search, "barButtonItemAdd_ItemClick");
            // The wage type form exists before its page is shown, so the wait is for a non-null
            // CurrentControl.
            MainProgram.Pump(() => Application.OpenForms.OfType<MainLohnartenForm>().Any(f => f.CurrentControl != null));
            var lohnart = Application.OpenForms.OfType<MainLohnartenForm>().Single();
            var steuerung = Assert.IsType<LoaSteuerungForm>(lohnart.CurrentControl);
            // The key proposed by the page is read back and used as the number in the Loa_Nr text
            // and in the queries.
            var key = Convert.ToInt32(Field<SpinEdit>(steuerung, "spinEditKey").Value);
            Field<TextEdit>(steuerung, "textEditLoaNr").Text = "L" + key;
            // Save is on the main window's toolbar and stores the page that is active.
            MainProgram.Click(_program.Window, "barButtonItemSave_ItemClick");
            // The null check turns a wage type that was not stored into a failed comparison
            // instead of an exception.
            Assert.Equal("L" + key, new Lohnart().DataStru(key)?.Loa_Nr);

            MainProgram.Click(lohnart, "accordionControlElementBerechnung_Click");
            var berechnung = Assert.IsType<LoaBerechnungForm>(lohnart.CurrentControl);
            var ansatz = Field<XtraUserControlSyntaxHighlight>(berechnung, "xtraUserControlSyntaxHighlightAnsatz");
            var check = Field<SimpleButton>(berechnung, "simpleButtonCheckSyntaxAnsatz");
            // The closing bracket is missing; the check button's tooltip carries the error text
            // and is empty when the formula parses.
            ansatz.Text = "SALAER(1) * (1 + 25 / 100";
            MainProgram.Click(berechnung, "simpleButtonCheckSyntaxAnsatz_Click");
            Assert.False(string.IsNullOrEmpty(check.ToolTip));
            ansatz.Text = "SALAER(1) * (1 + 25 / 100)";
            MainProgram.Click(berechnung, "simpleButtonCheckSyntaxAnsatz_Click");
            Assert.True(string.IsNullOrEmpty(check.ToolTip));
            MainProgram.Click(_program.Window, "barButtonItemSave_ItemClick");

            // Read from the database, this proves that the corrected formula, not the wrong one,
            // was saved.
            Assert.Equal("SALAER(1) * (1 + 25 / 100)", new Lohnart().DataStru(key).ansatz);
            lohnart.Close();
            search.Close();
        }

        [Fact]
        public void WageTypeWithFiveRappenRounding_ShowsItOnTheCalculationPage_AndKeepsItWhenSaved()
        {
            // the ALV deduction 5200 of a new client is rounded to 5 Rappen (rundung 2)
            var search = Open<LohnartenSearchForm>("accordionControlElementSalaryRules_Click");
            // DoEditLohnart is private, so it is invoked by reflection with the model of wage type
            // 5200; Single fails unless exactly one such model exists.
            search.GetType().GetMethod("DoEditLohnart", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(search, new object[] { new Lohnart().GetAll(false).Single(x => x.Key_Lohnart == 5200) });
            MainProgram.Pump(() => Application.OpenForms.OfType<MainLohnartenForm>().Any(f => f.CurrentControl != null));
            var lohnart = Application.OpenForms.OfType<MainLohnartenForm>().Single();
            MainProgram.Click(lohnart, "accordionControlElementBerechnung_Click");
            var rundung = Field<RadioGroup>(Assert.IsType<LoaBerechnungForm>(lohnart.CurrentControl), "radioGroupRundung");

            // The description of the selected radio item shows which rounding the page loaded.
            Assert.Equal("Kaufmännisch (5 Rappen)", rundung.Properties.Items[rundung.SelectedIndex].Description);
            MainProgram.Click(_program.Window, "barButtonItemSave_ItemClick");
            // Saving through the page must keep the stored rounding value at 2.
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT rundung FROM sal_lohnarten WHERE Key_Lohnart = 5200")));
            lohnart.Close();
            search.Close();
        }

        [Fact]
        public void MonthCalculatedOnTheCalculationPage_HoursFromThePreEnteredTable()
        {
            // One monthly-paid employee (6000) and one hourly-paid employee (32.50).
            var monat = Employee("W1", 6000, 0);
            var stunde = Employee("W2", 0, 32.50);

            // the hours of the hourly paid employee, entered in the pre-entered data table of the current run
            var table = Open<VorerfassungTabelleForm>("accordionControlElementPrerecordedData_Click");
            // Refresh loads the current run's rows before a new row is added.
            MainProgram.Click(table, "simpleButtonAktualisierung_Click_1");
            MainProgram.Click(table, "barButtonItemNew_ItemClick");
            // the row filled in the grid: the person from the name column's list, the wage type from its list (it takes the rate
            // from the wage type's formula, salary 2), the hours typed; New leaves the row, which stores it
            var grid = Field<DevExpress.XtraGrid.GridControl>(table, "gridControlVorList");
            var row = Field<DevExpress.XtraGrid.Views.Grid.GridView>(table, "gridViewVorList").FocusedRowHandle;
            // ClickCell returns the grid's cell view; the same view and row handle are used for
            // all three cells.
            var cells = MainProgram.ClickCell(grid, row, "colVorerfassungPersonName");
            // The trailing space keeps the match from catching other numbers that start with W2.
            MainProgram.Choose(cells, x => ((string)x).StartsWith("W2 "));
            MainProgram.ClickCell(grid, row, "colVorerfassungLohnart");
            MainProgram.Choose(cells, x => ((SM2.BIZ.Model.LohnartModel)x).Key_Lohnart == 1100);
            MainProgram.ClickCell(grid, row, "colVorerfassungEinheit");
            // SendWait types the hours into the cell editor that has the focus.
            SendKeys.SendWait("80");
            MainProgram.Click(table, "barButtonItemNew_ItemClick");
            // CONCAT yields units and rate as one text; a rate of 32.5 shows it was taken from the
            // employee's hourly wage.
            Assert.Equal("80:32.5", Scalar("SELECT CONCAT(einheit, ':', ansatz) FROM sal_vorerfassung WHERE fk_mastelle = @s AND fk_lohnart = 1100", new SqlParameter("@s", stunde)));
            table.Close();

            // the employees of the run found by the search box all calculated (warnings answered with OK)
            var calculation = Open<LohnerstellungForm>("accordionControlElementCalculation_Click");
            var employees = Field<DevExpress.XtraGrid.Views.Grid.GridView>(calculation, "gridViewPersonal");
            // Both new employees must be listed before the filter and the calculation.
            MainProgram.Pump(() => employees.DataRowCount >= 2);
            // Every Employee row has the first name Lohntest, so the find filter keeps the test
            // staff.
            employees.ApplyFindFilter("Lohntest");
            using (new MainProgram.Dialogs(DialogResult.OK))
                MainProgram.Click(calculation, "barButtonItemCalculateAll_ItemClick");

            // monthly: 6000; AHV 6000 x 5.3 % = 318.00; ALV 6000 x 1.1 % = 66.00; net 5616.00
            Assert.Equal(6000, Betrag(monat, 5000), 2);
            // Deductions are stored as negative amounts.
            Assert.Equal(-318.00, Betrag(monat, 5100), 2);
            Assert.Equal(-66.00, Betrag(monat, 5200), 2);
            Assert.Equal(5616.00, Betrag(monat, 6500), 2);
            // hourly: 80 h x 32.50 = 2600; AHV 137.80; ALV 28.60; net 2433.60
            Assert.Equal(2600, Betrag(stunde, 1100), 2);
            // 2600 x 5.3 % = 137.80 and 2600 x 1.1 % = 28.60, a multiple of 5 Rappen, so rounding
            // leaves it; 2600 - 137.80 - 28.60 = 2433.60.
            Assert.Equal(-137.80, Betrag(stunde, 5100), 2);
            Assert.Equal(-28.60, Betrag(stunde, 5200), 2);
            Assert.Equal(2433.60, Betrag(stunde, 6500), 2);
            calculation.Close();
        }

        [Fact]
        public void PreEnteredRowWithoutWageType_RefusedWithTheReasonMarkedOnItsWageTypeCell()
        {
            // An hourly-paid employee so there is a person to choose; the key is not needed
            // because Dispose removes the employee.
            Employee("VE1", 0, 32.50);
            var table = Open<VorerfassungTabelleForm>("accordionControlElementPrerecordedData_Click");
            MainProgram.Click(table, "simpleButtonAktualisierung_Click_1");
            MainProgram.Click(table, "barButtonItemNew_ItemClick");
            var grid = Field<DevExpress.XtraGrid.GridControl>(table, "gridControlVorList");
            var row = Field<DevExpress.XtraGrid.Views.Grid.GridView>(table, "gridViewVorList").FocusedRowHandle;
            var cells = MainProgram.ClickCell(grid, row, "colVorerfassungPersonName");
            MainProgram.Choose(cells, x => ((string)x).StartsWith("VE1 "));

            // New leaves the row: without a wage type it is refused, and its wage type cell shows a mark with the reason as its tip
            MainProgram.Click(table, "barButtonItemNew_ItemClick");
            // The display rectangle of the wage type cell in the focused row, in the grid's own
            // coordinates.
            var bounds = cells.GetCellDisplayRectangle(cells.Columns["colVorerfassungLohnart"].Index, row, false);
            // The grid is drawn into a bitmap of its size so the cell's pixels can be inspected.
            using (var image = new System.Drawing.Bitmap(cells.Width, cells.Height))
            {
                cells.DrawToBitmap(image, new System.Drawing.Rectangle(0, 0, cells.Width, cells.Height));
                // Every pixel of the cell is checked; one strongly red pixel counts as the error
                // mark.
                Assert.Contains(Enumerable.Range(bounds.Left, bounds.Width).SelectMany(x => Enumerable.Range(bounds.Top, bounds.Height).Select(y => image.GetPixel(x, y))),
                    p => p.R > 200 && p.G < 80 && p.B < 80);
            }
            // The cell's error text gives the reason for the refusal.
            Assert.Equal("Bitte ausfüllen", cells["colVorerfassungLohnart", row].ErrorText);
            table.Close();
        }

        [Fact]
        public void SequentialCalculation_PlannedRunsOfTheYearOneAfterAnother_ThenRestored()
        {
            var stelle = Employee("S1", 6000, 0);
            var lohnlauf = new Lohnlauf();
            var aktiv = Lohnlauf.AktuellerKey;
            // A run after the current one is added when missing, so the year has at least two runs
            // to calculate.
            if (lohnlauf.NextLL(aktiv) <= 0)
                lohnlauf.AddSalaryCycle(lohnlauf.CreateLL(lohnlauf.GetNextLLDate()));
            DevExpress.Xpo.XpoDefault.Session.DropIdentityMap();
            var laeufe = new List<int>();

            // Extras > sequential calculation: the year chosen, its planned runs without results calculated in order
            // (pages still open: the question whether to close them answered Yes)
            MainProgram.WhileDialog<Form>(() => MainProgram.Click(_program.Window, "barButtonItemExtrasSeqLL_ItemClick"), form =>
            {
                // Any form other than the sequential calculation form is the question about open
                // pages and is answered Yes.
                if (!(form is SM2.Forms.SeqLLCalculation.SequentialLLCalculationForm))
                {
                    form.DialogResult = DialogResult.Yes;
                    return;
                }
                // The year is set and its change handler is then called by name so that the run
                // list loads.
                Field<ComboBoxEdit>(form, "comboBoxEditYears").SelectedItem = "2026";
                MainProgram.Click(form, "comboBoxEditYears_SelectedValueChanged");
                var items = ((System.Collections.IEnumerable)Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewLL").DataSource).Cast<object>().ToList();
                // Each grid row exposes its run through a Lohnlauf property, read by reflection to
                // collect the run keys in list order.
                laeufe.AddRange(items.Select(x => ((sal_firmaLohnlaeufe)x.GetType().GetProperty("Lohnlauf").GetValue(x)).key_Lohnlauf));
                MainProgram.Click(form, "simpleButtonStart_Click");
                // The start button is disabled while the runs are calculated; re-enabled means the
                // sequence has ended.
                MainProgram.Pump(() => Field<SimpleButton>(form, "simpleButtonStart").Enabled);
                // Every run row must report an empty error text.
                Assert.All(items, x => Assert.Equal(string.Empty, x.GetType().GetProperty("Errors").GetValue(x)));

                // net 6000 - 318 - 66 in each run; the last run is the current one
                foreach (var ll in laeufe)
                    Assert.Equal(5616.00, Convert.ToDouble(Scalar("SELECT SUM(Betrag) FROM sal_jahr WHERE FK_PersStelle = @s AND FK_LohnLauf = @l AND FK_Lohnart = 6500",
                        new SqlParameter("@s", stelle), new SqlParameter("@l", ll))), 2);
                // The calculation leaves the last run of the list as the current one.
                Assert.Equal(laeufe.Last(), Lohnlauf.AktuellerKey);

                // Restore: the results of these runs deleted, the run current before is current again
                MainProgram.Click(form, "simpleButtonRestore_Click");
                MainProgram.Click(form, "simpleButtonClose_Click");
            });

            // At least one run other than the one current before shows that the sequence went past
            // it.
            Assert.Contains(laeufe, x => x != aktiv);
            // After Restore, no result of this position remains in any run.
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM sal_jahr WHERE FK_PersStelle = @s", new SqlParameter("@s", stelle))));
            DevExpress.Xpo.XpoDefault.Session.DropIdentityMap();
            // The static run state is reset so AktuellerKey is read anew after the direct changes.
            Lohnlauf.ResetAbrechnungsDatum();
            Assert.Equal(aktiv, Lohnlauf.AktuellerKey);
        }

        [Fact]
        public void PaymentFileOfTheCalculatedMonthOnThePaymentsPage()
        {
            var db = _program.Master.Client;
            // Monthly salaries 6000 and 4000.
            var stellen = new[] { Employee("Z1", 6000, 0), Employee("Z2", 4000, 0) };
            var ibans = new[] { "CH9300762011623852957", "CH4431999123000889012" };
            // A company account is added only when the client has none.
            if (Convert.ToInt32(Scalar("SELECT COUNT(*) FROM sal_firmakonto")) == 0)
                db.Execute("INSERT INTO sal_firmakonto (kontonr, auszahlungstyp) VALUES ('CH5604835012345678009', 5)");
            // The calculation takes person and position pairs, built from each position's
            // employee.
            var personen = stellen.Select(s => new PersBrowserStruct { key_mitarbeiter = Convert.ToInt32(Scalar("SELECT fk_mitarbeiter FROM sal_xxmitarbeiterstelle WHERE Key_MaStelle = @s", new SqlParameter("@s", s))), FK_Stelle_Key = s }).ToList();
            // Each employee gets one payout account, with priority 1 and payout ID 1.
            for (var i = 0; i < 2; i++)
                db.Execute("INSERT INTO sal_mitarbeiterauszahlung (fk_mitarbeiter, auszahlungsid, prioritaet, kontonr) VALUES (@m, 1, 1, @k)",
                    new SqlParameter("@m", personen[i].key_mitarbeiter), new SqlParameter("@k", ibans[i]));
            // Both employees are calculated in the current run (-1) before payouts are prepared.
            Assert.True(new Loer().BerechneLohnLaufUI(personen, -1));

            // the payouts of the run prepared with their dates, then prepared again (the question whether to prepare them again
            // answered Yes), the valid ones chosen, their pain.001 file written
            var payments = Open<PaymentsForm>("accordionControlElementPayments_Click");
            // The value date is three days ahead of today.
            var valuta = DateTime.Today.AddDays(3);
            // New runs twice; on the second pass the question whether to prepare again is answered
            // Yes, and the single transfer per person checked below shows that preparing again
            // does not double the payouts.
            for (var i = 0; i < 2; i++)
                MainProgram.WhileDialog<Form>(() => MainProgram.Click(payments, "barButtonItemNew_ItemClick"), form =>
                {
                    if (!(form is CreatePaymentDialog dialog))
                    {
                        form.DialogResult = DialogResult.Yes;
                        return;
                    }
                    Field<DateEdit>(dialog, "dateEditValuta").EditValue = valuta;
                    Field<DateEdit>(dialog, "dateEditUnterschrift").EditValue = DateTime.Today;
                    MainProgram.Click(dialog, "simpleButtonGenerateFiles_Click");
                });
            MainProgram.Click(payments, "barButtonItemSelectValid_ItemClick");
            var folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "wage_" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(folder);
            MainProgram.WhileDialog<PaymentFileDialog>(() => MainProgram.Click(payments, "barButtonItemFile_ItemClick"), dialog =>
            {
                // The dialog's path box gets the empty temporary folder, so the files found
                // afterwards are only the ones just written.
                Field<CommonsUI.UserControls.DirectoryBrowserControl1>(dialog, "directoryBrowserCtrl").buttonEditPath.Text = folder;
                MainProgram.Click(dialog, "simpleButtonGenerateFiles_Click");
            });
            payments.Close();

            // The elements are looked up in the pain.001.001.09 namespace, so a file in another
            // version finds no transfers.
            System.Xml.Linq.XNamespace ns = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.09";
            // Each CdtTrfTxInf is one transfer, and each must have exactly one IBAN and one
            // instructed amount.
            var transfers = System.IO.Directory.GetFiles(folder, "*.xml").Select(System.Xml.Linq.XDocument.Load)
                .SelectMany(d => d.Descendants(ns + "CdtTrfTxInf"))
                .Select(t => (iban: t.Descendants(ns + "IBAN").Single().Value, amount: t.Descendants(ns + "InstdAmt").Single().Value)).ToList();
            // The folder is removed once the files are read and before the asserts, so a failing
            // assertion leaves no files behind.
            System.IO.Directory.Delete(folder, true);
            // net: 6000 - 318 - 66 = 5616; 4000 - 212 - 44 = 3744
            // each person paid once
            Assert.Equal(("CH9300762011623852957", "5616.00"), Assert.Single(transfers, t => t.iban == "CH9300762011623852957"));
            Assert.Equal(("CH4431999123000889012", "3744.00"), Assert.Single(transfers, t => t.iban == "CH4431999123000889012"));
            // No unpaid payout rows may remain for the two accounts once the file is written.
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM sal_jahrauszahlung WHERE kontonr IN ('CH9300762011623852957', 'CH4431999123000889012') AND bezahlt = 0")));
        }

        [Fact]
        public void SalaryCycleEnd_BackupMade_RunFixed_NextRunActive_FixedRunNotCalculatedAgain()
        {
            // Monthly salary 5000.
            var stelle = Employee("F1", 5000, 0);
            var person = Convert.ToInt32(Scalar("SELECT fk_mitarbeiter FROM sal_xxmitarbeiterstelle WHERE Key_MaStelle = @s", new SqlParameter("@s", stelle)));
            var lohnlauf = new Lohnlauf();
            var januar = Lohnlauf.AktuellerKey;
            // The current run is calculated so the fix has results to fix.
            Assert.Equal(BerechnungErrors.Ok, new Loer().Berechne(stelle, person, -1));
            if (lohnlauf.NextLL(januar) <= 0)
                lohnlauf.AddSalaryCycle(lohnlauf.CreateLL(lohnlauf.GetNextLLDate()));
            // the options of the salary run: a backup before fixing, into this folder
            var folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "wage_" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(folder);
            // Config writes the two options to sal_config before the wizard reads them.
            Config("lohnlauf.backup.erstellen", "True");
            Config("lohnlauf.backup.path", folder);
            try
            {
                // data check, next run chosen, fixed; the form closes after the last step
                MainProgram.WhileDialog<SalaryCycleFixForm>(() => MainProgram.Click(_program.Window, "accordionControlElementSalaryCycleEndProcess_Click"), form =>
                {
                    // Every message box raised during the wizard is answered No.
                    using (new MainProgram.Dialogs(DialogResult.No))
                    {
                        // Two Next steps lead past the data check to the run choice; Fix is on the
                        // page shown then, and a last Next closes the form.
                        MainProgram.Click(form, "NextButtonOnClick");
                        MainProgram.Click(form, "NextButtonOnClick");
                        // The wizard keeps its shown page in the private field _currentPage, whose
                        // Fix handler is called.
                        MainProgram.Click(Field<object>(form, "_currentPage"), "simpleButtonFix_Click");
                        MainProgram.Click(form, "NextButtonOnClick");
                    }
                });

                // Exactly one backup file must have been written into the configured folder.
                Assert.Single(System.IO.Directory.GetFiles(folder, "*.bak"));
                Assert.True(new Jahr().IstFixiert(januar));
                Assert.Equal(lohnlauf.NextLL(januar), Lohnlauf.AktuellerKey);
                // A fixed run must refuse a new calculation.
                Assert.NotEqual(BerechnungErrors.Ok, new Loer().Berechne(stelle, person, januar));
            }
            finally
            {
                // January is the current, open run again for the other tests of the main window
                var db = _program.Master.Client;
                // The CASE makes January the only active run.
                db.Execute("UPDATE sal_firmaLohnlaeufe SET aktiv = CASE WHEN key_Lohnlauf = @j THEN 1 ELSE 0 END", new SqlParameter("@j", januar));
                db.Execute("UPDATE sal_firmaLohnlaeufe SET fixdatum = '1900-01-01' WHERE key_Lohnlauf = @j", new SqlParameter("@j", januar));
                // January's results are unfixed again so later tests can recalculate them.
                db.Execute("UPDATE sal_jahr SET Fixiert = '0' WHERE FK_LohnLauf = @j", new SqlParameter("@j", januar));
                DevExpress.Xpo.XpoDefault.Session.DropIdentityMap();
                Lohnlauf.ResetAbrechnungsDatum();
                // The status bar shows the current run and is refreshed after the direct changes.
                _program.Window.RefreshStatusBar();
                System.IO.Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void RunPickerAfterACycleEnd_ListsEachRunWithItsOwnText()
        {
            // after a cycle end: February, following January, is the current run
            var lohnlauf = new Lohnlauf();
            var januar = Lohnlauf.AktuellerKey;
            if (lohnlauf.NextLL(januar) <= 0)
                lohnlauf.AddSalaryCycle(lohnlauf.CreateLL(lohnlauf.GetNextLLDate()));
            var db = _program.Master.Client;
            // February is made the only active run directly by SQL, as a cycle end would leave it.
            db.Execute("UPDATE sal_firmaLohnlaeufe SET aktiv = CASE WHEN key_Lohnlauf = @f THEN 1 ELSE 0 END", new SqlParameter("@f", lohnlauf.NextLL(januar)));
            DevExpress.Xpo.XpoDefault.Session.DropIdentityMap();
            Lohnlauf.ResetAbrechnungsDatum();
            try
            {
                // the ReWe export page picks its run (the current one) from the runs up to the current one: the list as the user sees it
                MainProgram.Click(_program.Window, "accordionControlElementExport_Click");
                MainProgram.Pump(() => Application.OpenForms.OfType<SM2.Forms.Export.MainExportForm>().Any());
                var export = Application.OpenForms.OfType<SM2.Forms.Export.MainExportForm>().First();
                MainProgram.Click(export, "accordionControlElementRewe_Click");
                var picker = Field<CommonsUI.UserControls.XtraUserControlLL>(export.CurrentControl, "xtraUserControlLL1");
                // The ComboBox inside the GridLookUpEdit holds the entries the user sees.
                var list = Field<GridLookUpEdit>(picker, "gridLookUpEdit1").Controls.OfType<ComboBox>().Single();
                // Entries load after the page opens; at least the two runs are awaited.
                MainProgram.Pump(() => list.Items.Count >= 2);
                var texts = list.Items.Cast<string>().ToList();
                // The question shown on closing the export form is answered No.
                using (new MainProgram.Dialogs(DialogResult.No))
                    export.Close();
                // Equal counts before and after Distinct mean that no two runs share the same
                // text.
                Assert.Equal(texts.Count, texts.Distinct().Count());
                Assert.True(texts.Count >= 2);
            }
            finally
            {
                // Runs in any case: January is made the only active run again and the static run
                // state is reloaded.
                db.Execute("UPDATE sal_firmaLohnlaeufe SET aktiv = CASE WHEN key_Lohnlauf = @j THEN 1 ELSE 0 END", new SqlParameter("@j", januar));
                DevExpress.Xpo.XpoDefault.Session.DropIdentityMap();
                Lohnlauf.ResetAbrechnungsDatum();
            }
        }

        /// <summary>
        /// One row per key: the old row is deleted before the new one is inserted.
        /// </summary>
        private void Config(string key, string value)
        {
            var db = _program.Master.Client;
            db.Execute("DELETE FROM sal_config WHERE [Key] = @k", new SqlParameter("@k", key));
            // The aggregate SELECT returns one row even on an empty table, so the id is the
            // highest plus one, or 1.
            db.Execute("INSERT INTO sal_config (sal_config_id, [Key], [Value]) SELECT COALESCE(MAX(sal_config_id), 0) + 1, @k, @v FROM sal_config",
                new SqlParameter("@k", key), new SqlParameter("@v", value));
        }

        /// <summary>An employee with an active position since 2020 and its monthly (salary 1) and hourly wage (salary 2); the position's key.</summary>
        private int Employee(string persNr, double monatslohn, double stundenlohn)
        {
            var db = _program.Master.Client;
            // The salutation Herr is added only when it is missing.
            if (Convert.ToInt32(db.Execute("SELECT COUNT(*) FROM sal_anreden WHERE kuerzel = 'Herr'")) == 0)
                db.Execute("INSERT INTO sal_anreden (bezeichnung0, kuerzel, geschlecht) VALUES ('Herr', 'Herr', 'm')");
            // PersNr and Name both take persNr; the first name Lohntest is the term the
            // calculation page filters on; MIN picks one salutation if several exist.
            db.Execute("INSERT INTO sal_mitarbeiter (FK_Firma, PersNr, Name, Vorname, FK_Anrede) SELECT 1, @p, @p, 'Lohntest', MIN(key_anrede) FROM sal_anreden WHERE kuerzel = 'Herr'",
                new SqlParameter("@p", persNr));
            // The highest key is taken as the row just inserted, which holds only while nothing
            // else inserts employees at the same time.
            var ma = Convert.ToInt32(db.Execute("SELECT MAX(key_mitarbeiter) FROM sal_mitarbeiter"));
            // An active position at full workload (100).
            db.Execute("INSERT INTO sal_xxmitarbeiterstelle (fk_mitarbeiter, Stelle_Aktiv, Stelle_Eintritt, Stelle_Pensum) VALUES (@m, 1, '2020-01-01', 100)", new SqlParameter("@m", ma));
            var stelle = Convert.ToInt32(db.Execute("SELECT MAX(Key_MaStelle) FROM sal_xxmitarbeiterstelle"));
            // Two salary rows, the monthly value under sort key 5001 and the hourly value under
            // 5002; a zero value is stored too.
            db.Execute("INSERT INTO sal_mitarbeitersalaer (FK_MaStelle, Sortkey, Wert) VALUES (@s, 5001, @w1), (@s, 5002, @w2)",
                new SqlParameter("@s", stelle), new SqlParameter("@w1", monatslohn), new SqlParameter("@w2", stundenlohn));
            DevExpress.Xpo.XpoDefault.Session.DropIdentityMap();
            // Recorded so that Dispose deletes this position and its dependent rows.
            _stellen.Add(stelle);
            return stelle;
        }

        /// <summary>
        /// Sums the amounts of one wage type for the position in the current run; a missing result
        /// gives null or DBNull and is returned as 0.
        /// </summary>
        private double Betrag(int stelle, int lohnart)
        {
            var v = Scalar("SELECT SUM(Betrag) FROM sal_jahr WHERE FK_PersStelle = @s AND FK_LohnLauf = @l AND FK_Lohnart = @a",
                new SqlParameter("@s", stelle), new SqlParameter("@l", Lohnlauf.AktuellerKey), new SqlParameter("@a", lohnart));
            return v is DBNull || v == null ? 0 : Convert.ToDouble(v);
        }

        /// <summary>
        /// The employees of a test leave the client as they found it: they are removed with their positions, salaries,
        /// payout accounts, results, payouts, pre-entries and run errors, so that the other tests of the main window calculate,
        /// book and report only theirs.
        /// </summary>
        public void Dispose()
        {
            // Payouts are removed by employee first, then the position's results, pre-entries,
            // errors, salaries and the position itself, and the employee row last.
            var db = _program.Master.Client;
            foreach (var stelle in _stellen)
            {
                // The employee key is passed on as it is returned.
                var ma = db.Execute("SELECT fk_mitarbeiter FROM sal_xxmitarbeiterstelle WHERE Key_MaStelle = @s", new SqlParameter("@s", stelle));
                db.Execute("DELETE FROM sal_jahrauszahlung WHERE fk_mitarbeiter = @m; DELETE FROM sal_mitarbeiterauszahlung WHERE fk_mitarbeiter = @m", new SqlParameter("@m", ma));
                db.Execute("DELETE FROM sal_jahr WHERE FK_PersStelle = @s; DELETE FROM sal_vorerfassung WHERE fk_mastelle = @s; DELETE FROM sal_lohnlauferrors WHERE fk_persstelle = @s; "
                           + "DELETE FROM sal_mitarbeitersalaer WHERE FK_MaStelle = @s; DELETE FROM sal_xxmitarbeiterstelle WHERE Key_MaStelle = @s", new SqlParameter("@s", stelle));
                db.Execute("DELETE FROM sal_mitarbeiter WHERE key_mitarbeiter = @m", new SqlParameter("@m", ma));
            }
            // Calculation coordinates whose sal_jahr row is gone are removed, whichever test
            // deleted the results.
            db.Execute("DELETE FROM sal_jahrberkoord WHERE fk_jahr NOT IN (SELECT Key_Jahr FROM sal_jahr)");
            DevExpress.Xpo.XpoDefault.Session.DropIdentityMap();
        }

        /// <summary>
        /// Clicks the main window handler, waits until a form of type T is open and returns the
        /// first one found.
        /// </summary>
        private T Open<T>(string handler) where T : Form
        {
            MainProgram.Click(_program.Window, handler);
            MainProgram.Pump(() => Application.OpenForms.OfType<T>().Any());
            return Application.OpenForms.OfType<T>().First();
        }

        /// <summary>
        /// Reads an instance field, public or not, by name; a wrong name makes GetField return null
        /// and the call throw, and a wrong type fails the cast.
        /// </summary>
        private static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        /// <summary>
        /// Runs any SQL through the client's Execute with the given parameters and returns its
        /// result, also for statements whose result is not used.
        /// </summary>
        private object Scalar(string sql, params SqlParameter[] parameters) => _program.Master.Client.Execute(sql, parameters);
    }
}
