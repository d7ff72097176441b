/*
 * Defines the CsvHelper column layout of the flat person row, giving each property a fixed
 * position and a header name. Only mapped properties are read or written. IsTemplate, HeimatLand
 * and KontoOrtschaft have no column, so they never appear in a file and are never filled from one.
 * The constants hold the header texts, and the constructor binds each property to its position and
 * header.
 */
using CsvHelper.Configuration;

// ReSharper disable once CheckNamespace
namespace Payroll.ImportExportService.PersonenData
{
    internal sealed class CsvPersDataAttributeMap : ClassMap<CsvPersDataFlatModel>
    {
        /// <summary>
        /// These texts are the headers written to and expected in the file, so changing one changes
        /// the file format in both directions. Several spell umlauts as ae or ue (Nationalitaet,
        /// ZivilStandGueltigAb), while COL_KÜRZEL keeps the ü, so headers do not always match
        /// property names.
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
        /// <summary>
        /// These address headers belong to the single payroll address; Zusatz is written on export
        /// but not read back into the address on import.
        /// </summary>
        private const string COL_STRASSE = "Strasse";
        private const string COL_HAUSNR = "HausNr";
        private const string COL_ORT = "Ort";
        private const string COL_PLZ = "PLZ";
        private const string COL_ZUSATZ = "Zusatz";
        /// <summary>
        /// These payment and account headers describe only the one payment that ConvertToFlat
        /// selects, not every payment of the person.
        /// </summary>
        private const string COL_AUSZ_GUTSCHRIFT = "Auszahlungs_Gutschrift";
        private const string COL_AUSZ_DTA = "Auszahlung_Dta";
        private const string COL_AUSZ_KONTOART = "Auszahlung_KontoArt";
        private const string COL_AUSZ_ART = "Auszahlung_Art";
        private const string COL_AUSZAHLUNG_BETRAG = "Auszahlung_Betrag";
        private const string COL_KONTO_CLEARING= "Konto_Clearing";
        private const string COL_KONTO_BC = "Konto_BCNummer";
        private const string COL_KONTO_NR = "Konto_Nr";
        /// <summary>
        /// Stelle_Aktiv is written on export, but ConvertFromFlat ignores it and always sets the
        /// imported position active.
        /// </summary>
        private const string COL_STELLE_EINTRITT = "Stelle_Eintritt";
        private const string COL_STELLE_AUSTRITT = "Stelle_Austritt";
        private const string COL_STELLE_WOCHENSTUNDEN = "Stelle_Wochenstunden";
        private const string COL_STELLE_LEKTIONEN = "Stelle_Lektionen";
        private const string COL_STELLE_PENSUM = "Stelle_Pensum";
        private const string COL_STELLE_LOHNSTATUS = "Stelle_Lohnstatus";
        private const string COL_STELLE_AKTIV = "Stelle_Aktiv";
        private const string COL_STELLE_GESPERRT = "Stelle_Gesperrt";

        /// <summary>
        /// Indexes run from 0 to 42 with no gaps or repeats, and writing emits the columns in this
        /// order under the header names. A new column should take the next free index, because
        /// reusing an index would make two properties claim the same position.
        /// </summary>
        public CsvPersDataAttributeMap()
        {
            // PersNr comes first at index 0, followed by Name and Vorname, the fields that
            // PersonDataValidator requires.
            Map(m => m.PersNr).Index(0).Name(COL_PERSNR);            
            Map(m => m.Name).Index(1).Name(COL_NAME);
            Map(m => m.Vorname).Index(2).Name(COL_VORNAME);
            Map(m => m.AHVNr).Index(3).Name(COL_AHVNR);
            Map(m => m.Kürzel).Index(4).Name(COL_KÜRZEL);
            Map(m => m.Anrede).Index(5).Name(COL_ANREDE);
            Map(m => m.EmailPrivat).Index(6).Name(COL_EMAILP);
            Map(m => m.EmailBetrieb).Index(7).Name(COL_EMAILB);
            Map(m => m.Geburtsdatum).Index(8).Name(COL_GEBDATUM);
            Map(m => m.Tel).Index(9).Name(COL_TEL);
            Map(m => m.Nationalität).Index(10).Name(COL_NATIONALITÄT);
            Map(m => m.Zivilstand).Index(11).Name(COL_ZIVILSTAND);
            Map(m => m.KorrespondenzSprache).Index(12).Name(COL_KORRSPRACHE);
            Map(m => m.Muttersprache).Index(13).Name(COL_MUTTERSPRACHE);
            Map(m => m.ZivstandGültigAb).Index(14).Name(COL_ZIVSTAND_GÜLTIGAB);
            Map(m => m.Mobile).Index(15).Name(COL_MOBILE);
            Map(m => m.Heimatort).Index(16).Name(COL_HEIMATORT_ORT);
            Map(m => m.HeimatortPlz).Index(17).Name(COL_HEIMATORT_PLZ);
            Map(m => m.Konkubinat).Index(18).Name(COL_KONKUBINAT);
            Map(m => m.Konfession).Index(19).Name(COL_KONFESSION);
            Map(m => m.Alleinerziehend).Index(20).Name(COL_ALLEINERZIEHEND);
            Map(m => m.FakKanton).Index(21).Name(COL_FAKKANTON);
            // Indexes 22 to 26 hold the payroll address.
            Map(m => m.Strasse).Index(22).Name(COL_STRASSE);
            Map(m => m.HouseNr).Index(23).Name(COL_HAUSNR);
            Map(m => m.Ortschaft).Index(24).Name(COL_ORT);
            Map(m => m.Plz).Index(25).Name(COL_PLZ);
            Map(m => m.Zusatzbezeichnung).Index(26).Name(COL_ZUSATZ);
            // Indexes 27 to 34 hold the chosen payment and its account.
            Map(m => m.Gutschrift).Index(27).Name(COL_AUSZ_GUTSCHRIFT);
            Map(m => m.DtaArt).Index(28).Name(COL_AUSZ_DTA);
            Map(m => m.KontoArt).Index(29).Name(COL_AUSZ_KONTOART);
            Map(m => m.Auszahlungsart).Index(30).Name(COL_AUSZ_ART);
            Map(m => m.Betrag).Index(31).Name(COL_AUSZAHLUNG_BETRAG);
            Map(m => m.Clearing).Index(32).Name(COL_KONTO_CLEARING);
            Map(m => m.BcNummer).Index(33).Name(COL_KONTO_BC);
            Map(m => m.KontoNr).Index(34).Name(COL_KONTO_NR); 
            // Indexes 35 to 42 hold the job position.
            Map(m => m.Eintritt).Index(35).Name(COL_STELLE_EINTRITT);
            Map(m => m.Austritt).Index(36).Name(COL_STELLE_AUSTRITT);
            Map(m => m.Wochenstunden).Index(37).Name(COL_STELLE_WOCHENSTUNDEN);
            Map(m => m.AnzahlLektionen).Index(38).Name(COL_STELLE_LEKTIONEN);
            Map(m => m.Pensum).Index(39).Name(COL_STELLE_PENSUM);
            Map(m => m.Lohnstatus).Index(40).Name(COL_STELLE_LOHNSTATUS);
            Map(m => m.Aktiv).Index(41).Name(COL_STELLE_AKTIV);
            Map(m => m.Gesperrt).Index(42).Name(COL_STELLE_GESPERRT);
        }
    }
}
