using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Forms.Jahresabschluss;
using SM2.Forms.Jahresabschluss.Controls;
using SM2.UIModel.Jahresabschluss;
using Xunit;

namespace SM2.Tests.Publishing
{
    /// <summary>
    /// Processing - End of year processing on the connected client (current run January 2026) for 2025, a year with one
    /// calculated month (December, its accounting done): the chooser starts a new, empty year-end run; the stepper's steps
    /// date, pre-entered data, calculation, payment and posting follow one another and the run is calculated.
    /// </summary>
    [Collection("main")]
    public class YearEndStepperTests
    {
        private readonly MainProgram _program;

        public YearEndStepperTests(MainProgram program)
        {
            _program = program;
        }

        /// <summary>The step the stepper shows (each step's controls replace the previous ones).</summary>
        private static T Page<T>(Control parent) where T : Control =>
            parent.Controls.OfType<T>().Concat(parent.Controls.Cast<Control>().SelectMany(c => c is T ? new T[0] : new[] { Page<T>(c) }).Where(x => x != null)).FirstOrDefault();

        [Fact]
        public void YearEnd_NewRun_ThroughAllSteps_IsCalculated()
        {
            var window = _program.Window;
            var lohnlaufDao = new Lohnlauf();
            var dezember = lohnlaufDao.AddSalaryCycle(lohnlaufDao.CreateLL(new DateTime(2025, 12, 31)));
            var stelle = PublishingData.CalculatedMonth(_program.Master.Client, dezember, ("Y101", null)).Single();
            new FibuConfigBasis().GetByLL(dezember);
            // the monthly wage is one of the wage types the year end offers
            _program.Master.Client.Execute("UPDATE sal_lohnarten SET Jahresabschluss = 1 WHERE Key_Lohnart = 1000");

            // the chooser (modal) is confirmed as it opens: new run, empty
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var chooser = Application.OpenForms.OfType<JahresabschlussLLChooser>().FirstOrDefault(f => f.Visible);
                if (chooser == null)
                    return;
                timer.Stop();
                MainProgram.Click(chooser, "simpleButtonOK_Click");
            };
            timer.Start();
            MainProgram.Click(window, "accordionControlElementEndOfYearProcessing_Click");
            MainProgram.Pump(() => Application.OpenForms.OfType<JahresAbschlussStepper>().Any(f => f.Visible));
            timer.Dispose();
            var stepper = Application.OpenForms.OfType<JahresAbschlussStepper>().Single();
            var forward = MainProgram.Find<SimpleButton>(stepper, "simpleButtonForward");
            // the strip names the steps
            Assert.All(MainProgram.Find<FlowLayoutPanel>(stepper, "panelMenu").Controls.Cast<Control>(), m => Assert.True(PublishingData.Reachable(m.Controls.Find("labelItem", true)[0], stepper)));

            MainProgram.Find<TextEdit>(stepper, "textEditBezeichnung").Text = "Jahresabschluss 2025";
            MainProgram.Find<TextEdit>(stepper, "textEditKürzel").Text = "JA25";
            forward.PerformClick();
            var vorerfassung = Page<VorerfassungControls>(stepper);
            Assert.NotNull(vorerfassung);

            // a row of the pre-entered data entered in the grid's new item row: the position and the wage type from their lists,
            // the units typed; the next step stores it
            var grid = MainProgram.Find<DevExpress.XtraGrid.GridControl>(vorerfassung, "gridControlVorerfassung");
            var newRow = grid.Controls.OfType<DataGridView>().Single().RowCount - 1;
            var cells = MainProgram.ClickCell(grid, newRow, SM2.Properties.Resources.Common_Mitarbeiter);
            MainProgram.Choose(cells, x => (int)x.GetType().GetProperty("Key").GetValue(x) == stelle);
            MainProgram.ClickCell(grid, newRow, SM2.Properties.Resources.Common_Lohnart);
            MainProgram.Choose(cells, x => (int)x.GetType().GetProperty("Key").GetValue(x) == 1000);
            MainProgram.ClickCell(grid, newRow, SM2.Properties.Resources.Common_Einheit);
            SendKeys.SendWait("1");
            var model = (JahresAbschlussModel)typeof(VorerfassungControls).GetField("_model", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(vorerfassung);
            forward.PerformClick();
            var berechnung = Page<BerechnungControls>(stepper);
            MainProgram.Click(berechnung, "barButtonItemCalculate_ItemClick", null);
            // the step lists the position as calculated (status OK)
            var calculated = (System.Collections.Generic.List<SM2.BIZ.Dao.LohnLaufErrorDao.LohnlaufError>)MainProgram.Find<DevExpress.XtraGrid.GridControl>(berechnung, "gridControlAutomatisch").DataSource;
            Assert.Equal((int)Commons.BerechnungErrors.Ok, calculated.Single(x => x.FkPersStelle.Key_MaStelle == stelle).ErrorTyp);
            // beside it, the focused position's wage types
            Assert.Contains((System.Collections.Generic.List<LoaStruct>)MainProgram.Find<DevExpress.XtraGrid.GridControl>(berechnung, "gridControlBerechnung").DataSource, x => x.Key_Lohnart == 1000);
            forward.PerformClick();
            Assert.NotNull(Page<AuszahlungControls>(stepper));
            forward.PerformClick();
            Assert.NotNull(Page<VerbuchungControls>(stepper));
            forward.PerformClick();
            MainProgram.Pump(() => stepper.IsDisposed);

            var run = model.Lohnlauf;
            Assert.Equal((new DateTime(2025, 12, 31), (int)Lohnlauf.LohnlaufTyp.Jahresabschluss), (run.abrechnungsdatum, run.lohnlauftyp));
            Assert.Equal(6000.0, Convert.ToDouble(_program.Master.Client.Execute("SELECT SUM(Betrag) FROM sal_jahr WHERE FK_LohnLauf = @l AND FK_PersStelle = @s AND FK_Lohnart = 1000",
                new SqlParameter("@l", run.key_Lohnlauf), new SqlParameter("@s", stelle))), 2);
        }
    }
}
