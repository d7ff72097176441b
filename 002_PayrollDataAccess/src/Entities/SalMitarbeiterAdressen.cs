/*
 * Maps a sal_mitarbeiteradressen row, one numbered address of an employee, for Dapper.Contrib. The
 * row is found by the pair fk_mitarbeiter and adressnr, both set by the caller, and the Plzort
 * object is left out of writes.
 */
using Commons.API.i18n;
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.CompilerServices;

namespace Payroll.DataAccess.Entities
{
    [Table("sal_mitarbeiteradressen")]
    public class SalMitarbeiterAdressen
    {
        /// <summary>
        /// ExplicitKey: the caller sets this value, Insert writes it, and Update and Delete match
        /// on it together with adressnr.
        /// </summary>
        [ExplicitKeyAttribute]
        public int fk_mitarbeiter { get; set; }
        [ExplicitKeyAttribute]
        public int adressnr { get; set; }
        public string zusatzbezeichnung { get; set; }
        public string strasse { get; set; }
        public string HouseNr { get; set; }
        public string telefon1 { get; set; }
        public string telefon2 { get; set; }
        public int fk_plzort;
        public int fk_adresstyp { get; set; }
        public int lohnblattadresse { get; set; }
        public System.Nullable<int> qstadresse { get; set; }
        public int sortorder { get; set; }
        public System.Nullable<DateTime> fromdate { get; set; }
        public System.Nullable<DateTime> todate { get; set; }
        public System.Nullable<DateTime> insertdate { get; set; }
        public string insertuser { get; set; }
        public string insertmachine { get; set; }
        [Computed]
        public SalOrtschaften Plzort { get; set; }
    }
}
