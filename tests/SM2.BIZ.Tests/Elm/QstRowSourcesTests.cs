/*
 * Inserts two payroll runs, May and June, and a history row per run for one new employee. It adds
 * a QST mutation row for June, a June correction that concerns May, and a child with tax at source
 * from June. It then reads each of them back through the Mitarbeiter queries. Each check ties a
 * row to the history key of the right run: the correction yields both the June and the May key,
 * and the history entry of May yields a date range covering that month only.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using SM2.BIZ.Model;
using Xunit;

namespace SM2.BIZ.Tests.Elm
{
    // The QST row sources of the ELM declaration (003 filters them per employee to report): each row carries the key of
    // the employee's state (sal_mitarbeiter_h) of its payroll run, and corrections also the state before that run's month.
    public class QstRowSourcesTests : IClassFixture<ClientDatabase>
    {
        private readonly ClientDatabase _db;

        public QstRowSourcesTests(ClientDatabase db)
        {
            _db = db;
        }

        /// <summary>
        /// Inserts an inactive payroll run with the given settlement date and returns its generated
        /// key through OUTPUT.
        /// </summary>
        private int Run(string date) => Convert.ToInt32(_db.Execute("INSERT INTO sal_firmaLohnlaeufe (abrechnungsdatum, aktiv) OUTPUT INSERTED.key_Lohnlauf VALUES (@d, 0)", new SqlParameter("@d", date)));

        /// <summary>
        /// Inserts one history row of the employee for the given run and returns its key. Every row
        /// gets the same fixed insert date.
        /// </summary>
        private int State(int ma, int run) => Convert.ToInt32(_db.Execute("INSERT INTO sal_mitarbeiter_h (fk_lohnlauf, FK_mitarbeiter, fk_qst, insertdate) OUTPUT INSERTED.key_h VALUES (@r, @m, 1, '2026-01-01')",
            new SqlParameter("@r", run), new SqlParameter("@m", ma)));

        [Fact]
        public void RowsCarryTheEmployeeStatesOfTheirRun()
        {
            var p = new PersStruct { PersNr = "QST1", Name = "Meier", Vorname = "Eva", GebDatum = new DateTime(1980, 3, 3) };
            // Save writes the new employee's key back into the struct, which is read on the next
            // line.
            new Mitarbeiter().Save(p);
            var ma = p.Key_mitarbeiter;
            var mai = Run("2026-05-31");
            var juni = Run("2026-06-30");
            var hMai = State(ma, mai);
            var hJuni = State(ma, juni);
            _db.Execute("INSERT INTO sal_mitarbQstELM (fk_lohnlauf, FK_Mitarbeiter, Typ, Grund, Kanton, Gueltig_ab, Gesendet) VALUES (@r, @m, 1, 2, N'ZH', '2026-06-01', 0)",
                new SqlParameter("@r", juni), new SqlParameter("@m", ma));
            _db.Execute("INSERT INTO sal_mitarbQstKorr (fk_lohnlauf, fk_betrifftlohnlauf, FK_Mitarbeiter, QSTCode, QSTCodeOld, QSTLohnOld, QSTLohnNew) VALUES (@r, @b, @m, N'B1N', N'A0N', 5000, 5200)",
                new SqlParameter("@r", juni), new SqlParameter("@b", mai), new SqlParameter("@m", ma));

            var dao = new Mitarbeiter();
            // The mutation takes the June history key and the June run's settlement date as Datum.
            // Its ValidFrom comes from the row's Gueltig_ab.
            var mutation = dao.GetTaxAtSourceChanges().Single(x => x.EmployeeId == ma);
            Assert.Equal(hJuni, mutation.Key_MaHist);
            Assert.Equal(new DateTime(2026, 6, 30), mutation.Datum);
            Assert.Equal(new DateTime(2026, 6, 1), mutation.ValidFrom);

            var korr = dao.GetTaxAtSourceCorrections().Single(x => x.EmployeeId == ma);
            // The correction inserted with the June run, concerning May, yields the June state as
            // Haupt and the May state as Stellvertreter.
            Assert.Equal(hJuni, korr.Haupt);
            Assert.Equal(hMai, korr.Stellvertreter);
            Assert.Equal("B1N", korr.TaxAtSourceCode.NewValue);
            Assert.Equal(5200m, korr.Income.NewValue);

            // The child is born in May, with tax at source from the first of June.
            _db.Execute("INSERT INTO sal_mitarbeiterkinder (kindnr, fk_mitarbeiter, name, vorname, gebdatum, qst_von, qst) VALUES (1, @m, N'Meier', N'Lia', '2026-05-20', '2026-06-01', 1)",
                new SqlParameter("@m", ma));
            var kind = dao.MaKinderInYearMonth().Single(x => x.EmployeeId == ma);
            // The start of the child's entitlement is linked to the June state. No end state
            // exists because no end was entered.
            Assert.Equal(hJuni, kind.Key_MaHist_FamZul_Beginn);
            Assert.Null(kind.Key_MaHist_FamZul_Ende);
            Assert.Equal(new DateTime(2026, 6, 1), kind.Anspruchsbeginn);
            Assert.Equal("Lia", kind.FirstName);

            var hist = dao.GetEmployeeHistory().Single(x => x.Key_MaHistId == hMai);
            // The May history entry starts on the first of May, although every history row carries
            // the same January insert date.
            Assert.Equal(new DateTime(2026, 5, 1), hist.Eingabedatum.Start);
            // The range overlaps a span from mid-May into July but not the month of June, so it
            // ends before the first of June.
            Assert.True(hist.Eingabedatum.Overlaps(new Commons.Range<DateTime>(new DateTime(2026, 5, 15), new DateTime(2026, 7, 1))));
            Assert.False(hist.Eingabedatum.Overlaps(new Commons.Range<DateTime>(new DateTime(2026, 6, 1), new DateTime(2026, 6, 30))));
        }
    }
}
