/*
 * Builds a UI model of one company extra field from a sal_firmazusatzfelder record. It takes the
 * field number, the localized label and comment through I18nUtils, the value, and the validity and
 * insert dates.
 */
namespace SM2.UIModel
{
    using System;
    using Commons.API.i18n;

    using SM2.BIZ;

    public class FirmaZusatzfeldModel
    {
        public FirmaZusatzfeldModel()
        {
        }

        public FirmaZusatzfeldModel(sal_firmazusatzfelder source)
        {
            Id = source.key.zusatzfeldnr;
            Bezeichnung = I18nUtils.GetBezeichnung(source);
            Kommentar = I18nUtils.GetKommentar(source);
            Wert = source.wert;
            From = source.fromdate;
            To = source.todate;
            InsertAt = source.insertdate;
        }

        /// <summary>
        /// Id has no setter, so the parameterless constructor leaves it at 0 and only the source
        /// constructor sets it.
        /// </summary>
        public int Id { get; }

        public string Bezeichnung { get; set; }
        public string Kommentar { get; set; }
        public double? Wert { get; set; }

        public DateTime? From { get; set; }
        public DateTime? To { get; set; }
        public DateTime? InsertAt { get; set; }

        /// <summary>
        /// The text shows only Id, label and value.
        /// </summary>
        public override string ToString()
        {
            return $"FirmaZusatzfeldModel[ Id:{Id}, Bezeichnung:{Bezeichnung}, Wert:{Wert}]";
        }
    }
}
