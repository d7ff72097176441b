/*
 * Checks Commons date rules for payroll: social-insurance days per month, pension start dates by
 * sex and age, and helpers for the first and last day of a month and for date ranges with an open
 * end.
 */
using System;
using Commons;
using Xunit;

namespace Commons.Tests
{
    public class PayrollDateTests
    {
        [Fact]
        public void SocialInsuranceDaysCountEveryMonthAsThirty()
        {
            // Every month counts as 30 days, so from 10 February the count is 30 − 10 + 1 = 21,
            // although February 2024 has 29 days.
            Assert.Equal(21, Utils.GetSVTage(new DateTime(2024, 2, 10), null, 2, 2024));
            Assert.Equal(30, Utils.GetSVTage(new DateTime(2020, 1, 1), null, 2, 2024));
            // With no start date, the days run from the month's start to the end date: 15 for 15
            // March.
            Assert.Equal(15, Utils.GetSVTage(null, new DateTime(2024, 3, 15), 3, 2024));
        }

        [Fact]
        public void PensionDateOfWomenBornIn1962GetsSevenMonths()
        {
            // The man gets the first day of the month after his 65th birthday (2030-03-15 gives
            // 2030-04-01). The woman's date lies six months after that same rule applied at 64
            // (2026-04-01).
            Assert.Equal(new DateTime(2026, 10, 1), Utils.CalculatePensionDate(new DateTime(1962, 3, 15), Geschlecht.Weiblich, 65, 64));
            Assert.Equal(new DateTime(2030, 4, 1), Utils.CalculatePensionDate(new DateTime(1965, 3, 15), Geschlecht.Maennlich, 65, 64));
        }

        [Fact]
        public void PeriodBoundaries()
        {
            var date = new DateTime(2024, 2, 10);
            Assert.Equal(new DateTime(2024, 2, 1), date.FirstDayOfMonth());
            Assert.Equal(new DateTime(2024, 2, 29), date.LastDayOfMonth().Date);
            // A null end leaves the range open, so any later date is inside it.
            Assert.True(date.InRange(new DateTime(2024, 1, 1), (DateTime?)null));
            Assert.False(date.InRange(new DateTime(2024, 1, 1), new DateTime(2024, 2, 9)));
        }
    }
}
