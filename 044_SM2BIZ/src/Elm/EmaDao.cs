/*
 * Reads and writes sal_ema rows through the default XPO session, copying each row to and from the
 * Ema model field by field with ToModel and Save. Months are half-open ranges from the first of a
 * month to the first of the next. ByDate, HasData and Delete(date) therefore see the same rows
 * whatever day and time the given date has. Ids link the two directions: Save writes the row's id
 * back into the model, and the delete methods take those ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using Payroll.Model.Impl;

namespace SM2.BIZ.Dao
{
    /// <summary>The entries, exits and mutations to report to AHV, FAK and BVG (sal_ema), by report month.</summary>
    public class EmaDao
    {
        /// <summary>The reports of the month of date.</summary>
        public List<Ema> ByDate(DateTime date)
        {
            // Day and time of date are dropped, and AddMonths rolls December over to January of
            // the next year. The upper bound is exclusive, so nothing from the next month's first
            // day is included.
            var from = new DateTime(date.Year, date.Month, 1);
            var to = from.AddMonths(1);
            // ToList runs the query first, so ToModel converts the rows in memory rather than as
            // part of the SQL.
            return XpoDefault.Session.Query<sal_ema>().Where(x => x.Date >= from && x.Date < to).ToList().ConvertAll(ToModel);
        }

        public List<Ema> ByEmployee(int employeeId)
        {
            // Sorting happens in memory after ToList. OrderBy is stable, so reports with the same
            // Date keep the order the database returned.
            return XpoDefault.Session.Query<sal_ema>().Where(x => x.FkEmployeeId == employeeId).ToList()
                .OrderBy(x => x.Date).Select(ToModel).ToList();
        }

        /// <summary>
        /// Loads and converts every report of the month only to count them.
        /// </summary>
        public bool HasData(DateTime date) => ByDate(date).Count > 0;

        public void Save(List<Ema> emas)
        {
            // A null list saves nothing.
            emas?.ForEach(Save);
        }

        /// <summary>Stores the report (a new one gets its id).</summary>
        public void Save(Ema ema)
        {
            var session = XpoDefault.Session;
            // An id with no stored row, such as the default id of a new report, makes a new row
            // instead of an update.
            var row = session.GetObjectByKey<sal_ema>(ema.Id);
            if (row == null)
            {
                // CreatedBy stays null when there is no current session or no logged-in user; the
                // same holds for UpdatedBy below.
                row = new sal_ema(session) { CreatedOn = DateTime.Now, CreatedBy = SessionManager.Current?.LoggedInUser?.Id };
            }
            else
            {
                row.UpdatedOn = DateTime.Now;
                row.UpdatedBy = SessionManager.Current?.LoggedInUser?.Id;
            }

            row.FkEmployeeId = ema.FkEmployeeId;
            row.FkEmploymentId = ema.FkEmploymentId;
            row.Date = ema.Date;
            row.Ersatzmeldung = ema.Ersatzmeldung;
            row.Testdata = ema.Testdata;
            // The enum is stored as its int value and ToModel casts it back, so renumbering
            // EmaType changes the meaning of stored rows.
            row.InsuranceType = (int)ema.InsuranceType;
            row.Type = ema.Type;
            row.Subtype = ema.Subtype;
            row.EntryValidAsOf = ema.EntryValidAsOf;
            row.LeaveValidAsOf = ema.LeaveValidAsOf;
            row.EntryCanton = ema.EntryCanton;
            row.LeaveCanton = ema.LeaveCanton;
            row.EntryFrom = ema.EntryFrom;
            row.LeaveFrom = ema.LeaveFrom;
            row.Gemeldet = ema.Gemeldet;
            row.Save();
            // Copying the id back lets a later Save of the same object update this row instead of
            // adding another. UpdatedOn and UpdatedBy are not copied back.
            ema.Id = row.Id;
            ema.CreatedOn = row.CreatedOn;
        }

        /// <summary>Deletes the reports of the month of date.</summary>
        public void Delete(DateTime date)
        {
            Delete(ByDate(date).ConvertAll(x => x.Id));
        }

        public void Delete(List<int> ids)
        {
            var session = XpoDefault.Session;
            // A null list deletes nothing, and ids without a row are skipped.
            foreach (var id in ids ?? new List<int>())
                session.GetObjectByKey<sal_ema>(id)?.Delete();
        }

        internal static Ema ToModel(sal_ema row)
        {
            return new Ema
            {
                Id = row.Id, FkEmployeeId = row.FkEmployeeId, FkEmploymentId = row.FkEmploymentId, Date = row.Date,
                Ersatzmeldung = row.Ersatzmeldung, Testdata = row.Testdata, InsuranceType = (EmaType)row.InsuranceType,
                Type = row.Type, Subtype = row.Subtype, EntryValidAsOf = row.EntryValidAsOf, LeaveValidAsOf = row.LeaveValidAsOf,
                EntryCanton = row.EntryCanton, LeaveCanton = row.LeaveCanton, EntryFrom = row.EntryFrom, LeaveFrom = row.LeaveFrom,
                Gemeldet = row.Gemeldet, CreatedOn = row.CreatedOn, UpdatedOn = row.UpdatedOn, CreatedBy = row.CreatedBy, UpdatedBy = row.UpdatedBy
            };
        }
    }
}
