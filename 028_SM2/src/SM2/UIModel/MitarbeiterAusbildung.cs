/*
 * Carries one employee training between a sal_mitarbeiterausbildung row and the training page and
 * its dialog. The constructor copies the row's fields, the dialog edits the properties, and CopyTo
 * writes them back into a row. The training's name is not stored: it is looked up on each read
 * from sal_ausbildung through the default XPO session, using FkAusbildung.
 */
using System;
using SM2.BIZ;

namespace SM2.UIModel
{
    /// <summary>A training of the employee as the training page and its dialog edit it (Id 0 = new).</summary>
    public class MitarbeiterAusbildung
    {
        public MitarbeiterAusbildung()
        {
        }

        /// <summary>
        /// The texts are copied as they are, without trimming, unlike the lookup models.
        /// </summary>
        public MitarbeiterAusbildung(sal_mitarbeiterausbildung source)
        {
            Id = source.Id;
            FkMitarbeiter = source.fk_mitarbeiter;
            FkAusbildung = source.fk_ausbildung;
            Institut = source.Institut;
            AusbildungVon = source.AusbildungVon;
            AusbildungBis = source.AusbildungBis;
            Abgeschlossen = source.Abgeschlossen;
            Diplom = source.Diplom;
            Firmenbeitrag = source.Firmenbeitrag;
            VerpflichtetBis = source.VerpflichtetBis;
            BeteiligungKurskosten = source.BeteiligungKurskosten;
            AnteilProzGesamtaufwand = source.AnteilProzGesamtaufwand;
            AnzahlTage = source.AnzahlTage;
            BeteiligungArbeitszeit = source.BeteiligungArbeitszeit;
            Bemerkungen = source.Bemerkungen;
        }

        public int Id { get; set; }
        public int FkMitarbeiter { get; set; }
        public int? FkAusbildung { get; set; }
        public string Institut { get; set; }
        public DateTime? AusbildungVon { get; set; }
        public DateTime? AusbildungBis { get; set; }
        public bool Abgeschlossen { get; set; }
        public string Diplom { get; set; }
        public double? Firmenbeitrag { get; set; }
        public DateTime? VerpflichtetBis { get; set; }
        public double? BeteiligungKurskosten { get; set; }
        public double? AnteilProzGesamtaufwand { get; set; }
        public double? AnzahlTage { get; set; }
        public double? BeteiligungArbeitszeit { get; set; }
        public string Bemerkungen { get; set; }

        /// <summary>The name of the training (sal_ausbildung) in the language of the user interface.</summary>
        public string AusbildungBezeichnung
        {
            get
            {
                // Each read asks the default XPO session for the row by key. With no FkAusbildung,
                // or no row for that key, the result is an empty string instead of null.
                var row = FkAusbildung.HasValue ? DevExpress.Xpo.XpoDefault.Session.GetObjectByKey<sal_ausbildung>(FkAusbildung.Value) : null;
                return row == null ? string.Empty : Commons.API.i18n.I18nUtils.GetBezeichnung(row);
            }
        }

        /// <summary>Writes the training into its row.</summary>
        public void CopyTo(sal_mitarbeiterausbildung row)
        {
            // Id and FkMitarbeiter are not written, so the row keeps its own key and owner. A
            // caller creating a new row has to set fk_mitarbeiter on it.
            row.fk_ausbildung = FkAusbildung;
            row.Institut = Institut;
            row.AusbildungVon = AusbildungVon;
            row.AusbildungBis = AusbildungBis;
            row.Abgeschlossen = Abgeschlossen;
            row.Diplom = Diplom;
            row.Firmenbeitrag = Firmenbeitrag;
            row.VerpflichtetBis = VerpflichtetBis;
            row.BeteiligungKurskosten = BeteiligungKurskosten;
            row.AnteilProzGesamtaufwand = AnteilProzGesamtaufwand;
            row.AnzahlTage = AnzahlTage;
            row.BeteiligungArbeitszeit = BeteiligungArbeitszeit;
            row.Bemerkungen = Bemerkungen;
        }
    }
}
