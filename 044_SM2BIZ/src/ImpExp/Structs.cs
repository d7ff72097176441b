using System;

namespace SM2.BIZ.Model
{
    /// <summary>Die Personalien eines Mitarbeiters, wie sie gelesen und gespeichert werden (Key_mitarbeiter 0 = neu).</summary>
    public class PersStruct
    {
        public int Key_mitarbeiter { get; set; }
        public int FK_Firma { get; set; }
        public string PersNr { get; set; }
        public bool IsTemplate { get; set; }
        public string Name { get; set; }
        public string Vorname { get; set; }
        public string Kuerzel { get; set; }
        public DateTime? GebDatum { get; set; }
        public string SozVersNr { get; set; }
        public int? FK_Anrede { get; set; }
        public int? FK_Titel { get; set; }
        public int? FK_Sprache { get; set; }
        public int? fk_muttersprache { get; set; }
        public int? Fk_nationalitaet { get; set; }
        public int? FK_FAK { get; set; }
        public int? FK_Zivilstand { get; set; }
        public DateTime? ZivilStandGueltigAb { get; set; }
        public int? KonkubinatsArt { get; set; }
        public int? FK_Konfession { get; set; }
        public int FK_Heimatort { get; set; }
        public string Persinfo2 { get; set; }
        public string Persinfo5 { get; set; }
        public string Natel { get; set; }
        public bool Alleinerziehend { get; set; }
    }

    /// <summary>Eine Adresse eines Mitarbeiters (fk_plzort -1 = Ortschaft unbekannt).</summary>
    public class MitarbeiterAdressenStruct
    {
        public int fk_mitarbeiter { get; set; }
        public int adressnr { get; set; }
        public int fk_adresstyp { get; set; }
        public int fk_plzort { get; set; }
        public string strasse { get; set; }
        public string houseNr { get; set; }
        public string zusatzbezeichnung { get; set; }
        public string telefon1 { get; set; }
        public int lohnblattadresse { get; set; }
        public int? qstadresse { get; set; }
        public int sortorder { get; set; }
        public DateTime? fromdate { get; set; }
        public DateTime? insertdate { get; set; }
        public string insertuser { get; set; }
    }

    /// <summary>Ein Kind eines Mitarbeiters mit Zulagen- und Quellensteuer-Zeiträumen (Flags 0/1).</summary>
    public class MitKinderModel
    {
        public int kindnr { get; set; }
        public string name { get; set; }
        public string vorname { get; set; }
        public DateTime gebdatum { get; set; }
        public int kz { get; set; }
        public DateTime? kz_bis { get; set; }
        public int az { get; set; }
        public DateTime? az_von { get; set; }
        public DateTime? az_bis { get; set; }
        public int qst { get; set; }
        public DateTime? qst_bis { get; set; }
        public bool? Maennlich { get; set; }
        public string SozVersNr { get; set; }
    }

    /// <summary>Ein Zahlungskonto der Firma.</summary>
    public class FirmakontoStruct
    {
        public int kontoid { get; set; }
        public int? fk_clearing { get; set; }
        public string kontonr { get; set; }
        public int? auszahlungstyp { get; set; }
        public int? fk_fibu { get; set; }
        public int? fk_waehrung { get; set; }
    }

    /// <summary>Ein Import-Protokoll: gezippte Quelldaten, Dateiname, Art, Quelle und Fehlertexte.</summary>
    public class ImportLog
    {
        public byte[] Data { get; set; }
        public string Filename { get; set; }
        public string Typ { get; set; }
        public string Errors { get; set; }
        public string Source { get; set; }
        public DateTime CreatedOn { get; set; }
        /// <summary>Der Benutzer (Id) des Imports.</summary>
        public int? CreatedBy { get; set; }
    }
}
