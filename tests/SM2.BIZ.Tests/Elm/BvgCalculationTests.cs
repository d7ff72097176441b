/*
 * Tests BvgCalculationService, which works out each employee's expected yearly BVG salary at a
 * reference date from the calculated January 2026. It also tests BvgDataService, which stores and
 * reads those results by date. The constructor prepares the calculated month through ElmClient,
 * and each test then sets the BVG factor of wage type 1000 before calculating, so the expected
 * totals follow from that factor.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Commons;
using SM2.BIZ.Service;
using Xunit;

namespace SM2.BIZ.Tests.Elm
{
    // The BVG calculator of the ELM BVG wizard: the yearly BVG salary of each employee at a reference date from the
    // BVG-liable wage types of the calculated months, stored as the wizard stores it.
    public class BvgCalculationTests : IClassFixture<ClientDatabase>
    {
        private readonly ClientDatabase _db;

        public BvgCalculationTests(ClientDatabase db)
        {
            _db = db;
            // Runs before every test; CalculatedMonth resets the shared settings on each call but
            // adds the employees and their month only once.
            new ElmClient(db).CalculatedMonth();
        }

        /// <summary>
        /// Makes wage type 1000 BVG-liable with the given factor; each test sets it itself because
        /// the client database is shared.
        /// </summary>
        private void MonthlyWageBvgFactor(int factor) =>
            _db.Execute("UPDATE sal_lohnarten SET b_pflichtbvg = 1, FaktorBVG = @f WHERE Key_Lohnart = 1000", new SqlParameter("@f", factor));

        private int Employee(string persNr) => Convert.ToInt32(_db.Execute("SELECT key_mitarbeiter FROM sal_mitarbeiter WHERE PersNr = @p", new SqlParameter("@p", persNr)));

        [Fact]
        public void YearlyBvgSalary_IsTheMonthlyWageTimesItsFactor_AndIsStoredForTheReferenceDate()
        {
            // Factor 13 gives E1 6000 × 13 = 78000 and E2 4500 × 13 = 58500.
            MonthlyWageBvgFactor(13);
            var date = new DateTime(2026, 1, 1);
            var service = new BvgDataService();
            // Deleting this date first keeps a result from an earlier run from making Single below
            // fail.
            service.Delete(date);

            var data = new BvgCalculationService().Calculate(date, out var errors);
            service.Save(data);

            Assert.Empty(errors);
            var e1 = service.ByDate(date).Single(x => x.FkMitarbeiterId == Employee("E1"));
            Assert.Equal(78000, e1.Forecast.Value, 2);
            // Only Forecast is filled; Value stays null.
            Assert.Null(e1.Value);
            var item = e1.DataItems.Single();
            Assert.Equal(BvgCalculationType.VORAUSSICHTLICH, item.Type);
            Assert.Equal(6000, item.Monthlyamount.Value, 2);
            Assert.Equal("01.2026", item.Periods);
            Assert.Equal(58500, service.ByDate(date).Single(x => x.FkMitarbeiterId == Employee("E2")).Forecast.Value, 2);
        }

        [Fact]
        public void WageTypeWithoutBvgFactor_CountsTwelveSalaries_AndTheEmployeeGetsANote()
        {
            // With factor 0 the calculation is expected to count twelve salaries, 6000 × 12 =
            // 72000, and to name wage type 1000 in E1's note.
            MonthlyWageBvgFactor(0);

            var data = new BvgCalculationService().Calculate(new DateTime(2026, 1, 1), out var errors);

            Assert.Equal(72000, data.Single(x => x.FkMitarbeiterId == Employee("E1")).Forecast.Value, 2);
            Assert.Contains("1000", errors.Single(x => x.Key.Id == Employee("E1")).Value.Single().Error);
        }
    }
}
