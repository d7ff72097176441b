/*
 * Maps a sal_Stellen row for Dapper.Contrib and implements I18nBezeichnung. The lowercase
 * bezeichnung0 to bezeichnung3 are the stored columns. The capitalised Bezeichnung0 to
 * Bezeichnung3 only read and write those same fields, and Computed keeps Insert and Update from
 * emitting them as extra columns.
 */
using Commons.API.i18n;
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.CompilerServices;

namespace Payroll.DataAccess.Entities
{
    [Table("sal_Stellen")]
    public class SalStellen: I18nBezeichnung
    {
        [Key]
        public int Key_Stelle { get; set; }
        public int FK_Firma { get; set; }
        public string bezeichnung0 { get; set; }
        public string bezeichnung1 { get; set; }
        public string bezeichnung2 { get; set; }
        public string bezeichnung3 { get; set; }
        public string kuerzel { get; set; }
        public System.DateTime fromdate { get; set; }
        public System.DateTime todate { get; set; }
        public System.DateTime insertdate { get; set; }
        public string insertuser { get; set; }
        public string insertmachine { get; set; }
        [Computed]
        public string Bezeichnung0 { get { return bezeichnung0; } set { bezeichnung0 = value; } }
        [Computed]
        public string Bezeichnung1 { get { return bezeichnung1; } set { bezeichnung1 = value; } }
        [Computed]
        public string Bezeichnung2 { get { return bezeichnung2; } set { bezeichnung2 = value; } }
        [Computed]
        public string Bezeichnung3 { get { return bezeichnung3; } set { bezeichnung3 = value; } }
    }
}
