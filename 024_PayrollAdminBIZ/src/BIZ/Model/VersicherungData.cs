/*
 * Holds one coded entry of a social insurance rate history: a CodeNr, an optional numeric Value,
 * four description and four comment slots, an optional From/To range, a Pg string and an Archived
 * flag. The int VersicherungHistory field ties the row to its history entry, as DynFak rows are
 * tied.
 */
using System;
using Commons.API.Model;
using PayrollAdminBIZ.API.Model;

namespace PayrollAdminBIZ.BIZ.Model
{
    public class VersicherungData : IVersicherungData
    {
        public int? Id { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public int? UpdatedBy { get; set; }
        public int CodeNr { get; set; }
        public string Description0 { get; set; }
        public string Description1 { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public double? Value { get; set; }
        public string Comment0 { get; set; }
        public string Comment1 { get; set; }
        public string Comment2 { get; set; }
        public string Comment3 { get; set; }
        /// <summary>
        /// Both bounds are nullable, so an entry may be open-ended on either side.
        /// </summary>
        public DateTime? From { get; set; }
        public DateTime? To { get; set; }
        public string Pg { get; set; }
        public int VersicherungHistory { get; set; }
        public bool Archived { get; set; }

        public override string ToString() =>
            $"VersicherungData[Id:{Id}, CodeNr:{CodeNr}, Description:{Description0}]";
    }
}
