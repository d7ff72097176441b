/*
 * Maps a row of sal_dynsuva with the same layout as SalDynahv but no wage band: a numbered line
 * with a Code, BUAG, NBUAN and NBUAG rates each split into m and w, an Archived flag and four
 * indexed Bezeichnung and Bemerkung texts. SalLohncodeMAHistMapping holds one in its [Computed]
 * DynSuva property, which Dapper.Contrib neither writes nor fills.
 */
using Commons.API.i18n;
using Dapper.Contrib.Extensions;

namespace Payroll.DataAccess.Entities
{
    [Dapper.Contrib.Extensions.TableAttribute("sal_dynsuva")]
    public class SalDynsuva : I18nBezeichnung
    {
        /// <summary>
        /// Database-generated key: Insert omits it and returns the new value.
        /// </summary>
        [Key] public int Key_dynsuva { get; set; }
        public int? fk_versichhist { get; set; }
        public int Zeile { get; set; }
        public string Code { get; set; }
        public double BUAG_m { get; set; }
        public double BUAG_w { get; set; }
        public double NBUAN_m { get; set; }
        public double NBUAN_w { get; set; }
        public double NBUAG_m { get; set; }
        public double NBUAG_w { get; set; }
        public bool Archived { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string Bemerkung0 { get; set; }
        public string Bemerkung1 { get; set; }
        public string Bemerkung2 { get; set; }
        public string Bemerkung3 { get; set; }

        /// <summary>
        ///     Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="System.String" /> that represents this instance.</returns>
        public override string ToString()
        {
            // Same shape as SalDynahv.ToString; for example, id 7 yields text beginning
            // "sal_dynsuva[id:7, ".
            return string.Format("sal_dynsuva[id:{0}, {1}-{2}]", Key_dynsuva,
                Commons.Extensions.SecureTrim(Code), Commons.Extensions.SecureTrim(Bezeichnung0));
        }
    }
}
