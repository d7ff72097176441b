/*
 * Converts between the flat CSV row and the nested ImportExportDataItem, which holds a Person with
 * lists of addresses and payouts plus a Stelle. ConvertFromFlat builds one address, one payout
 * with one account and one Stelle per row, filling gaps in the job flags with defaults.
 * ConvertToFlat goes the other way and has to squeeze lists into single columns, so it picks one
 * payout and reads only the Lohnblattadresse; other addresses and payouts are not exported.
 */
using Commons;
using ImportExportService.API.Model;
using System.Linq;

namespace ImportExportService.PersonenData
{
    /// <summary>
    /// Holds no state, so one instance can convert any number of rows in either direction.
    /// </summary>
    internal class PersDataFlatConverter : IFlatModelConverter<CsvPersDataFlatModel, ImportExportDataItem>
    {
        /// <summary>
        /// Builds the item field by field without checks, so a row with empty cells yields a Person
        /// with null members rather than an error. The address is flagged as Lohnblattadresse,
        /// which is the address ConvertToFlat reads back, and the Konto object is created even when
        /// all account cells are empty. Aktiv falls back to true and Gesperrt to false when the
        /// cell was empty, so a row with both blank imports an active, unblocked job.
        /// </summary>
        public ImportExportDataItem ConvertFromFlat(CsvPersDataFlatModel model)
        {
            return new ImportExportDataItem
                       {
                           Person = new Person
                                        {
                                            IsTemplate = model.IsTemplate,
                                            AHVNr = model.AHVNr,

                                            Name = model.Name,
                                            Vorname = model.Vorname,
                                            PersNr = model.PersNr,
                                            Kürzel = model.Kürzel,
                                            Anrede = model.Anrede,
                                            Geburtsdatum = model.Geburtsdatum,
                                            Tel = model.Tel,
                                            Nationalität = model.Nationalität,
                                            Zivilstand = model.Zivilstand,
                                            KorrespondenzSprache = model.KorrespondenzSprache,
                                            Muttersprache = model.Muttersprache,
                                            ZivstandGültigAb = model.ZivstandGültigAb,
                                            Mobile = model.Mobile,
                                            Heimatort = model.Heimatort,
                                            HeimatortPlz = model.HeimatortPlz,
                                            HeimatLand = model.HeimatLand,
                                            Konkubinat = model.Konkubinat,
                                            Konfession = model.Konfession,
                                            Alleinerziehend = model.Alleinerziehend,
                                            EmailBetrieb = model.EmailBetrieb,
                                            EmailPrivat = model.EmailPrivat,

                                            FakKanton = model.FakKanton,
                                            Adressen = new Adresse
                                                           {
                                                               IsLohnblattadresse = true,
                                                               Plz = model.Plz,
                                                               Ortschaft = model.Ortschaft,
                                                               Strasse = model.Strasse,
                                                               HouseNr = model.HouseNr
                                                           }.AsList(),
                                            Auszahlungen = new Auszahlung
                                                               {
                                                                   Gutschrift = model.Gutschrift,
                                                                   Auszahlungsart = model.Auszahlungsart,
                                                                   KontoArt = model.KontoArt,
                                                                   Betrag = model.Betrag,
                                                                   DtaArt = model.DtaArt,
                                                                   Konto = new Konto
                                                                               {
                                                                                   BcNummer = model.BcNummer,
                                                                                   Clearing = model.Clearing,
                                                                                   KontoNr = model.KontoNr,
                                                                                   Ortschaft = model.KontoOrtschaft
                                                                               }
                                                               }.AsList()
                                        },
                           Stelle = new Stelle
                                        {
                                            Aktiv = (model.Aktiv ?? true),
                                            AnzahlLektionen = model.AnzahlLektionen,
                                            Austritt = model.Austritt,
                                            Eintritt = model.Eintritt,
                                            Lohnstatus = model.Lohnstatus,
                                            Gesperrt = (model.Gesperrt ?? false),
                                            Pensum = model.Pensum,
                                            Wochenstunden = model.Wochenstunden
                                        }
                       };
        }

