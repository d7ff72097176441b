/*
 * Maps a row of sal_firmaLohnlaeufe: betrifft, abrechnung, unterschrift, valuta, fibu and fix
 * dates, who computed and recorded it and when, int flags aktiv, gesperrt and visible, a sortkey,
 * the fk_jahr plus optional template and eigenelohnlaeufe links, and four-language Bezeichnung and
 * kuerzel texts. Every date is a non-nullable DateTime, so one left unset on a new instance stays
 * DateTime.MinValue.
 */
using Dapper.Contrib.Extensions;
using System;

namespace Payroll.DataAccess.Entities
{
    [TableAttribute("sal_firmaLohnlaeufe")]
    public class SalFirmaLohnlaeufe
    {
        /// <summary>
        /// Database-generated key; Insert returns the new value.
        /// </summary>
        [Key]
        public int key_Lohnlauf { get; set; }

        public int? FK_lohnlauf_template { get; set; }

        public DateTime betrifftdatum { get; set; }

        public DateTime abrechnungsdatum { get; set; }

        public DateTime unterschriftsdatum { get; set; }

        public DateTime valutadatum { get; set; }

        public string berechnet_von { get; set; }

        public DateTime berechnet_am { get; set; }

        public string erfasstVon { get; set; }

        public DateTime erfasstAm { get; set; }

        public DateTime fibudatum { get; set; }

        public int aktiv { get; set; }

        public int gesperrt { get; set; }

        public int visible { get; set; }

        public int sortkey { get; set; }

        public int lohncode { get; set; }

        public DateTime fixdatum { get; set; }

        public int fk_jahr { get; set; }

        public int? fk_eigenelohnlaeufe { get; set; }

        public int lohnlauftyp { get; set; }

        public string Bezeichnung0 { get; set; }

        public string Bezeichnung1 { get; set; }

        public string Bezeichnung2 { get; set; }

        public string Bezeichnung3 { get; set; }

        public string kuerzel0 { get; set; }

        public string kuerzel1 { get; set; }

        public string kuerzel2 { get; set; }

        public string kuerzel3 { get; set; }
    }
}
