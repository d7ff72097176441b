/*
 * Defines how CsvHelper reads and writes the flat person row: each of 43 properties of
 * CsvPersDataFlatModel is bound to a fixed column position and a header text. The header texts
 * live in the constants, and the constructor registers the maps in column order, grouped as person
 * data, address, payout and job. PersDataFlatConverter then turns these flat rows into the nested
 * import/export items and back.
 */
using CsvHelper.Configuration;

namespace ImportExportService.PersonenData
{
    internal sealed class CsvPersDataAttributeMap : ClassMap<CsvPersDataFlatModel>
    {
        /// <summary>
        /// Header texts as they appear in the CSV file; editing one changes the header written on
        /// export and the name the map carries for import, so existing files with the old header
        /// may no longer match. Most headers avoid umlauts (Nationalitaet, ZivilStandGueltigAb)
        /// while the constant names keep them; Kürzel is the one header that keeps its umlaut.
        /// </summary>
        private const string COL_PERSNR = "PersNr";
        private const string COL_NAME = "Name";
        private const string COL_VORNAME = "Vorname";
        private const string COL_AHVNR = "AHVNr";
        private const string COL_KÜRZEL = "Kürzel";
        private const string COL_ANREDE = "Anrede";
        private const string COL_EMAILP = "E-Mail-Privat";
        private const string COL_EMAILB = "E-Mail-Betrieb";
        private const string COL_GEBDATUM = "GebDatum";
        private const string COL_TEL = "Telefon";
        private const string COL_NATIONALITÄT = "Nationalitaet";
        private const string COL_ZIVILSTAND = "Zivilstand";
        private const string COL_KORRSPRACHE = "Korrespondenzsprache";
        private const string COL_MUTTERSPRACHE = "Muttersprache";
        private const string COL_ZIVSTAND_GÜLTIGAB = "ZivilStandGueltigAb";
        private const string COL_MOBILE = "Mobile";
        private const string COL_HEIMATORT_ORT = "Heimatort";
        private const string COL_HEIMATORT_PLZ = "HeimatortPlz";
        private const string COL_KONKUBINAT = "Konkubinat";
        private const string COL_KONFESSION = "Konfession";
        private const string COL_ALLEINERZIEHEND = "Alleinerziehend";
        private const string COL_FAKKANTON = "FAK_Kanton";
        private const string COL_STRASSE = "Strasse";
        private const string COL_HAUSNR = "HausNr";
        private const string COL_ORT = "Ort";
        private const string COL_PLZ = "PLZ";
        private const string COL_ZUSATZ = "Zusatz";
        private const string COL_AUSZ_GUTSCHRIFT = "Auszahlungs_Gutschrift";
        private const string COL_AUSZ_DTA = "Auszahlung_Dta";
        private const string COL_AUSZ_KONTOART = "Auszahlung_KontoArt";
        private const string COL_AUSZ_ART = "Auszahlung_Art";
        private const string COL_AUSZAHLUNG_BETRAG = "Auszahlung_Betrag";
        private const string COL_KONTO_CLEARING = "Konto_Clearing";
        private const string COL_KONTO_BC = "Konto_BCNummer";
        private const string COL_KONTO_NR = "Konto_Nr";
        private const string COL_STELLE_EINTRITT = "Stelle_Eintritt";
        private const string COL_STELLE_AUSTRITT = "Stelle_Austritt";
        private const string COL_STELLE_WOCHENSTUNDEN = "Stelle_Wochenstunden";
        private const string COL_STELLE_LEKTIONEN = "Stelle_Lektionen";
        private const string COL_STELLE_PENSUM = "Stelle_Pensum";
        private const string COL_STELLE_LOHNSTATUS = "Stelle_Lohnstatus";
        private const string COL_STELLE_AKTIV = "Stelle_Aktiv";
        private const string COL_STELLE_GESPERRT = "Stelle_Gesperrt";


