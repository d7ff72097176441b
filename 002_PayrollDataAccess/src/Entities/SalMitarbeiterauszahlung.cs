/*
 * Maps a sal_mitarbeiterauszahlung row for Dapper.Contrib: one numbered payout entry of an
 * employee, keyed by the caller-set pair fk_mitarbeiter and auszahlungsid. It carries account and
 * recipient fields and optional amounts. PlzOrtNr and Clearingnr are Computed, so Insert and
 * Update skip them and only FK_PlzOrtNr and fk_clearingnr are stored.
 */
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.CompilerServices;

namespace Payroll.DataAccess.Entities
{
    [Table("sal_mitarbeiterauszahlung")]
    public class SalMitarbeiterauszahlung
    {
        /// <summary>
        /// Both ExplicitKey properties are written on Insert and together form the match for Update
        /// and Delete.
        /// </summary>
        [ExplicitKey]
        public int fk_mitarbeiter { get; set; }

        [ExplicitKey]
        public int auszahlungsid { get; set; }
        /// <summary>
        /// Non-nullable, so an unset priority writes 0.
        /// </summary>
        public int prioritaet { get; set; }
        public int? auszahlungstyp { get; set; }
        public int? dta_art { get; set; }
        public string kontonr { get; set; }
        public int? fk_clearingnr { get; set; }
        /// <summary>
        /// fixbetrag and betrag are double?, so amounts are binary floating point and null stays
        /// distinct from 0.
        /// </summary>
        public double? fixbetrag { get; set; }
        public int? fk_firmakontonr { get; set; }
        public int? fk_firmakontonrfirma { get; set; }
        public DateTime? vondatum { get; set; }
        public DateTime? bisdatum { get; set; }
        public int? FK_Anrede { get; set; }
        public string Name { get; set; }
        public string Zusatz { get; set; }
        public string Strasse { get; set; }
        public string HouseNr { get; set; }
        public string DTAText { get; set; }
        public int? FK_PlzOrtNr { get; set; }
        public int? Beguenstigter { get; set; }
        public int? auszahlungsart { get; set; }
        public int? Gutschriftsanzeige { get; set; }
        public double? betrag { get; set; }
        public int? Iban { get; set; }
        public string zielnation { get; set; }
        public DateTime? fromdate { get; set; }
        public DateTime? todate { get; set; }
        public DateTime? insertdate { get; set; }
        public string insertuser { get; set; }
        public string insertmachine { get; set; }

        [Computed]
        public SalOrtschaften PlzOrtNr { get; set; }
        [Computed]
        public SalBankenstamm Clearingnr { get; set; }
    }
}
