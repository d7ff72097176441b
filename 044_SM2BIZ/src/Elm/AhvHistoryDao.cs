using System;
using System.Linq;
using DevExpress.Xpo;
using Payroll.Model.Impl;

namespace SM2.BIZ.Dao
{
    /// <summary>The AHV insurance's data as it was for a salary run (sal_ahvHistory).</summary>
    public class AhvHistoryDao
    {
        /// <summary>The data of the last salary run billed up to date (null if none is stored).</summary>
        public AhvHistory Get(DateTime date)
        {
            var session = XpoDefault.Session;
            var runs = session.Query<sal_firmaLohnlaeufe>().Where(x => x.abrechnungsdatum <= date).ToList()
                .ToDictionary(x => x.key_Lohnlauf, x => x.abrechnungsdatum);
            var row = session.Query<sal_ahvHistory>().ToList().Where(x => runs.ContainsKey(x.FkLohnlauf))
                .OrderByDescending(x => runs[x.FkLohnlauf]).FirstOrDefault();
            if (row == null)
                return null;
            return new AhvHistory
            {
                Id = row.Id, FkLohnlauf = row.FkLohnlauf, Gesellschaft = row.Gesellschaft, Policeabrnr = row.Policeabrnr,
                Policename = row.Policename, Policenr = row.Policenr, Versnr1 = row.Versnr1, Versnr2 = row.Versnr2,
                Versnr3 = row.Versnr3, Versnr4 = row.Versnr4, Uid = row.Uid, Inserted = row.Inserted, InsertedBy = row.InsertedBy,
                Modified = row.Modified, ModifiedFrom = row.ModifiedFrom
            };
        }
    }
}
