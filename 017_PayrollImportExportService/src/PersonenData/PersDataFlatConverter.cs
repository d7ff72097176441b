/*
 * Maps one flat CSV row of employee data to an ImportExportDataItem and back. On import, a row
 * yields a person with one payroll address and one payment, plus a job position that is always
 * marked active. On export, a person may have several payments but a row holds only one, so
 * ConvertToFlat picks a single payment through a three-step fallback. The two directions do not
 * copy the same fields, so a round trip can change values such as the position's active flag or
 * the account location.
 */
using System.Linq;
using NLog;
using Commons;
using Payroll.ImportExportService.API.Model;

// ReSharper disable once CheckNamespace
namespace Payroll.ImportExportService.PersonenData
{
    internal class PersDataFlatConverter : IFlatModelConverter<CsvPersDataFlatModel, ImportExportDataItem>
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Only copies values and validates nothing, so an empty PersNr or Name passes through here
        /// and is left for PersonDataValidator to report.
        /// </summary>
        public ImportExportDataItem ConvertFromFlat(CsvPersDataFlatModel model)
        {
            // Some values are fixed regardless of the row: the address is always flagged as the
            // payroll address, Stelle.Aktiv is always true, and the row's Aktiv and
            // Zusatzbezeichnung are not read. A missing Gesperrt becomes false, and
            // Konto.Ortschaft comes from KontoOrtschaft, which has no CSV column.
            return new ImportExportDataItem
            {
                Person = new Person()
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
                    HeimatLand=model.HeimatLand,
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
                    Auszahlungen = new Auszahlung()
                    {
                        Gutschrift = model.Gutschrift,
                        Auszahlungsart = model.Auszahlungsart,
                        KontoArt = model.KontoArt,
                        Betrag = model.Betrag,
                        DtaArt = model.DtaArt,
                        Konto = new Konto()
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
                    Aktiv = true,
                    AnzahlLektionen = model.AnzahlLektionen,
                    Austritt = model.Austritt,
                    Eintritt = model.Eintritt,
                    Lohnstatus = model.Lohnstatus,
                    Gesperrt = model.Gesperrt.GetValueOrDefault(),
                    Pensum = model.Pensum,
                    Wochenstunden = model.Wochenstunden
                }
            };
        }

        /// <summary>
        /// Person and its Auszahlungen list must be non-null, because both are dereferenced
        /// directly and FirstOrDefault throws on a null source; a null Stelle or payroll address
        /// only leaves those columns empty.
        /// </summary>
        public CsvPersDataFlatModel ConvertToFlat(ImportExportDataItem model)
        {
            // The first choice is the remainder payment, one with no fixed amount. Example:
            // [Betrag 500, Auszahlungsart 1] and [Betrag null, Auszahlungsart 2] select the
            // second.
            var restbetrag = model.Person.Auszahlungen.FirstOrDefault(x => (x.Betrag == null) || (x.Betrag == 0));

            if (restbetrag == null)
            {
                Logger.Debug("No restbetrag payment found, trying to get with auszahlungsart = 0 (Fix)");
                // The second choice, used when every payment has an amount, is the first payment
                // whose Auszahlungsart is null or 0. Example: [Betrag 300, Auszahlungsart 1] and
                // [Betrag 200, Auszahlungsart 0] select the second.
                restbetrag = model.Person.Auszahlungen.FirstOrDefault(x => (x.Auszahlungsart == null) || (x.Auszahlungsart == 0));
            }

            if (restbetrag == null)
            {
                Logger.Debug("No restbetrag payment found, getting first one");
                // The last resort is simply the first payment; restbetrag stays null only when the
                // list is empty.
                restbetrag = model.Person.Auszahlungen.FirstOrDefault();

            }

            // IsTemplate is not set here, so the row keeps false.
            var item = new CsvPersDataFlatModel()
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
            };

            // Null-conditionals let a person without a payroll address export empty address
            // columns instead of failing.
            item.Strasse = model.Person.Lohnblattadresse?.Strasse;
            item.HouseNr = model.Person.Lohnblattadresse?.HouseNr;
            item.Ortschaft = model.Person.Lohnblattadresse?.Ortschaft;
            item.Plz = model.Person.Lohnblattadresse?.Plz;
            item.Zusatzbezeichnung = model.Person.Lohnblattadresse?.Zusatzbezeichnung;

            // Only the chosen payment reaches the row; other payments are dropped, and the
            // account's Ortschaft is not written.
            item.Gutschrift = restbetrag?.Gutschrift;
            item.DtaArt = restbetrag?.DtaArt;
            item.KontoArt = restbetrag?.KontoArt;
            // With no payment, every payment and account column is null except Auszahlungsart,
            // which becomes 0.
            item.Auszahlungsart = (restbetrag?.Auszahlungsart).GetValueOrDefault();
            item.Betrag = restbetrag?.Betrag;

            item.Clearing = restbetrag?.Konto?.Clearing;
            item.BcNummer = restbetrag?.Konto?.BcNummer;
            item.KontoNr = restbetrag?.Konto?.KontoNr;

            // With no Stelle every position column is null, including Aktiv, which overwrites the
            // flat model's default of true.
            item.Eintritt = model.Stelle?.Eintritt;
            item.Austritt = model.Stelle?.Austritt;
            item.Wochenstunden = model.Stelle?.Wochenstunden;
            item.AnzahlLektionen = model.Stelle?.AnzahlLektionen;
            item.Pensum = model.Stelle?.Pensum;
            item.Lohnstatus = model.Stelle?.Lohnstatus;
            item.Aktiv = model.Stelle?.Aktiv;
            item.Gesperrt = model.Stelle?.Gesperrt;

            return item;
        }
    }
}
