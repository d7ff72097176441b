/*
 * Stepper data holding four optional dates plus the indexed Bezeichnung0-3 and Kürzel0-3 texts.
 * The record constructor copies them from a sal_firmaLohnlaeufe. It turns DateTime.MinValue into
 * null and trims each text with SecureTrim.
 */
using System;
using Commons;
using Commons.API.Common;
using Commons.API.i18n;
using Commons.API.Stepper;
using Commons.Model;
using SM2.BIZ;

namespace SM2.UIModel.Jahresabschluss
{
    public class DatumsModel : TrackableModel, IStepperData, I18nKürzel, I18nBezeichnung
    {
        /// <summary>
        /// Leaves every date and every text null.
        /// </summary>
        internal DatumsModel()
        {
        }

        internal DatumsModel(sal_firmaLohnlaeufe ll)
        {
            AbrechnungsDatum = GetValueOrDefault(ll.abrechnungsdatum);
            UnterschriftsDatum = GetValueOrDefault(ll.unterschriftsdatum);
            ValutaDatum = GetValueOrDefault(ll.valutadatum);
            FibuDatum = GetValueOrDefault(ll.fibudatum);

            Bezeichnung0 = ll.Bezeichnung0.SecureTrim();
            Bezeichnung1 = ll.Bezeichnung1.SecureTrim();
            Bezeichnung2 = ll.Bezeichnung2.SecureTrim();
            Bezeichnung3 = ll.Bezeichnung3.SecureTrim();
            Kürzel0 = ll.Kürzel0.SecureTrim();
            Kürzel1 = ll.Kürzel1.SecureTrim();
            Kürzel2 = ll.Kürzel2.SecureTrim();
            Kürzel3 = ll.Kürzel3.SecureTrim();
        }

        public DateTime? AbrechnungsDatum { get; set; }
        public DateTime? UnterschriftsDatum { get; set; }
        public DateTime? ValutaDatum { get; set; }
        public DateTime? FibuDatum { get; set; }

        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string Kürzel0 { get; set; }
        public string Kürzel1 { get; set; }
        public string Kürzel2 { get; set; }
        public string Kürzel3 { get; set; }

        /// <summary>
        /// Example: a record whose valutadatum is DateTime.MinValue yields a null ValutaDatum; any
        /// other value, however early, is kept.
        /// </summary>
        private DateTime? GetValueOrDefault(DateTime dt) => dt == DateTime.MinValue ? null : (DateTime?)dt;
    }
}
