/*
 * Flat, one-row-per-person shape that CsvHelper fills from or writes to a CSV line, with person,
 * address, job and payout fields side by side; PersDataFlatConverter maps it to and from the
 * nested ImportExportDataItem.
 */
using System;

namespace ImportExportService.PersonenData
{
    /// <summary>
    /// Nullable types let an empty cell stand for a missing value rather than zero or false.
    /// IsTemplate, HeimatLand and KontoOrtschaft have no column in CsvPersDataAttributeMap, so they
    /// stay at their defaults when a row is read and are not written out.
    /// </summary>
    internal class CsvPersDataFlatModel
    {
        public bool IsTemplate { get; set; }
        public string AHVNr { get; set; }
        public string Name { get; set; }
        public string Vorname { get; set; }
        public string PersNr { get; set; }
        public string Kürzel { get; set; }
        public int? Anrede { get; set; }
        public DateTime? Geburtsdatum { get; set; }
        public string Tel { get; set; }
        public string Nationalität { get; set; }
        public int? Zivilstand { get; set; }
        public int? KorrespondenzSprache { get; set; }
        public int? Muttersprache { get; set; }
        public DateTime? ZivstandGültigAb { get; set; }
        public string Mobile { get; set; }
        public string EmailBetrieb { get; set; }
        public string EmailPrivat { get; set; }
        public string Heimatort { get; set; }
        public string HeimatortPlz { get; set; }
        public string HeimatLand { get; set; }
        public int? Konkubinat { get; set; }
        public int? Konfession { get; set; }
        /// <summary>
        /// Unlike Aktiv and Gesperrt, Alleinerziehend is not nullable, so it cannot carry an
        /// unknown value and holds false unless set.
        /// </summary>
        public bool Alleinerziehend { get; set; }
        public string FakKanton { get; set; }

        public string HouseNr { get; set; }
        public string Strasse { get; set; }
        public string Zusatzbezeichnung { get; set; }
        public string Plz { get; set; }
        public string Ortschaft { get; set; }

        public DateTime? Eintritt { get; set; }
        public DateTime? Austritt { get; set; }
        public double? Wochenstunden { get; set; }
        public double? AnzahlLektionen { get; set; }
        public double? Pensum { get; set; }
        public int? Lohnstatus { get; set; }
        public bool? Aktiv { get; set; }
        public bool? Gesperrt { get; set; }

        public double? Betrag { get; set; }
        public int? Gutschrift { get; set; }
        public int? Auszahlungsart { get; set; }
        public int? KontoArt { get; set; }
        public int? DtaArt { get; set; }
        public string KontoNr { get; set; }
        public string Clearing { get; set; }
        public string BcNummer { get; set; }
        public string KontoOrtschaft { get; set; }
    }
}
