/*
 * Tests insurance time lines and the rate tables tied to them on a client database.
 * VersicherungDao saves an insurance, and VersicherungsHistory adds, dates, finds and deletes its
 * time lines. DynAHV, DynSUVA and FirmaVersicherungDao hold the rows of each time line. The
 * asserts show that a time line made with New starts on the first of January after the latest one
 * and takes over a copy of its rate rows, and that GetData lists lines newest first. They also
 * show that a code counts as used once an employee mapping refers to the insurance.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;
using Xunit;

namespace SM2.BIZ.Tests.Company
{
    // Insurance tables (B6): time lines of an insurance and the rows of their rate tables, on a client database.
    public class InsuranceTests : IClassFixture<ClientDatabase>
    {
        private readonly ClientDatabase _db;
        /// <summary>
        /// The DAOs are plain fields, made again with each test instance.
        /// </summary>
        private readonly VersicherungDao _versicherungDao = new VersicherungDao();
        private readonly VersicherungsHistory _history = new VersicherungsHistory();
        private readonly DynAHV _dynAhv = new DynAHV();

        public InsuranceTests(ClientDatabase db)
        {
            _db = db;
            XpoDefault.Session = null;
        }

        /// <summary>
        /// Saves an enabled insurance of the given type with the same text as short name and
        /// caption; Save fills model.Id, which every time line then refers to.
        /// </summary>
        private VersicherungModel NewInsurance(LohncodePerson typ, string name)
        {
            var model = new VersicherungModel { VersTyp = (int)typ, kuerzel = name, Bezeichnung0 = name, Enabled = true };
            _versicherungDao.Save(model);
            return model;
        }

        [Fact]
        public void AhvRateHistoryEntryAdded()
        {
            var ahv = NewInsurance(LohncodePerson.AHV, "AHV-Test");
            var first = _history.New(ahv.Id);
            first.Von = new DateTime(2025, 1, 1);
            // Save returns the stored time line, whose Id the rate row and the administration-cost
            // value are tied to.
            first = _history.Save(first);
            _dynAhv.Save(new Model.DynAhv { VersicherungHistory = first.Id, Zeile = 1, Code = "AHV", AnM = 5.3, AnW = 5.3, AgM = 5.3, AgW = 5.3, Bezeichnung0 = "AHV/IV/EO" });
            // The administration-cost value is kept apart from the rate rows, so
            // GetByHistoryOhneVK leaves it out; the second time line reads back the same 2.5.
            _dynAhv.SetVerwaltungskostenValue(first.Id, 2.5);

            // The second line gets no start date: Save places it on the first of January after the
            // first line's start. It already holds a copy of the first line's single rate row,
            // because changing that row to 5.35 leaves the first line's 5.3 in place.
            var second = _history.New(ahv.Id);
            second.Bemerkung = "neue Ansätze";
            second = _history.Save(second);
            var row = _dynAhv.GetByHistoryOhneVK(second).Single();
            row.AnM = 5.35;
            _dynAhv.Save(row);

            XpoDefault.Session = null;
            Assert.Equal(new DateTime(2026, 1, 1), second.Von);
            // GetData lists the newest time line first, so index 0 is the second line and index 1
            // the first.
            Assert.Equal(new[] { second.Id, first.Id }, _history.GetData(ahv.Id).Select(x => x.Id));
            Assert.Equal(5.35, _dynAhv.GetByHistoryOhneVK(_history.GetData(ahv.Id)[0]).Single().AnM);
            Assert.Equal(5.3, _dynAhv.GetByHistoryOhneVK(_history.GetData(ahv.Id)[1]).Single().AnM);
            Assert.Equal(2.5, _dynAhv.GetVerwaltungskostenValue(second.Id));
            Assert.Equal("neue Ansätze", _history.GetData(ahv.Id)[0].Bemerkung);
        }

        [Fact]
        public void TimeLinePeriods()
        {
            var uvg = NewInsurance(LohncodePerson.SUVA, "UVG-Test");
            // A start in mid-January is moved to the first of January of the same year when it is
            // saved.
            var y2024 = _history.Save(new VersHistory { FkVersicherung = uvg.Id, Von = new DateTime(2024, 1, 15) });
            var y2025 = _history.Save(new VersHistory { FkVersicherung = uvg.Id, Von = new DateTime(2025, 1, 1) });

            Assert.Equal(new DateTime(2024, 1, 1), y2024.Von);
            // GetActualData picks the line in force at the date. A date before the first line
            // still returns the earliest line rather than null.
            Assert.Equal(y2024.Id, VersicherungsHistory.GetActualData(uvg.Id, new DateTime(2024, 12, 31)).Id);
            Assert.Equal(y2025.Id, VersicherungsHistory.GetActualData(uvg.Id, new DateTime(2025, 3, 1)).Id);
            Assert.Equal(y2024.Id, VersicherungsHistory.GetActualData(uvg.Id, new DateTime(2023, 6, 1)).Id);
            Assert.False(VersicherungsHistory.GetActualData(uvg.Id, new DateTime(2024, 6, 1)).IsLatestTimeLine());
            Assert.True(VersicherungsHistory.GetActualData(uvg.Id, new DateTime(2025, 6, 1)).IsLatestTimeLine());
            // NextDatum is the first of January of the year after the latest line's start.
            Assert.Equal(new DateTime(2026, 1, 1), VersicherungsHistory.NextDatum(uvg.Id));

            // The latest of two lines can be deleted, but once only one is left it cannot.
            Assert.True(_history.CanDelete(y2025));
            _history.Delete(y2025);
            Assert.False(_history.CanDelete(_history.GetData(uvg.Id).Single()));
        }

        [Fact]
        public void CodeInUseByAnEmployeeAndInACalculation()
        {
            var uvg = NewInsurance(LohncodePerson.SUVA, "UVG-Codes");
            var hist = _history.Save(new VersHistory { FkVersicherung = uvg.Id, Von = new DateTime(2025, 1, 1) });
            var dynSuva = new DynSUVA();
            dynSuva.Save(new DynUvg { VersicherungHistory = hist.Id, Zeile = 1, Code = "A" });
            dynSuva.Save(new DynUvg { VersicherungHistory = hist.Id, Zeile = 2, Code = "B" });
            var rows = dynSuva.GetByHistory(hist);
            var person = Convert.ToInt32(_db.Execute("INSERT INTO sal_mitarbeiter (PersNr, Name, Vorname) VALUES ('7', 'Muster', 'Anna'); SELECT SCOPE_IDENTITY()"));
            var lcHist = Convert.ToInt32(_db.Execute("INSERT INTO sal_lohncodeHist (fk_mitarbeiter, Von) VALUES (@p, '2025-01-01'); SELECT SCOPE_IDENTITY()", new SqlParameter("@p", person)));
            // The mapping row ties the employee's wage-code time line to this insurance. After it,
            // code A counts as used and code B does not, and the user list names the employee by
            // name then first name.
            _db.Execute("INSERT INTO sal_LohncodeMAHistMapping (fk_lchist, fk_versich, VersCtrl, VersCode) VALUES (@h, @v, 5002, 'A1')",
                new SqlParameter("@h", lcHist), new SqlParameter("@v", uvg.Id));
            var helper = new VersicherungInfoHelper();

            Assert.True(helper.IstCodeVerwendet(LohncodePerson.SUVA, rows[0], hist));
            Assert.False(helper.IstCodeVerwendet(LohncodePerson.SUVA, rows[1], hist));
            Assert.Contains("Muster Anna", helper.FindWhoIsUsingCodeFromCurrentTimeline(LohncodePerson.SUVA, rows[0], hist).Single());
            Assert.False(helper.IsCodeInCalculation(LohncodePerson.SUVA, rows[0], hist));

            // A year row for the employee inside the time line is what turns the code into one
            // used in a calculation.
            _db.Execute("INSERT INTO sal_jahr (FK_Pers, datum) VALUES (@p, '2025-02-28')", new SqlParameter("@p", person));
            Assert.True(helper.IsCodeInCalculation(LohncodePerson.SUVA, rows[0], hist));
        }

        [Fact]
        public void InsuranceCopiedWithItsTimeLinesAndTables()
        {
            var uvg = NewInsurance(LohncodePerson.SUVA, "UVG-Kopie");
            var hist = _history.Save(new VersHistory { FkVersicherung = uvg.Id, Von = new DateTime(2025, 1, 1) });
            new DynSUVA().Save(new DynUvg { VersicherungHistory = hist.Id, Zeile = 1, Code = "A" });
            var companyData = new FirmaVersicherungDao();
            // GetNextKey makes the key for a new company row of this time line; once it is saved,
            // NextCodenummer is its codenummer plus 1.
            var key = companyData.GetNextKey(hist);
            companyData.Save(new FirmaVersicherungData { Id = key, FkVersicherungenHist = hist.Id, PG = "PG1", Wert = 1.5, Bezeichnung0 = "Personalgruppe 1" });
            Assert.Equal(key.codenummer + 1, companyData.NextCodenummer(uvg.Id));

            // Copy makes a new insurance with " (Kopie)" added to the caption, copying its time
            // line with the same start, the rate row and the company row; the source rows keep
            // their values.
            var copy = new Service.VersicherungsService().Copy(uvg);

            XpoDefault.Session = null;
            Assert.NotEqual(uvg.Id, copy.Id);
            Assert.Equal("UVG-Kopie (Kopie)", copy.Bezeichnung0);
            var copiedHist = _history.GetData(copy.Id).Single();
            Assert.Equal(new DateTime(2025, 1, 1), copiedHist.Von);
            Assert.Equal("A", new DynSUVA().GetByHistory(copiedHist).Single().Code);
            Assert.Equal("PG1", companyData.GetData(copiedHist.Id).Single().PG);
            Assert.Equal(1.5, companyData.GetData(hist.Id).Single().Wert);
        }

        [Fact]
        public void WithholdingTaxInsuranceOfACantonByItsShortName()
        {
            // The short name is matched despite the trailing space, the canton key finds the same
            // insurance, and an unknown short name yields null.
            var bern = _versicherungDao.GetQstVersicherungByKanton("BE ");
            Assert.NotNull(bern);
            Assert.Equal(bern.key_versicherung, _versicherungDao.GetQstVersicherungByKanton(bern.fk_kanton.Value).key_versicherung);
            Assert.Null(_versicherungDao.GetQstVersicherungByKanton("XX"));
        }
    }
}
