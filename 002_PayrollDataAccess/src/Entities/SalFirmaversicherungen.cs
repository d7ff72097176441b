/*
 * Maps a row of sal_firmaversicherungen: a numeric wert for one codenummer of one insurance, with
 * validity dates, insert audit, a PG text, an optional history link, an Archived flag and
 * four-language Bezeichnung and Kommentar texts. SalLohncodeMAHistMapping holds one in its
 * [Computed] FirmaVersich property.
 */
using System;
using Commons.API.i18n;
using Dapper.Contrib.Extensions;

namespace Payroll.DataAccess.Entities
{
    [TableAttribute("sal_firmaversicherungen")]
    public class SalFirmaversicherungen : I18nBezeichnung
    {
        /// <summary>
        /// Forms the key together with codenummer; both are [ExplicitKey], so callers set them
        /// before Insert, and Update and Delete match on both.
        /// </summary>
        [ExplicitKey] public int fk_versicherung { get; set; }
        [ExplicitKey] public int codenummer { get; set; }
        public double wert { get; set; }
        public DateTime? fromdate { get; set; }
        public DateTime? todate { get; set; }
        public DateTime? insertdate { get; set; }
        public string insertuser { get; set; }
        public string insertmachine { get; set; }
        public string PG { get; set; }
        public int? fk_versicherungenHist { get; set; }
        public bool Archived { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string Kommentar0 { get; set; }
        public string Kommentar1 { get; set; }
        public string Kommentar2 { get; set; }
        public string Kommentar3 { get; set; }

        /// <summary>
        ///     Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="System.String" /> that represents this instance.</returns>
        public override string ToString()
        {
            // For example, codenummer 5, fk_versicherung 3, Bezeichnung0 "X" and wert 0.5 give
            // "sal_firmaversicherungen[ codenummer:'5', vers:3, bezeichnung:'X', wert:'0.5']";
            // wert is formatted in the current culture, and a null Bezeichnung0 prints as empty.
            return String.Format("sal_firmaversicherungen[ codenummer:'{0}', vers:{1}, bezeichnung:'{2}', wert:'{3}']",
                codenummer, fk_versicherung, Bezeichnung0, wert);
        }
    }
}
