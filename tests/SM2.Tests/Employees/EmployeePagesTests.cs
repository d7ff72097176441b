using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Commons;
using DevExpress.XtraEditors;
using Payroll.Model;
using SM2.BIZ;
using SM2.Forms.Personal;
using SM2.UserControls;
using Xunit;

namespace SM2.Tests.Employees
{
    /// <summary>
    /// The employee pages of the main window (job B2), used as the user uses them behind the refused licence: the new
    /// employee form filled and confirmed (its save path; showing it runs the licence's person-count check, which refuses),
    /// then the employee found on the employee search page; what was saved is read back from the client database.
    /// </summary>
    [Collection("main")]
    public class EmployeePagesTests
    {
        private readonly MainProgram _program;

        public EmployeePagesTests(MainProgram program)
        {
            _program = program;
        }

        [Fact]
        public void NewEmployeeSavedAndFoundByTheSearch()
        {
            var window = _program.Window;
            var place = Insert("INSERT INTO sal_ortschaften (plz, ort, kt, land, GDENr) OUTPUT INSERTED.key_plzortnr VALUES (N'2502', N'Biel/Bienne', N'BE', N'CH', 371)");
            var bur = Insert("INSERT INTO sal_bur (Nr, Name, PLZOrt_ID, Stunden) OUTPUT INSERTED.BUR_ID VALUES (N'87654321', N'Werk Biel', @p, 42)", new SqlParameter("@p", place));
            var title = Insert("INSERT INTO sal_Stellen (FK_Firma, bezeichnung0, kuerzel) OUTPUT INSERTED.Key_Stelle VALUES (1, N'Mechaniker', N'MECH')");
            Insert("INSERT INTO sal_lohncodes (fk_lohncode, lohncodenr, fk_firma, bezeichnung0) OUTPUT INSERTED.lohncodenr VALUES (@g, 1, 1, N'Monatslohn')",
                new SqlParameter("@g", (int)LohncodePerson.Lohnstatus));

            var form = new NewEmployeeForm();
            Field<RadioGroup>(form, "radioGroupDatensatzwahl").SelectedIndex = 0;
            Field<AnredeControl>(form, "xtraUserControlAnreden1").Value = Anrede.Frau;
            Field<TextEdit>(form, "textEditName").Text = "Gerber";
            Field<TextEdit>(form, "textEditVorname").Text = "Lena";
            Field<DateEdit>(form, "dateEditGebDat").DateTime = new DateTime(1990, 5, 5);
            var zivilstand = Field<ZivilstandSelector>(form, "xtraUserControlZivilstand1");
            MainProgram.Click(zivilstand, "ZivilstandSelector_Load");
            zivilstand.Selected = Zivilstand.Ledig;
            Field<DateEdit>(form, "dateEditZivilStandGueltigAb").DateTime = new DateTime(1990, 5, 5);
            Field<DateEdit>(form, "dateEditEintritt").DateTime = new DateTime(2026, 1, 1);
            var plzOrt = Field<XtraUserControlPLZOrt2>(form, "xtraUserControlPLZOrt1");
            MainProgram.Click(plzOrt, "XtraUserControlPLZOrt2_Load");
            plzOrt.SetValue(place);
            Field<XtraUserControlStelle>(form, "xtraUserControlStelle1").Value = title;
            Field<XtraUserControlLohncode>(form, "xtraUserControlLohncodeLohnstatus").SetValue(1);
            Field<BurSelector>(form, "burSelector1").Selected = bur;
            var persNr = Field<TextEdit>(form, "textEditPNR").Text;

            MainProgram.Click(form, "simpleButtonApply_Click");
            MainProgram.Pump(() => form.NeuerPersKey > 0 && Insert("SELECT COUNT(*) FROM sal_burstelle WHERE fk_bur = @b", new SqlParameter("@b", bur)) > 0);

            Assert.True(Field<SimpleButton>(form, "simpleButtonApply").SuperTip == null, string.Join("; ", ErrorTexts(form)));
            Assert.Equal(1, Insert("SELECT COUNT(*) FROM sal_xxmitarbeiterstelle WHERE fk_mitarbeiter = @m AND FK_Stelle = @s AND Stelle_Eintritt = '2026-01-01'",
                new SqlParameter("@m", form.NeuerPersKey), new SqlParameter("@s", title)));
            MainProgram.Click(window, "accordionControlElementEmployee_Click");
            MainProgram.Pump(() => Application.OpenForms.OfType<PersonalSearchForm>().Any());
            var search = Application.OpenForms.OfType<PersonalSearchForm>().First();
            var list = Field<CommonsUI.Controllers.Grid.GridWithActionsController<PersBrowserStruct>>(search, "_gridController");
            list.Refresh();
            var found = Assert.Single(list.GetData(), x => x.key_mitarbeiter == form.NeuerPersKey);
            Assert.Equal(("Gerber", "Lena", persNr), (found.Name.Trim(), found.Vorname.Trim(), found.PersNr.Trim()));
            search.Close();
        }

        /// <summary>The error texts the form's fields show (what its check refused).</summary>
        private static System.Collections.Generic.IEnumerable<string> ErrorTexts(Control control)
        {
            var text = control.GetType().GetProperty("ErrorText")?.GetValue(control) as string;
            if (!string.IsNullOrEmpty(text))
                yield return control.Name + ": " + text;
            foreach (Control child in control.Controls)
                foreach (var inner in ErrorTexts(child))
                    yield return inner;
        }

        private int Insert(string sql, params SqlParameter[] parameters) => Convert.ToInt32(_program.Master.Client.Execute(sql, parameters));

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
