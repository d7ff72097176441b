/*
 * Holds the employee's partner: identity, address, confession and nationality, pension status and
 * period, and employment details with employer and workplace.
 */
using System;

namespace Payroll.DataAccess.Reports.DataProviders.Personalstamm.Model
{
    public class Partner
    {
        public string Anrede { get; set; }
        public string Name { get; set; }
        public string Vorname { get; set; }
        public DateTime? Geburtsdatum { get; set; }
        public string Geschlecht { get; set; }
        public string SozialVersNr { get; set; }
        public Adresse Adresse { get; set; }
        /// <summary>
        /// Separate from Adresse, which has its own Strasse, so the two street values can differ.
        /// </summary>
        public string Strasse { get; set; }
        public string Konfession { get; set; }
        public string Nationalität { get; set; }
        public string Rentebezüger { get; set; }
        public string Erwerbstätig { get; set; }
        public string Hauptbeschäftigung { get; set; }
        /// <summary>
        /// BeschäftigungVon and BeschäftigungBis, like RenteVon and RenteBis, are nullable, so an
        /// open-ended period simply leaves its end unset.
        /// </summary>
        public DateTime? BeschäftigungVon { get; set; }
        public DateTime? BeschäftigungBis { get; set; }
        public DateTime? RenteVon { get; set; }
        public DateTime? RenteBis { get; set; }
        /// <summary>
        /// The workplace is a full Adresse object, while the employer is only its name.
        /// </summary>
        public Adresse BeschäftigungsOrt { get; set; }
        public string Arbeitgeber { get; set; }
        public string Telefon { get; set; }
        public string Mobile { get; set; }

    }
}
