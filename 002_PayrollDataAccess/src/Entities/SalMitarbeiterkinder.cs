/*
 * Maps a sal_mitarbeiterkinder row, one child of an employee, for Dapper.Contrib, keyed by the
 * caller-set pair kindnr and fk_mitarbeiter. Beside name and birth date it holds three nullable
 * values: kz has only an end date, while az and qst each have a start and an end date. The row
 * also has optional difference amounts.
 */
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.CompilerServices;

namespace Payroll.DataAccess.Entities
{
    [Table("sal_mitarbeiterkinder")]
    public class SalMitarbeiterkinder
    {
        [ExplicitKeyAttribute]
        public int kindnr { get; set; }
        [ExplicitKeyAttribute]
        public int fk_mitarbeiter { get; set; }
        public string name { get; set; }
        public string vorname { get; set; }
        /// <summary>
        /// Non-nullable, so an unset birth date writes DateTime.MinValue.
        /// </summary>
        public DateTime gebdatum { get; set; }
        public System.Nullable<int> kz { get; set; }
        public DateTime? kz_bis { get; set; }
        public System.Nullable<DateTime> az_von { get; set; }
        public System.Nullable<DateTime> az_bis { get; set; }
        public System.Nullable<int> az { get; set; }
        public System.Nullable<DateTime> qst_von { get; set; }
        public System.Nullable<DateTime> qst_bis { get; set; }
        public System.Nullable<int> qst { get; set; }
        public System.Nullable<bool> Maennlich { get; set; }
        public System.Nullable<DateTime> fromdate { get; set; }
        public System.Nullable<DateTime> todate { get; set; }
        public System.Nullable<DateTime> insertdate { get; set; }
        public string insertuser { get; set; }
        public string insertmachine { get; set; }
        public string? SozVersNr { get; set; }
        public bool Erwerbsunfaehig { get; set; }
        /// <summary>
        /// Nullable doubles, so no amount stays distinct from an amount of 0.
        /// </summary>
        public double? differenzBetragKiZu { get; set; }
        public double? differenzBetragAuZu { get; set; }
    }
}
