/*
 * Builds the entry and exit reports a month calls for, without storing them. GetChanges loads the
 * positions whose entry or exit date falls in the month. Add turns each of them into AHV, FAK and
 * BVG reports, unless the month's stored reports already hold one for the same employee, position,
 * insurance and type. The two flag setters return the service so they can be chained before
 * GetChanges, and their values are copied into every report created afterwards. The caller saves
 * the returned list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using Payroll.Model.Impl;
using SM2.BIZ.Dao;

namespace SM2.BIZ.Service
{
    /// <summary>
    /// Prepares the entry/exit reports (EMA) of a month from the positions: a position that begins in the month is
    /// an entry for AHV, FAK and BVG, one that ends in it an exit. Reports already stored for the month are not made
    /// again.
    /// </summary>
    public class EmaService
    {
        private readonly EmaDao _emaDao = new EmaDao();
        /// <summary>
        /// Both flags default to false and apply to every report that later GetChanges calls
        /// create.
        /// </summary>
        private bool _ersatzmeldung;
        private bool _testData;

        /// <summary>
        /// Returns the same instance, so calls can be chained.
        /// </summary>
        public EmaService Ersatzmeldung(bool ersatzmeldung)
        {
            _ersatzmeldung = ersatzmeldung;
            return this;
        }

        public EmaService TestData(bool testData)
        {
            _testData = testData;
            return this;
        }

        /// <summary>The new reports of the month of date (not saved).</summary>
        public List<Ema> GetChanges(DateTime date)
        {
            var from = new DateTime(date.Year, date.Month, 1);
            var to = from.AddMonths(1);
            // The stored reports of the month are read once and reused by every Add for the
            // duplicate check.
            var stored = _emaDao.ByDate(from);
            var result = new List<Ema>();
            // The filter runs in the database; a null date fails its comparisons, so a position
            // with neither date in the month is not loaded.
            var positions = XpoDefault.Session.Query<sal_xxmitarbeiterstelle>()
                .Where(x => (x.Stelle_Eintritt >= from && x.Stelle_Eintritt < to) || (x.Stelle_Austritt >= from && x.Stelle_Austritt < to))
                .ToList();
            // Positions without an employee, or whose employee has template 1, produce no reports.
            foreach (var position in positions.Where(x => x.fk_mitarbeiter != null && x.fk_mitarbeiter.template != 1))
            {
                // Entry and exit are checked again one by one because the query accepts either. A
                // position that begins and ends in the same month gets both, six reports in all.
                var entry = position.Stelle_Eintritt.HasValue && position.Stelle_Eintritt >= from && position.Stelle_Eintritt < to;
                var leave = position.Stelle_Austritt.HasValue && position.Stelle_Austritt >= from && position.Stelle_Austritt < to;
                if (entry)
                {
                    Add(result, stored, position, EmaType.AHV, (int)AhvChangeType.Entry, null, from);
                    Add(result, stored, position, EmaType.FAK, (int)FakChangeType.Entry, null, from);
                    // Only BVG reports carry a subtype; AHV and FAK pass null.
                    Add(result, stored, position, EmaType.BVG, (int)BVGChangeType.Entry, (int)BVGEntryType.ReasonNotGiven, from);
                }

                if (leave)
                {
                    Add(result, stored, position, EmaType.AHV, (int)AhvChangeType.Leave, null, from);
                    Add(result, stored, position, EmaType.FAK, (int)FakChangeType.Leave, null, from);
                    Add(result, stored, position, EmaType.BVG, (int)BVGChangeType.Withdrawal, (int)BVGWithdrawalType.ReasonNotGiven, from);
                }
            }

            return result;
        }

        private void Add(List<Ema> result, List<Ema> stored, sal_xxmitarbeiterstelle position, EmaType insurance, int type, int? subtype, DateTime month)
        {
            // The employee key is read through the position's employee reference, which the filter
            // in GetChanges has already checked for null.
            var employee = position.fk_mitarbeiter.key_mitarbeiter;
            // Subtype and date are not compared; the stored list is already limited to the month
            // being built.
            if (stored.Any(x => x.FkEmployeeId == employee && x.FkEmploymentId == position.Key_MaStelle && x.InsuranceType == insurance && x.Type == type))
                return;
            // isEntry only decides which of the two valid-as-of dates is filled; the other stays
            // null.
            var isEntry = insurance == EmaType.BVG ? type == (int)BVGChangeType.Entry : type == (int)AhvChangeType.Entry;
            // Date is the first day of the report month, not the position's own entry or exit
            // date. Canton, from-dates and Gemeldet keep their defaults.
            result.Add(new Ema
            {
                FkEmployeeId = employee,
                FkEmploymentId = position.Key_MaStelle,
                Date = month,
                InsuranceType = insurance,
                Type = type,
                Subtype = subtype,
                EntryValidAsOf = isEntry ? position.Stelle_Eintritt : null,
                LeaveValidAsOf = isEntry ? null : position.Stelle_Austritt,
                Ersatzmeldung = _ersatzmeldung,
                Testdata = _testData
            });
        }
    }
}
