/*
 * Holds the master data of one employee for the Personalstamm report: personal details, addresses,
 * children, insurance codes, withholding tax, ID documents, job, payments, partner and emergency
 * contact.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Payroll.DataAccess.Reports.DataProviders.Personalstamm.Model
{
    public class Employee
    {
        public string Name { get; set; }
        public string Vorname { get; set; }
        public string Kürzel { get; set; }
        public DateTime? Geburtsdatum { get; set; }
        public string Geschlecht { get; set; }
        public string SozialVersNr { get; set; }
        public string Anrede { get; set; }
        public string Titel { get; set; }
        public string PersNr { get; set; }
        public string TelefonIntern { get; set; }
        public List<Adresse> Adressen { get; set; }
        /// <summary>
        /// Computed on each read and not stored: returns the first address with Typ 2, or null if
        /// there is none. It throws if Adressen itself is null, because FirstOrDefault does not
        /// accept a null source.
        /// </summary>
        public Adresse WohnsitzOrt => Adressen.FirstOrDefault(x => x.Typ == 2);
        /// <summary>
        /// Set directly, unlike WohnsitzOrt and HeimAdresse, which are derived from Adressen.
        /// </summary>
        public Adresse Heimatort { get; set; }
        /// <summary>
        /// Like WohnsitzOrt but selects the first address with Typ 1; it has the same null
        /// behaviour.
        /// </summary>
        public Adresse HeimAdresse => Adressen.FirstOrDefault(x => x.Typ == 1);
        public string Aufenthaltstyp { get; set; }
        public string Nationalität { get; set; }
        public string Zivilstand { get; set; }
        public DateTime? ZivilstandAb { get; set; }
        public string Konfession { get; set; }
        public string Korrespondenzsprache { get; set; }
        public string Muttersprache { get; set; }
        public string TelefonMobile { get; set; }
        public string Alleinerziehend { get; set; }
        public string Konkubinat { get; set; }
        public string KonkubinatArt { get; set; }
        public string EMailPrivat { get; set; }
        public string EMailBetrieb { get; set; }
        public List<Kinder> Kinder { get; set; }
        /// <summary>
        /// Each insurance slot holds its own Lohncode with group, code and insurer; the second
        /// variants such as BVG2 and KTG2 are separate slots, not lists.
        /// </summary>
        public Lohncode AHV { get; set; }
        public Lohncode UVG { get; set; }
        public Lohncode UVGZ { get; set; }
        public Lohncode UVGZ2 { get; set; }
        public Lohncode BVG { get; set; }
        public Lohncode BVG2 { get; set; }
        public Lohncode KTG { get; set; }
        public Lohncode KTG2 { get; set; }
        public Lohncode PK { get; set; }
        public Lohncode KK { get; set; }
        public string QstAbzug { get; set; }
        public Adresse QstOrt { get; set; }
        public string QstCode { get; set; }
        public string Rente { get; set; }
        public string Nebenbeschäftigung { get; set; }
        public string Ausweis { get; set; }
        public DateTime? AusweisVon { get; set; }
        public DateTime? AusweisBis { get; set; }
        public Stelle Stelle { get; set; }
        public string Austrittsgrund { get; set; }
        public List<Auszahlung> Auszahlungen { get; set; }
        public Partner Partner { get; set; }
        public NotfallAdresse NotfallAdresse { get; set; }
    }
}
