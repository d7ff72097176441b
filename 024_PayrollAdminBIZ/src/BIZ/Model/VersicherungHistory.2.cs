/*
 * Records a VersicherungHistory entry with a DateTime Von, a Bemerkung, a Kanton string and a
 * VersicherungTyp; the using static directive lets the code name the enum without the Enums
 * prefix.
 */
using System;
using PayrollAdminBIZ.API.Model;
using static PayrollAdminBIZ.API.Service.Enums;

namespace PayrollAdminBIZ.BIZ.Model
{
    public class VersicherungHistory : IVersicherungHistory
    {
        public int? Id { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public int? UpdatedBy { get; set; }
        public DateTime Von { get; set; }
        public string Bemerkung { get; set; }
        public string Kanton { get; set; }
        public VersicherungTyp Typ { get; set; }

        public override string ToString()
        {
            // Von is written as a two-digit day and month and a four-digit year, joined by literal
            // dots. An int cast to Typ that names no member prints as its number.
            return $"VersicherungHistory[Id:{Id}, Typ:{Typ}, Von:{Von:dd.MM.yyyy}, Kanton:{Kanton}]";
        }
    }
}