        /// <summary>
        /// Registers one map per column. Index(n, -1) gives a single column at position n, since an
        /// end index of -1 means no range; positions run from 0 to 42 without gaps, so inserting a
        /// column means renumbering every map after it. IsTemplate, HeimatLand and KontoOrtschaft
        /// get no map and so never appear in a file; on import they keep their defaults (false and
        /// null).
        /// </summary>
        public CsvPersDataAttributeMap()
        {
            // Columns 0 to 21 hold the person's own data; the order of these maps, not the
            // property order in CsvPersDataFlatModel, decides the layout, so PersNr is the first
            // column although AHVNr is declared earlier in the model.
            Map(m => m.PersNr).Index(0, -1).Name(COL_PERSNR);
            Map(m => m.Name).Index(1, -1).Name(COL_NAME);
            Map(m => m.Vorname).Index(2, -1).Name(COL_VORNAME);
            Map(m => m.AHVNr).Index(3, -1).Name(COL_AHVNR);
            Map(m => m.Kürzel).Index(4, -1).Name(COL_KÜRZEL);
            Map(m => m.Anrede).Index(5, -1).Name(COL_ANREDE);
            Map(m => m.EmailPrivat).Index(6, -1).Name(COL_EMAILP);
            Map(m => m.EmailBetrieb).Index(7, -1).Name(COL_EMAILB);
            Map(m => m.Geburtsdatum).Index(8, -1).Name(COL_GEBDATUM);
            Map(m => m.Tel).Index(9, -1).Name(COL_TEL);
            Map(m => m.Nationalität).Index(10, -1).Name(COL_NATIONALITÄT);
            Map(m => m.Zivilstand).Index(11, -1).Name(COL_ZIVILSTAND);
            Map(m => m.KorrespondenzSprache).Index(12, -1).Name(COL_KORRSPRACHE);
            Map(m => m.Muttersprache).Index(13, -1).Name(COL_MUTTERSPRACHE);
            Map(m => m.ZivstandGültigAb).Index(14, -1).Name(COL_ZIVSTAND_GÜLTIGAB);
            Map(m => m.Mobile).Index(15, -1).Name(COL_MOBILE);
            Map(m => m.Heimatort).Index(16, -1).Name(COL_HEIMATORT_ORT);
            Map(m => m.HeimatortPlz).Index(17, -1).Name(COL_HEIMATORT_PLZ);
            Map(m => m.Konkubinat).Index(18, -1).Name(COL_KONKUBINAT);
            Map(m => m.Konfession).Index(19, -1).Name(COL_KONFESSION);
            Map(m => m.Alleinerziehend).Index(20, -1).Name(COL_ALLEINERZIEHEND);
            Map(m => m.FakKanton).Index(21, -1).Name(COL_FAKKANTON);

            // Columns 22 to 26 hold the single address of the row, which the converter treats as
            // the Lohnblattadresse.
            Map(m => m.Strasse).Index(22, -1).Name(COL_STRASSE);
            Map(m => m.HouseNr).Index(23, -1).Name(COL_HAUSNR);
            Map(m => m.Ortschaft).Index(24, -1).Name(COL_ORT);
            Map(m => m.Plz).Index(25, -1).Name(COL_PLZ);
            Map(m => m.Zusatzbezeichnung).Index(26, -1).Name(COL_ZUSATZ);

            // Columns 27 to 34 hold one payout with its account; a person with several payouts
            // still gets only one payout per row, chosen in PersDataFlatConverter.ConvertToFlat.
            Map(m => m.Gutschrift).Index(27, -1).Name(COL_AUSZ_GUTSCHRIFT);
            Map(m => m.DtaArt).Index(28, -1).Name(COL_AUSZ_DTA);
            Map(m => m.KontoArt).Index(29, -1).Name(COL_AUSZ_KONTOART);
            Map(m => m.Auszahlungsart).Index(30, -1).Name(COL_AUSZ_ART);
            Map(m => m.Betrag).Index(31, -1).Name(COL_AUSZAHLUNG_BETRAG);
            Map(m => m.Clearing).Index(32, -1).Name(COL_KONTO_CLEARING);
            Map(m => m.BcNummer).Index(33, -1).Name(COL_KONTO_BC);
            Map(m => m.KontoNr).Index(34, -1).Name(COL_KONTO_NR);

            // Columns 35 to 42 hold the job (Stelle) data; empty Aktiv and Gesperrt cells become
            // null in the flat model and are replaced by true and false when the row is converted.
            Map(m => m.Eintritt).Index(35, -1).Name(COL_STELLE_EINTRITT);
            Map(m => m.Austritt).Index(36, -1).Name(COL_STELLE_AUSTRITT);
            Map(m => m.Wochenstunden).Index(37, -1).Name(COL_STELLE_WOCHENSTUNDEN);
            Map(m => m.AnzahlLektionen).Index(38, -1).Name(COL_STELLE_LEKTIONEN);
            Map(m => m.Pensum).Index(39, -1).Name(COL_STELLE_PENSUM);
            Map(m => m.Lohnstatus).Index(40, -1).Name(COL_STELLE_LOHNSTATUS);
            Map(m => m.Aktiv).Index(41, -1).Name(COL_STELLE_AKTIV);
            Map(m => m.Gesperrt).Index(42, -1).Name(COL_STELLE_GESPERRT);
        }
    }
}
