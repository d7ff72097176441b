using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SM2.BIZ;
using DevExpress.XtraEditors;
using SM2.Dialogs;
using SM2.Forms.Lohnarten;
using SM2.Forms.Lohnlaufplanung;
using SM2.UserControls;
using Xunit;

namespace SM2.Tests.Salary
{
    /// <summary>
    /// The wage pages of the main window used as the user uses them (B4, B5, B10-B13): the page opened from the main
    /// window's accordion, its toolbar button or dialog run, the result read back from the client database.
    /// </summary>
    [Collection("main")]
    public class SalaryPagesTests
    {
        private readonly MainProgram _program;

        public SalaryPagesTests(MainProgram program)
        {
            _program = program;
        }

        [Fact]
        public void RunAddedOnTheSalaryCyclePageFollowsTheLastOne()
        {
            var planning = Open<LohnlaufPlanungMainForm>("accordionControlElementSalaryCycle_Click");
            var page = (Control)planning.CurrentControl;
            var next = new Lohnlauf().GetNextLLDate();

            WhileDialog<LohnlaufEditDialog>(() => MainProgram.Click(page, "barButtonItemAdd_ItemClick"),
                dialog => MainProgram.Click(dialog, "simpleButtonApply_Click"));

            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM sal_firmaLohnlaeufe WHERE abrechnungsdatum = @d", new SqlParameter("@d", next))));
            planning.Close();
        }

        [Fact]
        public void WageTypeAddedOnTheSalaryRulesPage_FormulaCheckedAndSaved()
        {
            if (!new Lohnart().Data(false).Any())
                new Lohnart().Save(new LoaStruct { Key_Lohnart = 1000, Bezeichnung0 = "Monatslohn", ansatz = "SALAER(1)" }, true);
            var search = Open<LohnartenSearchForm>("accordionControlElementSalaryRules_Click");
            MainProgram.Pump(() => Field<DevExpress.XtraBars.BarButtonItem>(search, "barButtonItemAdd").Enabled);

            MainProgram.Click(search, "barButtonItemAdd_ItemClick");
            MainProgram.Pump(() => Application.OpenForms.OfType<MainLohnartenForm>().Any(f => f.CurrentControl != null));
            var lohnart = Application.OpenForms.OfType<MainLohnartenForm>().Single();
            var steuerung = Assert.IsType<LoaSteuerungForm>(lohnart.CurrentControl);
            var key = Convert.ToInt32(Field<SpinEdit>(steuerung, "spinEditKey").Value);
            Field<TextEdit>(steuerung, "textEditLoaNr").Text = "L" + key;
            MainProgram.Click(_program.Window, "barButtonItemSave_ItemClick");
            Assert.Equal("L" + key, new Lohnart().DataStru(key)?.Loa_Nr);

            MainProgram.Click(lohnart, "accordionControlElementBerechnung_Click");
            var berechnung = Assert.IsType<LoaBerechnungForm>(lohnart.CurrentControl);
            var ansatz = Field<XtraUserControlSyntaxHighlight>(berechnung, "xtraUserControlSyntaxHighlightAnsatz");
            var check = Field<SimpleButton>(berechnung, "simpleButtonCheckSyntaxAnsatz");
            ansatz.Text = "SALAER(1) * (1 + 25 / 100";
            MainProgram.Click(berechnung, "simpleButtonCheckSyntaxAnsatz_Click");
            Assert.False(string.IsNullOrEmpty(check.ToolTip));
            ansatz.Text = "SALAER(1) * (1 + 25 / 100)";
            MainProgram.Click(berechnung, "simpleButtonCheckSyntaxAnsatz_Click");
            Assert.True(string.IsNullOrEmpty(check.ToolTip));
            MainProgram.Click(_program.Window, "barButtonItemSave_ItemClick");

            Assert.Equal("SALAER(1) * (1 + 25 / 100)", new Lohnart().DataStru(key).ansatz);
            lohnart.Close();
            search.Close();
        }

        private T Open<T>(string handler) where T : Form
        {
            MainProgram.Click(_program.Window, handler);
            MainProgram.Pump(() => Application.OpenForms.OfType<T>().Any());
            return Application.OpenForms.OfType<T>().First();
        }

        /// <summary>
        /// Runs the action that opens a modal dialog of type TDialog and fills it (from a timer of the UI thread) while it is
        /// shown; the fill must close it. A dialog that throws or stays open is cancelled and fails the test.
        /// </summary>
        private static void WhileDialog<TDialog>(Action open, Action<TDialog> fill) where TDialog : Form
        {
            var done = new List<TDialog>();
            var filled = System.Diagnostics.Stopwatch.StartNew();
            string error = null;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    var stuck = filled.Elapsed > TimeSpan.FromSeconds(10) ? done.FirstOrDefault(f => f.Visible) : null;
                    var dialog = Application.OpenForms.OfType<TDialog>().FirstOrDefault(f => f.Visible && f.Modal && !done.Contains(f));
                    if (stuck != null)
                    {
                        error = error ?? typeof(TDialog).Name + " stayed open";
                        stuck.DialogResult = DialogResult.Cancel;
                    }
                    else if (dialog != null)
                    {
                        done.Add(dialog);
                        filled.Restart();
                        try
                        {
                            fill(dialog);
                        }
                        catch (Exception ex)
                        {
                            error = (ex.InnerException ?? ex).ToString();
                        }
                    }
                    timer.Start();
                };
                timer.Start();
                open();
            }
            Assert.Null(error);
            Assert.NotEmpty(done);
        }

        private static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        private object Scalar(string sql, params SqlParameter[] parameters) => _program.Master.Client.Execute(sql, parameters);
    }
}
