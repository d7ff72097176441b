/*
 * Drives the BVG calculator and AHV split pages of the running program's ELM window against the
 * shared client database. Each test takes a restorer from ElmClient, builds a calculated month,
 * changes rows by SQL, opens the page with OpenElmPage and checks both the page's grid and what
 * the services stored. Private fields, handlers and methods are reached by reflection, and
 * MainProgram.Pump waits for the UI. The finally blocks undo the SQL changes and then run the
 * restorer.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Service;
using SM2.BIZ.Tests.Elm;
using SM2.Dialogs;
using SM2.Forms.ELM;
using SM2.Forms.ELM.BVG;
using Xunit;

namespace SM2.Tests.Elm
{
    /// <summary>The BVG calculator and the AHV splits of the ELM window, used on employees of a calculated month.</summary>
    [Collection("main")]
    public class BvgAhvSplitPagesTests
    {
        /// <summary>
        /// The collection's shared program instance, injected by xUnit, whose main window and
        /// client database every test uses.
        /// </summary>
        private readonly MainProgram _program;

        public BvgAhvSplitPagesTests(MainProgram program)
        {
            _program = program;
        }

        /// <summary>
        /// Opens the ELM window from the main window's accordion, then selects a page with the
        /// named handler. The window is opened asynchronously, so Pump waits until a MainElmForm
        /// exists. If more than one is open, the first one is used.
        /// </summary>
        private Control OpenElmPage(string handler)
        {
            MainProgram.Click(_program.Window, "accordionControlElementESD_Click");
            MainProgram.Pump(() => Application.OpenForms.OfType<MainElmForm>().Any());
            var elm = Application.OpenForms.OfType<MainElmForm>().First();
            MainProgram.Click(elm, handler);
            return (Control)elm.CurrentControl;
        }

        [Fact]
        public void BvgCalculator_ComputesTheYearlySalaryOfTheCalculatedMonth_AndAppliesIt()
        {
            var client = new ElmClient(_program.Master.Client);
            var restore = client.SharedDataRestorer();
            // Saves the original flag of wage type 1000 so the finally block can put it back.
            var bvg = _program.Master.Client.Execute("SELECT b_pflichtbvg FROM sal_lohnarten WHERE Key_Lohnart = 1000");
            try
            {
                client.CalculatedMonth();
                // Makes wage type 1000 BVG-liable with factor 12 before the wizard is opened, so
                // the calculation reads these settings.
                _program.Master.Client.Execute("UPDATE sal_lohnarten SET b_pflichtbvg = 1, FaktorBVG = 12 WHERE Key_Lohnart = 1000");
                var wizard = OpenElmPage("accordionControlElementBVG_Click");
                var content = wizard.Controls.Find("panelControlContent", true).Single();
                var param = content.Controls.OfType<ParamInputPage>().Single();
                // a new reference date (the dialog offers the 1st of January of the current run's year)
                using (new MainProgram.Dialogs(DialogResult.OK))
                    MainProgram.Click(param, "simpleButtonAddDate_Click");
                // Raises the button's Click through Press instead of a handler name, which moves
                // the wizard on to the calculation page.
                Press(Field<SimpleButton>(param, "simpleButtonNext"));
                var calculation = content.Controls.OfType<CalculationPage>().Single();
                var rows = Field<CommonsUI.Controllers.Grid.SimpleGridController<Payroll.Model.Impl.BvgData>>(calculation, "_gridControllerBvgData");
                var e1 = Employee("E1");
                // The grid fills after the page opens, so the test waits until E1's row appears
                // before it reads the forecast.
                MainProgram.Pump(() => rows.GetData().Any(x => x.FkMitarbeiterId == e1));
                Assert.Equal(72000, rows.GetData().Single(x => x.FkMitarbeiterId == e1).Forecast.Value, 2);

                MainProgram.Click(calculation, "simpleButtonApply_Click");
                // Applying stores the data under the reference date the dialog offered (1 January
                // 2026), which is read back through the service.
                var stored = new BvgDataService().ByDate(new DateTime(2026, 1, 1)).Single(x => x.FkMitarbeiterId == e1);
                Assert.Equal(72000, stored.Value.Value, 2);
            }
            finally
            {
                // A null result from the earlier read is sent as DBNull, so the column goes back
                // to SQL NULL.
                _program.Master.Client.Execute("UPDATE sal_lohnarten SET b_pflichtbvg = @b WHERE Key_Lohnart = 1000", new SqlParameter("@b", bvg ?? DBNull.Value));
                restore();
            }
        }

        [Fact]
        public void AhvSplit_OfANegativeAhvSalary_FoundAndGivenALaterDeliveryDate()
        {
            var client = new ElmClient(_program.Master.Client);
            var restore = client.SharedDataRestorer();
            try
            {
                client.CalculatedMonth();
                var person = NegativeAhvSalary("S1", -500);
                var page = OpenElmPage("accordionControlElementAhvSplit_Click");
                // The year must be set before the search, which lists the splits of that year.
                Field<CommonsUI.UserControls.XtraUserControlJahrSelektion2>(page, "xtraUserControlJahrSelektion1").SetJahr(2026);
                MainProgram.Click(page, "barButtonItemSearch_ItemClick");
                var rows = Field<CommonsUI.Controllers.Grid.GridWithActionsController<AhvSplitForm.AhvSplitView>>(page, "_splitGridController");
                // Exactly one row for the new employee is expected, and its split is not yet done.
                var row = Assert.Single(rows.GetData(), x => x.proxy.key_mitarbeiter == person);
                Assert.Equal(-500m, row.Amount);
                Assert.False(row.SplitDone);

                // the row's edit dialog: a later delivery date, applied with its own button
                var timer = new Timer { Interval = 200 };
                // The dialog opened by DoEditSplit is filled by this tick handler. It polls every
                // 200 ms for a visible edit dialog, stops the timer on the first hit, sets the
                // later delivery date and runs the dialog's apply handler.
                timer.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.OfType<AhvSplitEditDialog>().FirstOrDefault(x => x.Visible);
                    if (dialog == null)
                        return;
                    timer.Stop();
                    Field<DateEdit>(dialog, "dateEditNachMeldung").DateTime = new DateTime(2027, 3, 31);
                    MainProgram.Click(dialog, "simpleButtonApply_Click");
                };
                timer.Start();
                // Calls the page's private edit method with the row, as its edit action does,
                // while the timer answers the dialog.
                typeof(AhvSplitForm).GetMethod("DoEditSplit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { row });
                timer.Dispose();

                var stored = Assert.Single(new AhvSplitService().GetStoredAhvSplits(2026), x => x.Key.key_mitarbeiter == person).Value;
                Assert.Equal((-500m, new DateTime(2027, 3, 31)), (stored.Income, stored.Additionaldeliverydate));
                Assert.True(page is AhvSplitForm form && form.ValidateUI());
            }
            finally
            {
                restore();
            }
        }

        /// <summary>An employee with AHV code whose January 2026 is calculated with the monthly wage (AHV wage) at the amount.</summary>
        private int NegativeAhvSalary(string persNr, double amount)
        {
            var db = _program.Master.Client;
            db.Execute("INSERT INTO sal_mitarbeiter (FK_Firma, PersNr, Name, Vorname, FK_Anrede, GebDatum) VALUES (1, @p, @p, 'Test', 2, '1980-05-05')", new SqlParameter("@p", persNr));
            var ma = Employee(persNr);
            db.Execute("INSERT INTO sal_xxmitarbeiterstelle (fk_mitarbeiter, Stelle_Aktiv, Stelle_Eintritt, Stelle_Pensum) VALUES (@m, 1, '2020-01-01', 100)", new SqlParameter("@m", ma));
            // Takes the highest position key as the one just inserted.
            var stelle = Convert.ToInt32(db.Execute("SELECT MAX(Key_MaStelle) FROM sal_xxmitarbeiterstelle"));
            db.Execute("INSERT INTO sal_mitarbeitersalaer (FK_MaStelle, Sortkey, Wert) VALUES (@s, 5001, @w)", new SqlParameter("@s", stelle), new SqlParameter("@w", amount));
            db.Execute("INSERT INTO sal_lohncodeHist (fk_mitarbeiter, Von) VALUES (@m, '2025-01-01')", new SqlParameter("@m", ma));
            // Maps the newest wage code history to code A1 and the insurance with the lowest key.
            db.Execute("INSERT INTO sal_LohncodeMAHistMapping (fk_lchist, fk_lohncodes, fk_lohncodenr, fk_versich, VersTyp, VersCode) "
                + "SELECT MAX(key_lohncodeHist), 5001, 1, (SELECT MIN(key_versicherung) FROM sal_versicherungen), 5001, N'A1' FROM sal_lohncodeHist");
            // Clears XPO's cached objects so the rows inserted by SQL are read fresh.
            DevExpress.Xpo.XpoDefault.Session.DropIdentityMap();
            // The month is calculated in the run dated 31 January 2026, and the calculation must
            // report Ok.
            var ll = new Lohnlauf().GetList().First(x => x.abrechnungsdatum.Date == new DateTime(2026, 1, 31)).key_Lohnlauf;
            Assert.Equal(Commons.BerechnungErrors.Ok, new Loer().Berechne(stelle, ma, ll));
            return ma;
        }

        /// <summary>
        /// Looks up an employee key by personnel number; Convert.ToInt32 returns 0 if the query
        /// yields null.
        /// </summary>
        private int Employee(string persNr) =>
            Convert.ToInt32(_program.Master.Client.Execute("SELECT key_mitarbeiter FROM sal_mitarbeiter WHERE PersNr = @p", new SqlParameter("@p", persNr)));

        /// <summary>
        /// Invokes the protected Control.OnClick, which raises the button's Click event as a user
        /// click would.
        /// </summary>
        private static void Press(SimpleButton button) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });

        /// <summary>
        /// Reads an instance field by name from the owner's runtime type. GetField returns null for
        /// an unknown name, and GetValue then throws.
        /// </summary>
        private static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
    }
}
