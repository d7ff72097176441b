using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Commons;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Forms.Personal;
using Xunit;

namespace SM2.Tests.Employees
{
    /// <summary>The position info page of an employee's second position, edited and saved twice (a "duplicate key" was once reported there).</summary>
    [Collection("main")]
    public class PositionInfoTests
    {
        private readonly MainProgram _program;

        public PositionInfoTests(MainProgram program)
        {
            _program = program;
        }

        [Fact]
        public void SecondPosition_EditedAndSavedTwice()
        {
            var db = _program.Master.Client;
            var p = new PersStruct { PersNr = "ST1", Name = "Stettler", Vorname = "Eva", FK_Anrede = (int)Anrede.Frau, GebDatum = new DateTime(1985, 3, 1) };
            new Mitarbeiter().Save(p);
            new MitarbeiterStelle().Save(new StelleStruct { fk_mitarbeiter = p.Key_mitarbeiter, Stelle_Eintritt = new DateTime(2024, 1, 1), Stelle_Austritt = new DateTime(2025, 6, 30), Stelle_Aktiv = 1, Stelle_Pensum = 100 });
            var stelle = Convert.ToInt32(db.Execute("INSERT INTO sal_Stellen (FK_Firma, bezeichnung0) OUTPUT INSERTED.Key_Stelle VALUES (1, N'Sachbearbeiterin')"));
            db.Execute("INSERT INTO sal_ortschaften (plz, ort, kt, land) VALUES (N'3011', N'Bern', N'BE', N'CH')");
            var bur = Convert.ToInt32(db.Execute("INSERT INTO sal_bur (Nr, Name, PLZOrt_ID, Stunden) OUTPUT INSERTED.BUR_ID SELECT N'12345678', N'Sitz', MAX(key_plzortnr), 42 FROM sal_ortschaften"));
            DevExpress.Xpo.XpoDefault.Session.DropIdentityMap();

            MainProgram.Click(_program.Window, "accordionControlElementEmployee_Click");
            MainProgram.Pump(() => Application.OpenForms.OfType<PersonalSearchForm>().Any());
            var search = Application.OpenForms.OfType<PersonalSearchForm>().First();
            search.GetType().GetMethod("DoEdit", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(search, new object[] { new PersBrowserStruct { key_mitarbeiter = p.Key_mitarbeiter, PersNr = p.PersNr, Name = p.Name, Vorname = p.Vorname } });
            MainProgram.Pump(() => Application.OpenForms.OfType<MainPersonalForm>().Any());
            var employee = Application.OpenForms.OfType<MainPersonalForm>().First();
            try
            {
                // the position list's "add" button: the new-position dialog filled in and applied (from the month after the
                // current run: the shared client's ELM tests declare the run's month)
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.OfType<NewEmploymentForm>().FirstOrDefault(x => x.Visible);
                    if (dialog == null)
                        return;
                    timer.Stop();
                    Field<RadioGroup>(dialog, "radioGroupDatensatzwahl").EditValue = 0; // an empty position, no template
                    Field<DateEdit>(dialog, "dateEditEintritt").DateTime = new DateTime(2026, 2, 1);
                    Field<SM2.UserControls.XtraUserControlStelle>(dialog, "xtraUserControlStelle1").Value = stelle;
                    Field<SM2.UserControls.XtraUserControlLohncode>(dialog, "xtraUserControlLohncodeLohnstatus").SetValue(0);
                    Field<SM2.UserControls.BurSelector>(dialog, "burSelector1").Selected = bur;
                    MainProgram.Click(dialog, "simpleButtonApply_Click");
                    dialog.Close();
                };
                timer.Start();
                var add = new DevExpress.Utils.ContextItem { Tag = "0" };
                MainProgram.Click(employee, "accordionControl_ContextButtonClick", new DevExpress.Utils.ContextItemClickEventArgs(add, null));
                timer.Dispose();
                var second = MitarbeiterStelle.GetAlleStellen(p.Key_mitarbeiter).OrderBy(x => x.Stelle_Eintritt).Last();
                Assert.Equal(new DateTime(2026, 2, 1), second.Stelle_Eintritt);

                MainProgram.Click(employee, "accordionControlElementStelelnInfo_Click");
                var info = (StelleInfoForm)employee.CurrentControl;
                foreach (var room in new[] { "R 101", "R 102" })
                {
                    Field<TextEdit>(info, "textEditRaum").Text = room;
                    using (var dialogs = new MainProgram.Dialogs(DialogResult.OK))
                    {
                        MainProgram.Click(_program.Window, "barButtonItemSave_ItemClick");
                        Assert.Empty(dialogs.Seen);
                    }
                    DevExpress.Xpo.XpoDefault.Session.DropIdentityMap();
                    Assert.Equal(room, MitarbeiterStelle.DataStruct(second.Key_MaStelle).Info3?.Trim());
                }
            }
            finally
            {
                employee.Close();
                search.Close();
            }
        }

        private static T Field<T>(object owner, string name) where T : class =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
    }
}
