/*
 * One entry of the insurance rate history: the date it applies from (Von), a Kanton string, a
 * remark, and a VersicherungTyp of AHV or FAK. VersicherungData and DynFak rows refer to it
 * through their int VersicherungHistory field.
 */
using System;
using Commons.API.Model;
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

        /// <summary>
        /// Von is printed day first, as dd.MM.yyyy.
        /// </summary>
        public override string ToString() =>
            $"VersicherungHistory[Id:{Id}, Typ:{Typ}, Von:{Von:dd.MM.yyyy}, Kanton:{Kanton}]";
    }
}
