/*
 * Maps a per-company row of sal_funktionen; it matches SalFuehrungsfunktionen and adds a fromdate
 * to todate range and insert audit columns.
 */
using System;
using Commons.API.i18n;
using Dapper.Contrib.Extensions;

namespace Payroll.DataAccess.Entities
{
    [TableAttribute("sal_funktionen")]
    public class SalFunktionen : I18nBezeichnung
    {
        /// <summary>
        /// Database-generated key: Insert omits it.
        /// </summary>
        [Key] public int Key_Funktion { get; set; }
        public int FK_Firma { get; set; }
        public string bezeichnung0 { get; set; }
        public string bezeichnung1 { get; set; }
        public string bezeichnung2 { get; set; }
        public string bezeichnung3 { get; set; }
        public string kuerzel { get; set; }
        public DateTime fromdate { get; set; }
        public DateTime todate { get; set; }
        public DateTime insertdate { get; set; }
        public string insertuser { get; set; }
        public string insertmachine { get; set; }
        public bool inaktiv { get; set; }
        /// <summary>
        /// These are aliases under the capitalised names. Because [Computed] excludes them from
        /// Insert and Update, a value set here is stored only through the lowercase column it
        /// wraps.
        /// </summary>
        [ComputedAttribute] public string Bezeichnung0 { get => bezeichnung0; set => bezeichnung0 = value; }
        [ComputedAttribute] public string Bezeichnung1 { get => bezeichnung1; set => bezeichnung1 = value; }
        [ComputedAttribute] public string Bezeichnung2 { get => bezeichnung2; set => bezeichnung2 = value; }
        [ComputedAttribute] public string Bezeichnung3 { get => bezeichnung3; set => bezeichnung3 = value; }
    }
}
