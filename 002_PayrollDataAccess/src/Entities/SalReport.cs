/*
 * Maps a sal_report row for Dapper.Contrib: a report with a database-generated key, optional
 * category ids, a language id, names and comments in four numbered variants, and content in four
 * byte-array columns.
 */
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.CompilerServices;

namespace Payroll.DataAccess.Entities
{
    [Table("sal_report")]
    public class SalReport
    {
        [Key()]
        public int key_report { get; set; }
        public Nullable<int> FK_sal_repcategory_id { get; set; }
        public Nullable<int> FK_sal_repsubcategory_id { get; set; }
        public int fk_sprache { get; set; }
        public string name { get; set; }
        public string file_name { get; set; }
        public System.DateTime modified { get; set; }
        /// <summary>
        /// Byte arrays load whole with the row, so each Get or GetAll of this type reads all four
        /// binary columns.
        /// </summary>
        public byte[] report_fileSM2 { get; set; }
        public int reportDataSource { get; set; }
        public Nullable<int> modified_from { get; set; }
        public Nullable<int> sortorder { get; set; }
        /// <summary>
        /// originalreport and Enabled are non-nullable, so a new object writes 0 and false unless
        /// they are set.
        /// </summary>
        public int originalreport { get; set; }
        public bool Enabled { get; set; }
        public string Reportname0 { get; set; }
        public string Reportname1 { get; set; }
        public string Reportname2 { get; set; }
        public string Reportname3 { get; set; }
        public string Comment0 { get; set; }
        public string Comment1 { get; set; }
        public string Comment2 { get; set; }
        public string Comment3 { get; set; }
        public byte[] report_file_form { get; set; }
        public byte[] report_file_printer_definition { get; set; }
        public byte[] report_file_sketch_for_dialog { get; set; }
    }
}
