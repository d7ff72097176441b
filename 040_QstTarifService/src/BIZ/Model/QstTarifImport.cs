/*
 * Model for one import record. GetLastUpdates builds it from AdmQstTarifImport, copying
 * FKCreatedBy and FKUpdatedBy into CreatedBy and UpdatedBy.
 */
using System;
using Commons.API.Model;
using DevExpress.Xpo;
using QstTarifService.API.Model;

namespace QstTarifService.BIZ.Model
{
    public class QstTarifImport : IQstTarifImport
    {
        public int? Id { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public int? UpdatedBy { get; set; }
        public DateTime ImportDate { get; set; }
        public string Filename { get; set; }
        public int Year { get; set; }

        /// <summary>
        /// ImportDate is printed as day.month.four-digit-year with no time, so imports on the same
        /// day look alike.
        /// </summary>
        public override string ToString()
        {
            return $"{nameof(QstTarifImport)}[{nameof(Id)}:{Id}, Import:{ImportDate:dd.MM.yyyy}]";
        }
    }
}