        /// <summary>
        /// Requires model.Person and its Auszahlungen list to be non-null: both are dereferenced
        /// directly, and FirstOrDefault throws on a null source. Stelle, Lohnblattadresse, the
        /// chosen payout and its Konto may be null; each then leaves its columns empty.
        /// </summary>
        public CsvPersDataFlatModel ConvertToFlat(ImportExportDataItem model)
        {
            // The row holds one payout: the remainder payout (no amount), else one without a payout type, else the first.
            var auszahlung = model.Person.Auszahlungen.FirstOrDefault(x => x.Betrag == null || x.Betrag == 0)
                             ?? model.Person.Auszahlungen.FirstOrDefault(x => x.Auszahlungsart == null || x.Auszahlungsart == 0)
                             ?? model.Person.Auszahlungen.FirstOrDefault();
            // Payout example: with [Betrag 500 / Art 1, Betrag 0 / Art 2] the second wins because
            // 0 counts as no amount; with [500 / Art 1, 200 / Art null] the first test finds
            // nothing and the second picks the 200 payout; with an empty list auszahlung is null
            // and every payout column stays empty. KontoOrtschaft and IsTemplate are not set here,
            // and the map has no column for them anyway.
            var csv = new CsvPersDataFlatModel
                          {
                              PersNr = model.Person.PersNr,
                              Name = model.Person.Name,
                              Vorname = model.Person.Vorname,
                              AHVNr = model.Person.AHVNr,

                              Kürzel = model.Person.Kürzel,
                              Anrede = model.Person.Anrede,
                              EmailPrivat = model.Person.EmailPrivat,
                              EmailBetrieb = model.Person.EmailBetrieb,
                              Geburtsdatum = model.Person.Geburtsdatum,
                              Tel = model.Person.Tel,
                              Nationalität = model.Person.Nationalität,
                              Zivilstand = model.Person.Zivilstand,
                              KorrespondenzSprache = model.Person.KorrespondenzSprache,
                              Muttersprache = model.Person.Muttersprache,
                              ZivstandGültigAb = model.Person.ZivstandGültigAb,
                              Mobile = model.Person.Mobile,
                              Heimatort = model.Person.Heimatort,
                              HeimatLand = model.Person.HeimatLand,
                              HeimatortPlz = model.Person.HeimatortPlz,
                              Konkubinat = model.Person.Konkubinat,
                              Konfession = model.Person.Konfession,
                              Alleinerziehend = model.Person.Alleinerziehend,
                              FakKanton = model.Person.FakKanton,
                              Strasse = model.Person.Lohnblattadresse?.Strasse,
                              HouseNr = model.Person.Lohnblattadresse?.HouseNr,
                              Ortschaft = model.Person.Lohnblattadresse?.Ortschaft,
                              Plz = model.Person.Lohnblattadresse?.Plz,
                              Zusatzbezeichnung = model.Person.Lohnblattadresse?.Zusatzbezeichnung,
                              Gutschrift = auszahlung?.Gutschrift,
                              DtaArt = auszahlung?.DtaArt,
                              KontoArt = auszahlung?.KontoArt,
                              Auszahlungsart = auszahlung?.Auszahlungsart,
                              Betrag = auszahlung?.Betrag,
                              Clearing = auszahlung?.Konto != null ? auszahlung?.Konto.Clearing:null,
                              BcNummer = auszahlung?.Konto != null ? auszahlung?.Konto.BcNummer:null,
                              KontoNr = auszahlung?.Konto != null ? auszahlung?.Konto.KontoNr:null,
                              Eintritt = model.Stelle?.Eintritt,
                              Austritt = model.Stelle?.Austritt,
                              Wochenstunden = model.Stelle?.Wochenstunden,
                              AnzahlLektionen = model.Stelle?.AnzahlLektionen,
                              Pensum = model.Stelle?.Pensum,
                              Lohnstatus = model.Stelle?.Lohnstatus,
                              Aktiv = model.Stelle?.Aktiv,
                              Gesperrt = model.Stelle?.Gesperrt
                          };
            // Because of the defaults in ConvertFromFlat, a blank Aktiv or Gesperrt cell comes
            // back as true or false after an import and export round trip, not as an empty cell.
            return csv;
        }
    }
}
