/*
 * Holds one row of a family allowance table as plain settable data, tied to a VersicherungHistory
 * entry through that int field. Nothing here checks the ranges or amounts, and ToString shows only
 * Id, Zeile and ZulagenArt for log output.
 */
using System;
using Commons.API.Model;
using PayrollAdminBIZ.API.Model;

namespace PayrollAdminBIZ.BIZ.Model
{
    public class DynFak : IDynFak
    {
        public int? Id { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public int? UpdatedBy { get; set; }

        public int VersicherungHistory { get; set; }
        public int? Zeile { get; set; }
        public int ZulagenArt { get; set; }
        /// <summary>
        /// OperatorVon and OperatorBis are stored as nullable ints beside the range bounds below;
        /// nothing in this class interprets them.
        /// </summary>
        public int? OperatorVon { get; set; }
        public int? OperatorBis { get; set; }
        public int? VonAlter { get; set; }
        public int? BisAlter { get; set; }
        public int? VonKinder { get; set; }
        public int? BisKinder { get; set; }
        /// <summary>
        /// All three amounts are nullable, so a row may carry any subset of them.
        /// </summary>
        public double? MonatsAnsatz { get; set; }
        public double? StundenAnsatz { get; set; }
        public double? TagesAnsatz { get; set; }

        public override string ToString() => $"DynFak[Id:{Id}, Zeile:{Zeile}, ZulagenArt:{ZulagenArt}]";
    }
}
