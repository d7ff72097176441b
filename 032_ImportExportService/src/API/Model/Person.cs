using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace ImportExportService.API.Model
{
    /// <summary>
    /// Personal data of an employee with addresses, children and payouts. Code fields (Anrede, Zivilstand,
    /// Sprache, Konfession, ...) hold the keys of the payroll lookup tables.
    /// </summary>
    public class Person
    {
        public bool IsTemplate { get; set; }
        public string PersNr { get; set; }
        public string Name { get; set; }
        public string Vorname { get; set; }
        public string AHVNr { get; set; }
        public string Kürzel { get; set; }
        public int? Anrede { get; set; }
        public int? Titel { get; set; }
        public DateTime? Geburtsdatum { get; set; }
        public string Tel { get; set; }
        public string Mobile { get; set; }
        public string EmailPrivat { get; set; }
        public string EmailBetrieb { get; set; }
        public string Nationalität { get; set; }
        public int? Zivilstand { get; set; }
        public DateTime? ZivstandGültigAb { get; set; }
        public int? KorrespondenzSprache { get; set; }
        public int? Muttersprache { get; set; }
        public string Heimatort { get; set; }
        public string HeimatortPlz { get; set; }
        public string HeimatLand { get; set; }
        public int? Konkubinat { get; set; }
        public int? Konfession { get; set; }
        public bool Alleinerziehend { get; set; }
        public string FakKanton { get; set; }
        public List<Adresse> Adressen { get; set; } = new List<Adresse>();
        public List<Kind> Kinder { get; set; } = new List<Kind>();
        public List<Auszahlung> Auszahlungen { get; set; } = new List<Auszahlung>();

        /// <summary>The address printed on the salary sheet (the first one marked so).</summary>
        [JsonIgnore]
        [XmlIgnore]
        public Adresse Lohnblattadresse => Adressen?.FirstOrDefault(a => a.IsLohnblattadresse == true);
    }
}
