/*
 * Maps a row of sal_jahr: FK_Pers, FK_Firma, FK_PersStelle and FK_Lohnart links, Kst and Fibu
 * account fields, Einheit, Ansatz and Betrag amounts with a datum, a Fixiert character, optional
 * FK_LohnLauf and FK_LohnPeriode links, and loblaeinheit and loblaansatz values with their texts.
 */
using System;
using Dapper.Contrib.Extensions;

namespace Payroll.DataAccess.Entities
{
    [TableAttribute("sal_jahr")]
    public class SalJahr
    {
        /// <summary>
        /// Database-generated key; Insert returns it.
        /// </summary>
        [Key]
        public int Key_Jahr { get; set; }

        public int FK_Pers { get; set; }
        public int FK_Firma { get; set; }
        public int FK_PersStelle { get; set; }
        public int FK_Lohnart { get; set; }
        public int FK_KstNr { get; set; }
        public int KstSoll { get; set; }
        public int KstProzent { get; set; }
        public int FK_FibuSoll { get; set; }
        public int FK_FibuHaben { get; set; }
        public int FK_Sicht3 { get; set; }
        public int FK_Sicht4 { get; set; }
        public double Einheit { get; set; }
        public double Ansatz { get; set; }
        public double Betrag { get; set; }
        public DateTime datum { get; set; }
        public char Fixiert { get; set; }
        /// <summary>
        /// Nullable, unlike the other FK_ fields, so an entry can exist without a run or a period.
        /// </summary>
        public int? FK_LohnLauf { get; set; }
        public int? FK_LohnPeriode { get; set; }
        public DateTime berechnetamEff { get; set; }
        public int fk_vorerfassung { get; set; }
        public double loblaeinheit { get; set; }
        public double loblaansatz { get; set; }
        public string loblaeinheittext { get; set; }
        public string loblaansatztext { get; set; }
        public int fk_qst { get; set; }
        public int faktor { get; set; }
    }
}
