using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using Payroll.Model.API;
using Payroll.Model.Impl;
using SM2.BIZ.ioc;
using SM2.BIZ.Properties;

namespace SM2.BIZ.Service
{
    /// <summary>
    /// The BVG calculator: the yearly BVG salary of each employee at a reference date, from the BVG-liable wage types
    /// (sal_lohnarten.b_pflichtbvg) of the calculated salaries (sal_jahr) of the twelve months up to the end of its month.
    /// A regular wage type (VORAUSSICHTLICH) counts with its amount of the employee's latest month times its
    /// BVG factor (FaktorBVG: salaries per year); a retroactive one (b_BVGRueck, RÜCKWIRKEND) with its sum over the
    /// twelve months, extended to a full year when the employee worked only part of them. Forecast is the sum;
    /// the value the BVG declaration sends (Value) stays open until the user applies or enters it.
    /// </summary>
    public class BvgCalculationService
    {
        private const int DefaultFactor = 12;

        public List<BvgData> Calculate(DateTime date, out Dictionary<IEmployee, List<IErrorLog>> errors)
        {
            errors = new Dictionary<IEmployee, List<IErrorLog>>();
            var refDate = date.Date;
            // The months up to the end of the reference month (its run may already hold the new year's salary).
            var end = refDate.LastDayOfMonth();
            var spanStart = end.AddYears(-1);
            var rows = XpoDefault.Session.ExecuteQuery(
                "SELECT j.FK_Pers, j.FK_Lohnart, j.Betrag, j.datum, l.b_BVGRueck, l.FaktorBVG, s.Stelle_Eintritt, s.Stelle_Austritt "
                + "FROM sal_jahr j INNER JOIN sal_lohnarten l ON l.Key_Lohnart = j.FK_Lohnart AND l.FK_Firma = j.FK_Firma "
                + "INNER JOIN sal_xxmitarbeiterstelle s ON s.Key_MaStelle = j.FK_PersStelle "
                + "WHERE j.datum > @p0 AND j.datum <= @p1 AND l.b_pflichtbvg = 1",
                new[] { "p0", "p1" }, new object[] { spanStart, end }).ResultSet[0].Rows.Select(r => new Row(r.Values)).ToList();

            var result = new List<BvgData>();
            var modelConverter = Bootstrapper.GetInstance<ModelConverter>();
            foreach (var perEmployee in rows.GroupBy(x => x.Employee))
            {
                // An employee whose positions all ended before the reference date has no BVG salary there.
                if (perEmployee.All(x => x.Leave.HasValue && x.Leave.Value < refDate))
                {
                    continue;
                }

                var employeeErrors = new List<IErrorLog>();
                var items = new List<IBvgDataItem>();
                var regular = perEmployee.Where(x => !x.Retroactive).ToList();
                if (regular.Any())
                {
                    var lastMonth = regular.Max(x => x.Date).FirstDayOfMonth();
                    foreach (var perType in regular.Where(x => x.Date.FirstDayOfMonth() == lastMonth).GroupBy(x => x.Lohnart))
                    {
                        var factor = perType.First().Factor;
                        if (factor <= 0)
                        {
                            employeeErrors.Add(new ErrorLog(Resources.BvgCalculation_Source, string.Format(Resources.BvgCalculation_FaktorFehlt, perType.Key, DefaultFactor)));
                            factor = DefaultFactor;
                        }

                        var monthly = perType.Sum(x => x.Amount);
                        items.Add(new BvgDataItem
                        {
                            FkLohnartId = perType.Key, Type = BvgCalculationType.VORAUSSICHTLICH, Monthlyamount = Math.Round(monthly, 2),
                            Bvgfactor = factor, Yearlyamount = Math.Round(monthly * factor, 2), Periods = $"{lastMonth:MM.yyyy}", CreatedOn = DateTime.Now
                        });
                    }
                }

                // Days employed within the twelve months: a shorter employment is extended to the full span.
                var spanDays = (end - spanStart).Days;
                var entry = perEmployee.Min(x => x.Entry ?? spanStart);
                var leave = perEmployee.Any(x => !x.Leave.HasValue) ? end : perEmployee.Max(x => x.Leave.Value);
                var from = entry > spanStart ? entry.Date : spanStart.AddDays(1);
                var until = leave < end ? leave.Date : end;
                var days = Math.Max(1, Math.Min(spanDays, (until - from).Days + 1));
                foreach (var perType in perEmployee.Where(x => x.Retroactive).GroupBy(x => x.Lohnart))
                {
                    var sum = perType.Sum(x => x.Amount);
                    var yearly = sum * spanDays / days;
                    items.Add(new BvgDataItem
                    {
                        FkLohnartId = perType.Key, Type = BvgCalculationType.RÜCKWIRKEND, Monthlyamount = Math.Round(yearly / 12, 2),
                        Bvgfactor = perType.First().Factor, Nrdays = days, Yearlyamount = Math.Round(yearly, 2), CreatedOn = DateTime.Now,
                        Periods = $"{perType.Min(x => x.Date):MM.yyyy}-{perType.Max(x => x.Date):MM.yyyy}"
                    });
                }

                double? forecast = Math.Round(items.Sum(x => x.Yearlyamount ?? 0), 2);
                if (forecast <= 0)
                {
                    employeeErrors.Add(new ErrorLog(Resources.BvgCalculation_Source, Resources.BvgCalculation_KeinLohn));
                    forecast = null;
                }

                result.Add(new BvgData
                {
                    FkMitarbeiterId = perEmployee.Key, Date = refDate, Calcdate = DateTime.Now, Forecast = forecast, DataItems = items, CreatedOn = DateTime.Now
                });
                if (employeeErrors.Any())
                {
                    var mitarbeiter = XpoDefault.Session.GetObjectByKey<sal_mitarbeiter>(perEmployee.Key);
                    if (mitarbeiter != null)
                    {
                        errors[modelConverter.Convert(mitarbeiter)] = employeeErrors;
                    }
                }
            }

            return result;
        }

        /// <summary>One calculated salary position of a BVG-liable wage type.</summary>
        private class Row
        {
            public Row(object[] v)
            {
                Employee = Convert.ToInt32(v[0]);
                Lohnart = Convert.ToInt32(v[1]);
                Amount = v[2] is DBNull || v[2] == null ? 0 : Convert.ToDouble(v[2]);
                Date = Convert.ToDateTime(v[3]);
                Retroactive = !(v[4] is DBNull || v[4] == null) && Convert.ToInt32(v[4]) != 0;
                Factor = v[5] is DBNull || v[5] == null ? 0 : Convert.ToInt32(v[5]);
                Entry = v[6] is DBNull || v[6] == null ? null : Convert.ToDateTime(v[6]);
                Leave = v[7] is DBNull || v[7] == null ? null : Convert.ToDateTime(v[7]);
            }

            public int Employee { get; }
            public int Lohnart { get; }
            public double Amount { get; }
            public DateTime Date { get; }
            public bool Retroactive { get; }
            public int Factor { get; }
            public DateTime? Entry { get; }
            public DateTime? Leave { get; }
        }
    }
}
