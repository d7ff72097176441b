/*
 * Maps a sal_report_label row for Dapper.Contrib: a text Key with four numbered texts, a Standard
 * flag and audit fields, under a database-generated id.
 */
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.CompilerServices;

namespace Payroll.DataAccess.Entities
{
    [Table("sal_report_label")]
    public class SalReportLabel
    {
        [Key]
        public int SalReportLabelId { get; set; }
        public string Key { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public bool Standard { get; set; }
        /// <summary>
        /// A new object writes DateTime.MinValue for CreatedOn unless set, and NULL for the
        /// nullable fields that follow.
        /// </summary>
        public DateTime CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? FKCreatedBy { get; set; }
        public int? FKUpdatedBy { get; set; }
    }
}
