/*
 * Maps a sal_versicherungen row for Dapper.Contrib and implements I18nBezeichnung through the
 * stored Bezeichnung0 to Bezeichnung3 columns. The row has a database-generated key, a company id,
 * an optional fk_parent, and insurer, address, contact and policy fields. Notizen and Typ come in
 * four numbered variants each. Plzort is Computed, so only fk_plzort is stored. ToString gives a
 * one-line summary.
 */
using Commons.API.i18n;
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.CompilerServices;

namespace Payroll.DataAccess.Entities
{
    [Table("sal_versicherungen")]
    public class SalVersicherungen : I18nBezeichnung
    {
        [Key]
        public int key_versicherung { get; set; }
        public int fk_firma { get; set; }
        public string kuerzel { get; set; }
        /// <summary>
        /// endstufe and sortkey are non-nullable ints, so a new object writes 0 for each unless it
        /// is set.
        /// </summary>
        public int endstufe { get; set; }
        public Nullable<int> fk_parent { get; set; }
        public string gesellschaft { get; set; }
        public string zusatz { get; set; }
        public string strasse { get; set; }
        public string adresszusatz { get; set; }
        public Nullable<int> fk_plzort { get; set; }
        public string kontaktfunktion { get; set; }
        public string kontaktname { get; set; }
        public string kontaktvorname { get; set; }
        public string kontakttelefon { get; set; }
        public string kontaktmobile { get; set; }
        public string kontaktfax { get; set; }
        public string kontaktemail { get; set; }
        public string policeabrnr { get; set; }
        public string policename { get; set; }
        public string policenr { get; set; }
        public Nullable<int> gridtyp { get; set; }
        public string kontakthomepage { get; set; }
        public int sortkey { get; set; }
        public Nullable<System.DateTime> fromdate { get; set; }
        public Nullable<System.DateTime> todate { get; set; }
        public Nullable<System.DateTime> insertdate { get; set; }
        public string insertuser { get; set; }
        public string insertmachine { get; set; }
        public string versNr1 { get; set; }
        public string versNr2 { get; set; }
        public string versNr3 { get; set; }
        public string versNr4 { get; set; }
        /// <summary>
        /// Enabled is bool?, so null is written as NULL rather than as false.
        /// </summary>
        public Nullable<bool> Enabled { get; set; }
        public Nullable<int> VersTyp { get; set; }
        public Nullable<int> fk_kanton { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string Notizen0 { get; set; }
        public string Notizen1 { get; set; }
        public string Notizen2 { get; set; }
        public string Notizen3 { get; set; }
        public string Typ0 { get; set; }
        public string Typ1 { get; set; }
        public string Typ2 { get; set; }
        public string Typ3 { get; set; }

        [Computed]
        public SalOrtschaften Plzort { get; set; }

        /// <summary>
        /// Builds the text from key_versicherung, VersTyp and Bezeichnung0, and a null value prints
        /// as empty quotes. For example, key 5, VersTyp null and Bezeichnung0 "ABC" give
        /// sal_versicherung[ Id:'5', Typ:'', Bezeichnung:'ABC'].
        /// </summary>
        public override string ToString()
        {
            return $"sal_versicherung[ Id:'{key_versicherung}', Typ:'{VersTyp}', Bezeichnung:'{Bezeichnung0}']";
        }
    }

}
