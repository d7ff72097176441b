/*
 * Reads, stores, marks and deletes the BVG salaries kept in sal_bvgdata rows and their
 * sal_bvgdataitem rows, which link to them by FkBvgdata, through the default XPO session. Save
 * writes the header row first and then reconciles its items. Every read method builds its result
 * through ToModel, which turns a header row into a BvgData with all its items. Reference dates are
 * stored without a time, and the date-based methods compare against date.Date, so a caller's time
 * of day does not matter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using Payroll.Model.API;
using Payroll.Model.Impl;

namespace SM2.BIZ.Service
{
    /// <summary>The BVG salaries the BVG calculator computed per reference date and employee (sal_bvgdata, sal_bvgdataitem).</summary>
    public class BvgDataService
    {
        /// <summary>The reference dates with stored data, newest first.</summary>
        public List<DateTime> GetDates()
        {
            // Distinct runs in memory after loading, so the dates of all employees collapse to one
            // entry per reference date.
            return XpoDefault.Session.Query<sal_bvgdata>().Select(x => x.Date).ToList().Distinct().OrderByDescending(x => x).ToList();
        }

        /// <summary>The data of a reference date, with their items.</summary>
        public List<BvgData> ByDate(DateTime date)
        {
            var session = XpoDefault.Session;
            // ToList loads the rows first, so ToModel runs in memory with one item query per row.
            return session.Query<sal_bvgdata>().Where(x => x.Date == date.Date).ToList().Select(x => ToModel(session, x)).ToList();
        }

        /// <summary>The items of one calculation.</summary>
        public List<BvgDataItem> ByBvgDataId(int id)
        {
            var session = XpoDefault.Session;
            var data = session.GetObjectByKey<sal_bvgdata>(id);
            // An unknown id gives an empty list; the cast holds because ToModel builds BvgDataItem
            // instances.
            return data == null ? new List<BvgDataItem>() : ToModel(session, data).DataItems.Cast<BvgDataItem>().ToList();
        }

        /// <summary>The employee's latest data with a reference date up to date (null if none).</summary>
        public BvgData LatestByDate(DateTime date, int employeeId)
        {
            var session = XpoDefault.Session;
            // Stored dates are at midnight, so a date with a time of day still includes its own
            // day; the sorting happens in memory.
            var row = session.Query<sal_bvgdata>().Where(x => x.FkMitarbeiterId == employeeId && x.Date <= date).ToList()
                .OrderByDescending(x => x.Date).FirstOrDefault();
            return row == null ? null : ToModel(session, row);
        }

        /// <summary>Marks the data of the reference date as sent to the BVG institutions.</summary>
        public void SetTransmitted(DateTime date)
        {
            foreach (var row in XpoDefault.Session.Query<sal_bvgdata>().Where(x => x.Date == date.Date).ToList())
            {
                // Only Sent and UpdatedOn change, and each row is saved on its own.
                row.Sent = true;
                row.UpdatedOn = DateTime.Now;
                row.Save();
            }
        }

        /// <summary>Deletes the data of the reference date and their items.</summary>
        public void Delete(DateTime date)
        {
            var session = XpoDefault.Session;
            foreach (var row in session.Query<sal_bvgdata>().Where(x => x.Date == date.Date).ToList())
            {
                // Items are found by FkBvgdata and deleted before their header row.
                foreach (var item in session.Query<sal_bvgdataitem>().Where(x => x.FkBvgdata == row.Id).ToList())
                    item.Delete();
                row.Delete();
            }
        }

        public void Save(List<BvgData> data)
        {
            // A null list does nothing.
            data?.ForEach(Save);
        }

        /// <summary>Stores the data and its items (items no longer in the data are removed).</summary>
        public void Save(BvgData data)
        {
            var session = XpoDefault.Session;
            // This is null when no user is logged in, which leaves CreatedBy or UpdatedBy empty.
            var userId = SessionManager.Current?.LoggedInUser?.Id;
            // An id with no stored row, as with freshly calculated data, creates a new row.
            var row = session.GetObjectByKey<sal_bvgdata>(data.Id);
            if (row == null)
            {
                row = new sal_bvgdata(session) { CreatedOn = DateTime.Now, CreatedBy = userId };
            }
            else
            {
                row.UpdatedOn = DateTime.Now;
                row.UpdatedBy = userId;
            }

            row.FkMitarbeiterId = data.FkMitarbeiterId;
            row.Date = data.Date.Date;
            row.Calcdate = data.Calcdate;
            row.Forecast = data.Forecast;
            row.Value = data.Value;
            row.Sent = data.Sent;
            // The row is saved before the items so its Id exists for their FkBvgdata; writing the
            // Id back to data makes the next Save update the row instead of inserting a new one.
            row.Save();
            data.Id = row.Id;

            // A null item list removes all stored items of the row.
            var items = data.DataItems ?? new List<IBvgDataItem>();
            foreach (var old in session.Query<sal_bvgdataitem>().Where(x => x.FkBvgdata == row.Id).ToList())
            {
                // Items are matched by id: with stored items 5 and 6 and data items 5 and a new
                // one, 6 is deleted, 5 is updated and the new one is inserted.
                if (items.All(x => x.Id != old.Id))
                    old.Delete();
            }

            foreach (var item in items)
            {
                var itemRow = session.GetObjectByKey<sal_bvgdataitem>(item.Id) ?? new sal_bvgdataitem(session) { CreatedOn = DateTime.Now, CreatedBy = userId };
                itemRow.FkBvgdata = row.Id;
                itemRow.FkLohnartId = item.FkLohnartId;
                // The enum is stored as its int value and cast back in ToModel.
                itemRow.Type = (int)item.Type;
                itemRow.Monthlyamount = item.Monthlyamount;
                itemRow.Yearlyamount = item.Yearlyamount;
                itemRow.Bvgfactor = item.Bvgfactor;
                itemRow.Nrdays = item.Nrdays;
                itemRow.Periods = item.Periods;
                itemRow.Save();
                item.Id = itemRow.Id;
                // The item gets its stored id and a back reference to its data.
                item.FkBvgdata = data;
            }
        }

        private static BvgData ToModel(Session session, sal_bvgdata row)
        {
            // This object is built before the items so each item's FkBvgdata can point to it.
            var data = new BvgData
            {
                Id = row.Id, FkMitarbeiterId = row.FkMitarbeiterId, Date = row.Date, Calcdate = row.Calcdate, Forecast = row.Forecast,
                Value = row.Value, Sent = row.Sent, CreatedOn = row.CreatedOn, UpdatedOn = row.UpdatedOn, CreatedBy = row.CreatedBy, UpdatedBy = row.UpdatedBy
            };
            data.DataItems = session.Query<sal_bvgdataitem>().Where(x => x.FkBvgdata == row.Id).ToList()
                .Select(x => (IBvgDataItem)new BvgDataItem
                {
                    Id = x.Id, FkBvgdata = data, FkLohnartId = x.FkLohnartId, Type = (BvgCalculationType)x.Type, Monthlyamount = x.Monthlyamount,
                    Yearlyamount = x.Yearlyamount, Bvgfactor = x.Bvgfactor, Nrdays = x.Nrdays, Periods = x.Periods,
                    CreatedOn = x.CreatedOn, UpdatedOn = x.UpdatedOn, CreatedBy = x.CreatedBy, UpdatedBy = x.UpdatedBy
                }).ToList();
            return data;
        }
    }
}
