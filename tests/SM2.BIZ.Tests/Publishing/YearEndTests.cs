/*
 * Covers three year-end steps against a client database with one calculated January 2026. The
 * steps are copying the chart of accounts into a new year-end run, calculating chosen positions in
 * a year-end run through Loer, and rebuilding the insurance coordination in sal_jahrberkoord with
 * JahrBerKoordRestorer. These tests start from CalculatedJanuary, which creates a run and a
 * position through SalaryTestBase and calculates them, and then work on the keys it returns. One
 * further test only checks which wage types the wage-type plan names for gross, net and payout.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using Payroll.Model;
using SM2.BIZ.Service;
using SM2.BIZ.Tests.Salary;
using Xunit;

namespace SM2.BIZ.Tests.Publishing
{
    // The year end over a year with one calculated month (January 2026): the year-end run gets the chart of accounts of
    // the year's last run, the wage types the year-end steps single out come from the wage-type plan, and the data
    // reorganisation rebuilds the insurance coordination of the calculated positions.
    public class YearEndTests : SalaryTestBase, IClassFixture<ClientDatabase>
    {
        public YearEndTests(ClientDatabase db) : base(db) { }

        /// <summary>
        /// Uses a random personnel-number suffix because the class fixture shares one database and
        /// each test adds its own employee. The position is calculated through the UI calculation
        /// path, which must report success, and the run and position keys are returned.
        /// </summary>
        private (int Lohnlauf, int Stelle) CalculatedJanuary()
        {
            var ll = Run(new DateTime(2026, 1, 31));
            var stelle = Employee("J" + Guid.NewGuid().ToString("N").Substring(0, 6), 5000, 0, new DateTime(2020, 1, 1));
            var ma = XpoDefault.Session.GetObjectByKey<sal_xxmitarbeiterstelle>(stelle).fk_mitarbeiter.key_mitarbeiter;
            Assert.True(new Loer().BerechneLohnLaufUI(new[] { new PersBrowserStruct { key_mitarbeiter = ma, FK_Stelle_Key = stelle } }.ToList(), ll));
            return (ll, stelle);
        }

        [Fact]
        public void YearEndRun_TakesTheChartOfAccountsOfTheYearsLastRun()
        {
            var (january, _) = CalculatedJanuary();
            // Two values on the January chart are changed and saved, so the copy below can be told
            // apart from a default chart.
            var fibu = new FibuConfigBasis();
            var chart = fibu.GetByLL(january);
            chart.fk_lohndurchlaufkto = 4711;
            chart.RundungGenauigkeit = 0.05;
            fibu.Save(chart);

            // the date step's new year-end run (as DatumStepperPage builds it) with its period
            var lohnlaufDao = new Lohnlauf();
            // The year-end run exists only in memory here, with a key from GetNextKey and every
            // date on the last day of the year; the test never saves it itself.
            var ll = new sal_firmaLohnlaeufe
            {
                key_Lohnlauf = lohnlaufDao.GetNextKey(), sortkey = 99, abrechnungsdatum = new DateTime(2026, 12, 31), fibudatum = new DateTime(2026, 12, 31),
                valutadatum = new DateTime(2026, 12, 31), unterschriftsdatum = new DateTime(2026, 12, 31), lohnlauftyp = (int)Lohnlauf.LohnlaufTyp.Jahresabschluss,
                fk_jahr = new LohnLaufJahr().GetOrCreate(XpoDefault.Session, new DateTime(2026, 12, 31)), erfasstAm = DateTime.Now
            };
            // A December period tied to the run that has not been saved yet.
            var period = new sal_firmaLohnperioden { erfasstAm = DateTime.Now, Von = new DateTime(2026, 12, 1), Bis = new DateTime(2026, 12, 31), fk_lohnlauf = ll, key_Lohnperiode = 9001, lohncodewert = -1, visible = 1 };

            // Copies the latest chart data of 2026 into the new run; it is expected to carry the
            // values just saved.
            var copy = new FibuDataCopyHelper().NewKontenplanFrom(fibu.GetLatestData(2026), ll, period);

            // The copy is a new chart row on the new run that carries the edited account and
            // rounding. The run can be found by key afterwards, so the copy stored it.
            Assert.Equal(ll.key_Lohnlauf, copy.fk_lohnlauf.key_Lohnlauf);
            Assert.NotEqual(chart.key_config, copy.key_config);
            Assert.Equal(4711, copy.fk_lohndurchlaufkto);
            Assert.Equal(0.05, copy.RundungGenauigkeit, 3);
            Assert.NotNull(lohnlaufDao.ByPk(ll.key_Lohnlauf));
        }

        [Fact]
        public void CalculationStep_CalculatesTheChosenPositionsInTheYearEndRun_AndReportsEachEmployee()
        {
            var (january, stelle) = CalculatedJanuary();
            var ma = XpoDefault.Session.GetObjectByKey<sal_xxmitarbeiterstelle>(stelle).fk_mitarbeiter;
            var lohnlaufDao = new Lohnlauf();
            // Unlike the test above, this run is created and saved through AddSalaryCycle, and
            // DataClass turns the result into the run object the calculation takes.
            var struktur = lohnlaufDao.CreateLL(new DateTime(2026, 12, 31));
            struktur.lohnlauftyp = Lohnlauf.LohnlaufTyp.Jahresabschluss;
            var ll = Lohnlauf.DataClass(lohnlaufDao.AddSalaryCycle(struktur));
            var loer = new Loer();
            var gemeldet = new System.Collections.Generic.List<string>();
            // Collects the personnel number of each employee the calculation reports progress for.
            loer.ProgressPersonChanged += p => gemeldet.Add(p.PersNr);

            // Returns one entry per position with its outcome code, including positions that
            // succeeded, as the assertions below show.
            var fehler = loer.BerechneJahresLohnlauf(ll, new System.Collections.Generic.List<SM2.BIZ.Model.StellPersKey> { new SM2.BIZ.Model.StellPersKey(stelle, ma.key_mitarbeiter) });

            Assert.Equal(new[] { ma.PersNr }, gemeldet);
            var eintrag = Assert.Single(fehler); // the position, calculated without error
            Assert.Equal((stelle, (int)Commons.BerechnungErrors.Ok), (eintrag.FkPersStelle.Key_MaStelle, eintrag.ErrorTyp));
            // Wage type 6500 is the standard plan's net wage, as the next test shows; a positive
            // January amount shows the year-end calculation left the earlier run untouched.
            Assert.True(Betrag(stelle, january, 6500) > 0); // January stays as it was
        }

        [Fact]
        public void WageTypePlan_GrossNetAndPayoutWageType()
        {
            // In the standard plan, gross is 5000 and net is 6500; in the net-payout plan, the
            // posting-liable type is also 6500.
            Assert.Equal(5000, BrirelioDef.GetLohnart(LohnartenDef.Standard, BrirelioDef.LohnartTyp.BRUTTOLOHN));
            Assert.Equal(6500, BrirelioDef.GetLohnart(LohnartenDef.Standard, BrirelioDef.LohnartTyp.NETTOLOHN));
            Assert.Equal(6500, BrirelioDef.GetLohnart(LohnartenDef.NettoAuszahlung, BrirelioDef.LohnartTyp.Kontierungspflichtig));
        }

        [Fact]
        public void DataReorganisation_RebuildsInsuranceCoordinationOfTheYearsPositions()
        {
            var (january, stelle) = CalculatedJanuary();
            // The employee key is read back with SQL because the code-history rows below are
            // inserted directly.
            var ma = Convert.ToInt32(_db.Execute("SELECT fk_mitarbeiter FROM sal_xxmitarbeiterstelle WHERE Key_MaStelle = @s", new SqlParameter("@s", stelle)));
            // An open-ended code history from 2020, so it is valid in January 2026.
            var hist = Convert.ToInt32(_db.Execute("INSERT INTO sal_lohncodeHist (fk_mitarbeiter, Von) VALUES (@m, '2020-01-01'); SELECT SCOPE_IDENTITY()", new SqlParameter("@m", ma)));
            // the AHV code (5001) and a code that names no insurance (language, 5013)
            _db.Execute("INSERT INTO sal_LohncodeMAHistMapping (fk_lchist, fk_versich, VersTyp, VersCtrl, VersCode) VALUES (@h, 1, 5001, 0, 'A1'), (@h, NULL, 5013, 0, 'D')", new SqlParameter("@h", hist));
            // a code that was no longer valid in January is left out
            var old = Convert.ToInt32(_db.Execute("INSERT INTO sal_lohncodeHist (fk_mitarbeiter, Von, Bis) VALUES (@m, '2019-01-01', '2019-12-31'); SELECT SCOPE_IDENTITY()", new SqlParameter("@m", ma)));
            _db.Execute("INSERT INTO sal_LohncodeMAHistMapping (fk_lchist, fk_versich, VersTyp, VersCtrl, VersCode) VALUES (@h, 1, 5001, 0, 'X9')", new SqlParameter("@h", old));
            // the positions of AHV-liable wage types (the monthly wage; not the gross sum nor the deductions)
            var positions = Convert.ToInt32(_db.Execute("SELECT COUNT(*) FROM sal_jahr j JOIN sal_lohnarten l ON l.Key_Lohnart = j.FK_Lohnart WHERE j.FK_Pers = @m AND j.FK_LohnLauf = @l AND l.b_pflichtahv = 1",
                new SqlParameter("@m", ma), new SqlParameter("@l", january)));
            // Without at least one liable position, the equal counts below would prove nothing.
            Assert.True(positions > 0);

            // Limits the rebuild to one employee and to the year 2026.
            var restorer = new JahrBerKoordRestorer { Year = 2026, MitarbeiterKeys = new System.Collections.Generic.List<int> { ma } };
            restorer.Restore();
            restorer.Restore(); // run twice: rebuilt, not added

            var rows = "SELECT COUNT(*) FROM sal_jahrberkoord k JOIN sal_jahr j ON j.Key_Jahr = k.fk_jahr WHERE j.FK_Pers = @m AND k.Lohncode = @c AND k.fk_lchist = @h";
            // Exactly one A1 row from the current history per AHV-liable position; with two such
            // positions, for example, this count must be 2.
            Assert.Equal(positions, Convert.ToInt32(_db.Execute(rows, new SqlParameter("@m", ma), new SqlParameter("@c", "A1"), new SqlParameter("@h", hist))));
            // The total equals the same count. So the language code without insurance and the
            // expired X9 history add no rows, and the second Restore replaced the rows rather than
            // adding to them.
            Assert.Equal(positions, Convert.ToInt32(_db.Execute("SELECT COUNT(*) FROM sal_jahrberkoord k JOIN sal_jahr j ON j.Key_Jahr = k.fk_jahr WHERE j.FK_Pers = @m", new SqlParameter("@m", ma))));
        }
    }
}
