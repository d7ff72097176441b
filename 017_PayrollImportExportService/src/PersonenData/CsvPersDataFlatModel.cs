/*
 * Holds one CSV row of person data, with personal, payroll address, position, payment and account
 * fields side by side. CsvHelper reads and writes it through CsvPersDataAttributeMap, and
 * PersDataFlatConverter turns it into the structured model and back. Most value fields are
 * nullable, so a missing value stays distinct from zero or false.
 */
using System;

// ReSharper disable once CheckNamespace
namespace Payroll.ImportExportService.PersonenData
{
    internal class CsvPersDataFlatModel
    {
        /// <summary>
        /// IsTemplate has no column; it is copied to Person on import but never set on export.
        /// </summary>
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
        /// Unlike the other flags, Alleinerziehend is not nullable, so it is always true or false.
        /// </summary>
        public bool Alleinerziehend { get; set; }
        public string FakKanton { get; set; }
        
        // address
        public string HouseNr { get; set; }
        public string Strasse { get; set; }
        public string Zusatzbezeichnung { get; set; }
        public string Plz { get; set; }
        public string Ortschaft { get; set; }
        
        // stelle
        public DateTime? Eintritt { get; set; }
        public DateTime? Austritt { get; set; }
        public double? Wochenstunden { get; set; }
        public double? AnzahlLektionen { get; set; }
        public double? Pensum { get; set; }
        public int? Lohnstatus { get; set; }
        /// <summary>
        /// Defaults to true, but ConvertToFlat overwrites it with the position's flag, or with null
        /// when there is no position, and ConvertFromFlat never reads it.
        /// </summary>
        public bool? Aktiv { get; set; } = true;
        public bool? Gesperrt { get; set; }

        // auszahlung                
        public double? Betrag { get; set; }
        public int? Gutschrift { get; set; }
        public int? Auszahlungsart { get; set; }
        public int? KontoArt { get; set; }
        public int? DtaArt { get; set; }

        // konto
        public string KontoNr { get; set; }
        public string Clearing { get; set; }
        public string BcNummer { get; set; }
        /// <summary>
        /// KontoOrtschaft has no column and is not set on export; on import it becomes
        /// Konto.Ortschaft.
        /// </summary>
        public string KontoOrtschaft { get; set; }
    }
}
