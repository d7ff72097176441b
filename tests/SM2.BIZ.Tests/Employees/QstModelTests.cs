/*
 * Builds one employee's QST history directly in the client database and reads the year back
 * through QstModelService. The history is three salary runs over March and April 2025, each with a
 * code-history row and the same five result rows, plus one code correction. The helpers insert raw
 * rows through the shared ClientDatabase fixture, so the service sees them exactly as stored. The
 * assertions pin how the service turns runs into monthly entries, which months are empty or not
 * calculated, and where days and corrections are counted.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using SM2.BIZ.Model;
using SM2.BIZ.Qst2021.API;
using SM2.BIZ.Qst2021.Impl;
using Xunit;

namespace SM2.BIZ.Tests.Employees
{
    // The monthly QST overview (personnel page "QST Übersicht"): months before the employee became liable stay empty,
    // a liable month shows what its runs calculated, a run of a further canton in the same month gives a KQ entry
    // whose days do not count for the year, and a correction shows in the month it was booked.
    public class QstModelTests : IClassFixture<ClientDatabase>
    {
        /// <summary>
        /// Shared by all tests of the class through xUnit's class fixture, so rows written here
        /// stay for the rest of the class.
        /// </summary>
        private readonly ClientDatabase _db;

        public QstModelTests(ClientDatabase db)
        {
            _db = db;
        }

        /// <summary>
        /// Inserts an inactive salary run for the date and returns its new key through OUTPUT
        /// INSERTED.
        /// </summary>
        private int Run(string date) => Convert.ToInt32(_db.Execute(
            "INSERT INTO sal_firmaLohnlaeufe (abrechnungsdatum, aktiv) OUTPUT INSERTED.key_Lohnlauf VALUES (@d, 0)", new SqlParameter("@d", DateTime.Parse(date))));

        /// <summary>
        /// One code-history row per run and employee; the canton stored here is what the overview
        /// reports as that entry's canton.
        /// </summary>
        private void Code(int ma, int run, int kanton, string code) => _db.Execute(
            "INSERT INTO sal_mitarbQstCodeHist (fk_lohnlauf, FK_Mitarbeiter, QstCode, fk_kanton, FK_qst) VALUES (@r, @m, @c, @k, 1)",
            new SqlParameter("@r", run), new SqlParameter("@m", ma), new SqlParameter("@c", code), new SqlParameter("@k", kanton));

        /// <summary>
        /// Writes one calculated amount of a wage type for the run, with company key 1 and position
        /// key 0 fixed for every row.
        /// </summary>
        private void Result(int ma, int run, string date, int loa, double betrag) => _db.Execute(
            "INSERT INTO sal_jahr (FK_Pers, FK_Firma, FK_PersStelle, FK_Lohnart, Betrag, datum, FK_LohnLauf) VALUES (@m, 1, 0, @l, @b, @d, @r)",
            new SqlParameter("@m", ma), new SqlParameter("@l", loa), new SqlParameter("@b", betrag), new SqlParameter("@d", DateTime.Parse(date)), new SqlParameter("@r", run));

        [Fact]
        public void MonthsShowTheRunsQstDataWithFurtherCantonsAndCorrections()
        {
            var p = new PersStruct { PersNr = "QST1", Name = "Rossi", Vorname = "Marco", GebDatum = new DateTime(1980, 3, 3) };
            new Mitarbeiter().Save(p);
            var ma = p.Key_mitarbeiter;
            // Three wage types the service tells apart by their classification columns, not by
            // key: 95001 as QST wage, 95002 as QST deduction and 95003 as a periodic QST type.
            _db.Execute("INSERT INTO sal_lohnarten (Key_Lohnart, FK_Firma, TypJahresAuswertung, QSTTyp) VALUES (95001, 1, @lohn, NULL), (95002, 1, @abzug, NULL), (95003, 1, NULL, @per)",
                new SqlParameter("@lohn", (int)TypJahresAuswertung.QST_Lohn), new SqlParameter("@abzug", (int)TypJahresAuswertung.QST_Beitrag),
                new SqlParameter("@per", (int)QSTTyp.Periodisch));

            var maerz = Run("2025-03-25");
            var april1 = Run("2025-04-10");
            var april2 = Run("2025-04-25");
            Code(ma, maerz, (int)Canton.ZH, "A0");
            Code(ma, april1, (int)Canton.ZH, "A0");
            Code(ma, april2, (int)Canton.BE, "B1");
            // Every run gets the same results: 5000 wage, a -400 deduction, an 8 percent rate and
            // 30 QST days. Any difference between the entries therefore comes only from the codes,
            // the cantons and the correction.
            foreach (var (run, date) in new[] { (maerz, "2025-03-25"), (april1, "2025-04-10"), (april2, "2025-04-25") })
            {
                Result(ma, run, date, 95003, 5000);
                Result(ma, run, date, 95001, 5000);
                Result(ma, run, date, 95002, -400);
                Result(ma, run, date, (int)QstLohnarten.QST_ANSATZ_PERC, 8);
                Result(ma, run, date, (int)QstLohnarten.QST_TAGE, 30);
            }
            // A code correction booked in the second April run that concerns March, raising the
            // deduction from 400 to 450.
            _db.Execute("INSERT INTO sal_mitarbQstKorr (fk_lohnlauf, fk_betrifftlohnlauf, FK_Mitarbeiter, QSTCode, QSTCodeOld, QSTAbzugOld, QSTAbzugNew, KorrekturTyp) " +
                        "VALUES (@r, @b, @m, N'A1', N'A0', 400, 450, @t)",
                new SqlParameter("@r", april2), new SqlParameter("@b", maerz), new SqlParameter("@m", ma), new SqlParameter("@t", (int)QSTKorrekturTyp.Code));

            var service = new QstModelService();
            var data = service.Get(ma, 2025, new Session()).Data;

            Assert.Empty(service.Errors);
            // January and February come before the first run, so they come back as empty entries
            // and March sits at index 2.
            Assert.IsType<EmptyModelEntry>(data[0]);
            Assert.IsType<EmptyModelEntry>(data[1]);
            var march = data[2];
            Assert.Equal(("ZH", "A0", ModelType.Regulär, DataType.Berechnet), (march.Canton, march.QstCode, march.ModelType, march.DataType));
            // The deduction is stored as -400 but read back as 400.
            Assert.Equal((5000.0, 400.0, 5000.0), (march.GetQSTLohn(), march.GetQSTBetrag(), march.BruttoLohn));
            Assert.Equal((QstAnsatzType.Prozentsatz, 8.0), (march.Ansatz.Type, march.Ansatz.Ansatz));

            var april = data.Where(x => x.Date == new DateTime(2025, 4, 1)).ToList();
            Assert.Equal(2, april.Count);
            var regular = april.Single(x => x.ModelType == ModelType.Regulär);
            var kq = april.Single(x => x.ModelType == ModelType.KQ);
            // The second April run (BE) becomes the regular entry and the first (ZH) the KQ entry.
            // The regular entry's 60 cumulated days are March's 30 plus its own 30, without the KQ
            // run's 30.
            Assert.Equal(("BE", "B1", 60), (regular.Canton, regular.QstCode, regular.QstTageKumuliert));
            Assert.Equal(("ZH", 30), (kq.Canton, kq.QstTageKumuliert));
            // The correction shows in April, the month it was booked in, and its amount is 450 -
            // 400 = 50.
            var correction = Assert.Single(regular.Corrections);
            Assert.Equal(50.0, correction.Betrag);
            // May, after the last run, is still listed but marked as not calculated.
            Assert.Equal(DataType.NichtBerechnet, data.Single(x => x.Date == new DateTime(2025, 5, 1)).DataType);
        }
    }
}
