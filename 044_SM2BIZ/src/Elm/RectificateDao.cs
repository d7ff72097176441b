using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using DevExpress.Xpo;
using Payroll.Model.Impl;

namespace SM2.BIZ.Dao
{
    /// <summary>
    /// Salary certificates that are replaced (sal_rectificate). A certificate of an employee and year has a document
    /// id; replacing it records that id (the original the new certificate refers to), and the new certificate gets
    /// the next id.
    /// </summary>
    public class RectificateDao
    {
        /// <summary>The document id of the employee's current salary certificate of the year.</summary>
        public Guid GetDocId(int employeeId, int year)
        {
            var replaced = XpoDefault.Session.Query<sal_rectificate>().Count(x => x.FkEmployeeId == employeeId && x.Year == year);
            var catalog = XpoDefault.Session.Connection?.Database;
            using (var md5 = MD5.Create())
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes($"{catalog}/{employeeId}/{year}/{replaced}")));
        }

        /// <summary>Replaces the employee's current certificate of the year: records its document id.</summary>
        public Rectificate Add(int employeeId, int year)
        {
            var row = new sal_rectificate(XpoDefault.Session)
            {
                FkEmployeeId = employeeId, Year = year, Inserted = DateTime.Now, DocId = GetDocId(employeeId, year).ToString()
            };
            row.Save();
            return ToModel(row);
        }

        /// <summary>The last replaced certificate of the employee and year (null if none).</summary>
        public Rectificate LatestReplacedByEmployeeAndYear(int employeeId, int year)
        {
            var row = XpoDefault.Session.Query<sal_rectificate>().Where(x => x.FkEmployeeId == employeeId && x.Year == year).ToList()
                .OrderByDescending(x => x.Id).FirstOrDefault();
            return row == null ? null : ToModel(row);
        }

        public List<Rectificate> ByYear(int year)
        {
            return XpoDefault.Session.Query<sal_rectificate>().Where(x => x.Year == year).ToList().ConvertAll(ToModel);
        }

        public List<Rectificate> ByEmployee(int employeeId)
        {
            return XpoDefault.Session.Query<sal_rectificate>().Where(x => x.FkEmployeeId == employeeId).ToList().ConvertAll(ToModel);
        }

        public void Delete(Rectificate rectificate)
        {
            if (rectificate != null)
                XpoDefault.Session.GetObjectByKey<sal_rectificate>(rectificate.Id)?.Delete();
        }

        private static Rectificate ToModel(sal_rectificate row)
        {
            return new Rectificate { Id = row.Id, FkEmployeeId = row.FkEmployeeId, Year = row.Year, Inserted = row.Inserted, DocId = Guid.Parse(row.DocId) };
        }
    }
}
