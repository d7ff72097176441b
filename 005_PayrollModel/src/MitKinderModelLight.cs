/*
 * One child record of an employee, told apart by fk_mitarbeiter plus kindnr, with a name, a birth
 * date and three value blocks. kz carries only an end date, while az and qst carry both from and
 * to dates.
 */
using System;

namespace Payroll.Model
{
    public class MitKinderModelLight
    {
        public int fk_mitarbeiter { get; set; }
        public int kindnr { get; set; }
        public string name { get; set; }
        public string vorname { get; set; }
        /// <summary>
        /// Non-nullable, so an unset birth date reads as DateTime.MinValue.
        /// </summary>
        public DateTime gebdatum { get; set; }
        public int? kz { get; set; }
        public DateTime? kz_bis { get; set; }
        public DateTime? az_von { get; set; }
        public DateTime? az_bis { get; set; }
        public int? az { get; set; }
        public DateTime? qst_von { get; set; }
        public DateTime? qst_bis { get; set; }
        public int? qst { get; set; }
        /// <summary>
        /// Nullable, so the sex may be unknown; Erwerbsunfaehig below has no such third state.
        /// </summary>
        public bool? Maennlich { get; set; }
        public bool Erwerbsunfaehig { get; set; }
        public DateTime? fromdate { get; set; }
        public DateTime? todate { get; set; }
        public DateTime? insertdate { get; set; }
        public string insertuser { get; set; }
        public string insertmachine { get; set; }
        public double? differenzBetragKiZu { get; set; }
        public double? differenzBetragAuZu { get; set; }
        public string SozVersNr { get; set; }
    }
}
