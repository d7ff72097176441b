/*
 * Lists, builds, stores and deletes AHV income splits, each belonging to an employee and an
 * employment and holding dated items. GetAllAhvSplits sums the yearly AHV amounts per employee and
 * employment and keeps only the negative ones. For each of those it takes the stored split from
 * GetStoredAhvSplits, found by its proxy key, or else builds an unsaved split dated 31 December.
 * Save writes a split before its items, because the items refer to the split key, and it removes
 * stored items that the split no longer holds. Every method works on the default XPO session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using Payroll.Model.API;
using Payroll.Model.Impl;
using SM2.BIZ.Model;

namespace SM2.BIZ.Service
{
    /// <summary>
    /// AHV income splits (sal_ahvsplit, sal_ahvsplititem): an employee whose AHV salary of a year is negative has
    /// it split over the years it belongs to; the yearly declaration reports the splits.
    /// </summary>
    public class AhvSplitService
    {
        /// <summary>The years with stored splits or salary runs, newest first.</summary>
        public List<int> GetYears()
        {
            var session = XpoDefault.Session;
            // Years come from split dates and run billing dates; Union already removes duplicates,
            // and the result is sorted newest first.
            var years = session.Query<sal_ahvsplit>().Select(x => x.Date).ToList().Select(x => x.Year)
                .Union(session.Query<sal_firmaLohnlaeufe>().Select(x => x.abrechnungsdatum).ToList().Select(x => x.Year));
            return years.Distinct().OrderByDescending(x => x).ToList();
        }

        /// <summary>The stored splits of the year by employee and position.</summary>
        public Dictionary<EmployeeEmploymentProxy, IAhvSplit> GetStoredAhvSplits(int year)
        {
            var session = XpoDefault.Session;
            // A half-open range, from 1 January of the year up to but not including 1 January of
            // the next year.
            var from = new DateTime(year, 1, 1);
            var to = from.AddYears(1);
            var result = new Dictionary<EmployeeEmploymentProxy, IAhvSplit>();
            foreach (var row in session.Query<sal_ahvsplit>().Where(x => x.Date >= from && x.Date < to).ToList())
                result[Proxy(session, row.FkEmployeeId, row.FkEmploymentId)] = ToModel(session, row);
            return result;
        }

        /// <summary>
        /// The splits every employee with a negative AHV salary in the year needs (per position): the stored split,
        /// else a new one over that income.
        /// </summary>
        public Dictionary<EmployeeEmploymentProxy, IAhvSplit> GetAllAhvSplits(int year)
        {
            var session = XpoDefault.Session;
            var stored = GetStoredAhvSplits(year);
            // Sums, per employee and employment, all amounts within the year whose wage type has
            // the yearly evaluation type AHV.
            var data = session.ExecuteQuery(
                "select sal_jahr.FK_Pers, sal_jahr.FK_PersStelle, sum(sal_jahr.Betrag) from sal_jahr " +
                "inner join sal_lohnarten on sal_lohnarten.Key_Lohnart = sal_jahr.FK_Lohnart " +
                "where sal_lohnarten.TypJahresAuswertung = @p0 and sal_jahr.datum >= @p1 and sal_jahr.datum < @p2 " +
                "group by sal_jahr.FK_Pers, sal_jahr.FK_PersStelle",
                new[] { "@p0", "@p1", "@p2" }, new object[] { (int)TypJahresAuswertung.AHV, new DateTime(year, 1, 1), new DateTime(year + 1, 1, 1) });
            var result = new Dictionary<EmployeeEmploymentProxy, IAhvSplit>();
            foreach (var row in data.ResultSet[0].Rows)
            {
                // A null sum counts as 0.
                var income = Convert.ToDecimal(row.Values[2] ?? 0);
                // Compared after rounding to cents: -0.004 rounds to 0.00 and is skipped, while
                // -0.006 is kept, and the new split stores the unrounded -0.006.
                if (Math.Round(income, 2) >= 0)
                    continue;
                var proxy = Proxy(session, Convert.ToInt32(row.Values[0]), Convert.ToInt32(row.Values[1]));
                // A stored split takes precedence; a new split has Id 0, so AreAhvSplitsStored
                // reports it as not stored.
                result[proxy] = stored.TryGetValue(proxy, out var split)
                    ? split
                    : new AhvSplit { FkEmployeeId = proxy.key_mitarbeiter, FkEmploymentId = proxy.EmploymentId, Income = income, Date = new DateTime(year, 12, 31) };
            }

            return result;
        }

        /// <summary>True when every split is stored.</summary>
        public bool AreAhvSplitsStored(List<IAhvSplit> splits)
        {
            // A null list counts as not stored; an empty list counts as stored, because All over
            // no items is true.
            return splits != null && splits.All(x => x != null && x.Id > 0);
        }

        public void Save(List<IAhvSplit> splits)
        {
            // Each split is cast to AhvSplit, so any other IAhvSplit implementation throws
            // InvalidCastException.
            splits?.ForEach(x => Save((AhvSplit)x));
        }

        /// <summary>Stores the split and its items (items no longer in the split are removed).</summary>
        public void Save(AhvSplit split)
        {
            var session = XpoDefault.Session;
            // Null when no user is logged in; the created or updated user field then stays null.
            var userId = SessionManager.Current?.LoggedInUser?.Id;
            // An Id of 0 or an unknown Id creates a new row with a creation stamp; an existing row
            // gets an update stamp and keeps its creation stamp.
            var row = session.GetObjectByKey<sal_ahvsplit>(split.Id);
            if (row == null)
            {
                row = new sal_ahvsplit(session) { CreatedOn = DateTime.Now, CreatedBy = userId };
            }
            else
            {
                row.UpdatedOn = DateTime.Now;
                row.UpdatedBy = userId;
            }

            row.FkEmployeeId = split.FkEmployeeId;
            row.FkEmploymentId = split.FkEmploymentId;
            row.Income = split.Income;
            row.Date = split.Date;
            row.Additionaldeliverydate = split.Additionaldeliverydate;
            row.Bemerkung0 = split.Bemerkung0;
            row.Bemerkung1 = split.Bemerkung1;
            row.Bemerkung2 = split.Bemerkung2;
            row.Bemerkung3 = split.Bemerkung3;
            row.Save();
            // Written back before the items are saved, because they need this key.
            split.Id = row.Id;

            // A null item list removes all stored items of the split.
            var items = split.SplitItems ?? new List<IAhvSplitItem>();
            foreach (var old in session.Query<sal_ahvsplititem>().Where(x => x.FkAhvSplit == row.Id).ToList())
            {
                // Items are matched by Id; new items with Id 0 never match, so a stored item
                // survives only while the list still holds its Id.
                if (items.All(x => x.Id != old.Id))
                    old.Delete();
            }

            foreach (var item in items)
            {
                // An item Id that is not stored creates a new row.
                var itemRow = session.GetObjectByKey<sal_ahvsplititem>(item.Id) ?? new sal_ahvsplititem(session) { CreatedOn = DateTime.Now, CreatedBy = userId };
                itemRow.FkAhvSplit = row.Id;
                itemRow.Date = item.Date;
                itemRow.Income = item.Income;
                itemRow.Save();
                item.Id = itemRow.Id;
                // Links the item back to its split object, the same way ToModel does when reading.
                item.FkAhvSplit = split;
            }
        }

        public void Delete(AhvSplit split)
        {
            // A null split is ignored.
            if (split == null)
                return;
            var session = XpoDefault.Session;
            // Items are deleted before the split that they refer to.
            foreach (var item in session.Query<sal_ahvsplititem>().Where(x => x.FkAhvSplit == split.Id).ToList())
                item.Delete();
            session.GetObjectByKey<sal_ahvsplit>(split.Id)?.Delete();
            // A reset Id makes a later Save insert the split as a new row.
            split.Id = 0;
        }

        private static EmployeeEmploymentProxy Proxy(Session session, int employeeId, int employmentId)
        {
            // An unknown employee leaves PersNr and the names null; the ids are still set.
            var employee = session.GetObjectByKey<sal_mitarbeiter>(employeeId);
            return new EmployeeEmploymentProxy
            {
                key_mitarbeiter = employeeId, EmploymentId = employmentId,
                PersNr = employee?.PersNr, Lastname = employee?.Name, Firstname = employee?.Vorname
            };
        }

        private static AhvSplit ToModel(Session session, sal_ahvsplit row)
        {
            var split = new AhvSplit
            {
                Id = row.Id, FkEmployeeId = row.FkEmployeeId, FkEmploymentId = row.FkEmploymentId, Income = row.Income, Date = row.Date,
                Additionaldeliverydate = row.Additionaldeliverydate, Bemerkung0 = row.Bemerkung0, Bemerkung1 = row.Bemerkung1,
                Bemerkung2 = row.Bemerkung2, Bemerkung3 = row.Bemerkung3, CreatedOn = row.CreatedOn, UpdatedOn = row.UpdatedOn,
                CreatedBy = row.CreatedBy, UpdatedBy = row.UpdatedBy
            };
            // Items come in date order, and each one points back to the same split object.
            split.SplitItems = session.Query<sal_ahvsplititem>().Where(x => x.FkAhvSplit == row.Id).ToList().OrderBy(x => x.Date)
                .Select(x => (IAhvSplitItem)new AhvSplitItem { Id = x.Id, FkAhvSplit = split, Date = x.Date, Income = x.Income, CreatedOn = x.CreatedOn, UpdatedOn = x.UpdatedOn, CreatedBy = x.CreatedBy, UpdatedBy = x.UpdatedBy })
                .ToList();
            return split;
        }
    }
}
