using System;
using Commons.API.i18n;

namespace SM2.BIZ.Model
{
    /// <summary>
    /// Flache Kopie eines Lohnlaufs für Listen und Auswahlfelder.
    /// </summary>
    public class LohnLaufStruct : I18nBezeichnung, I18nKürzel
    {
        public LohnLaufStruct(sal_firmaLohnlaeufe ll)
        {
            key_Lohnlauf = ll.key_Lohnlauf;
            betrifftdatum = ll.betrifftdatum;
            abrechnungsdatum = ll.abrechnungsdatum;
            berechnet_von = ll.berechnet_von;
            berechnet_am = ll.berechnet_am;
            erfasstVon = ll.erfasstVon;
            erfasstAm = ll.erfasstAm;
            aktiv = ll.aktiv;
            fk_jahr = ll.fk_jahr;
            lohnlauftyp = (Lohnlauf.LohnlaufTyp)ll.lohnlauftyp;
            Bezeichnung0 = ll.Bezeichnung0;
            Bezeichnung1 = ll.Bezeichnung1;
            Bezeichnung2 = ll.Bezeichnung2;
            Bezeichnung3 = ll.Bezeichnung3;
            Kürzel0 = ll.Kürzel0;
            Kürzel1 = ll.Kürzel1;
            Kürzel2 = ll.Kürzel2;
            Kürzel3 = ll.Kürzel3;
        }

        public int key_Lohnlauf { get; set; }
        public int Id => key_Lohnlauf;
        public DateTime betrifftdatum { get; set; }
        public DateTime abrechnungsdatum { get; set; }
        public string berechnet_von { get; set; }
        public DateTime berechnet_am { get; set; }
        public string erfasstVon { get; set; }
        public DateTime erfasstAm { get; set; }
        public int aktiv { get; set; }
        public int fk_jahr { get; set; }
        public Lohnlauf.LohnlaufTyp lohnlauftyp { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string Kürzel0 { get; set; }
        public string Kürzel1 { get; set; }
        public string Kürzel2 { get; set; }
        public string Kürzel3 { get; set; }


    }
}
