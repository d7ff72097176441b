/*
 * Holds one payment instruction of an employee as text fields: account and payment kind, clearing
 * and IBAN, wage type, and an optional validity range from ZeitlichBegrenztVon to
 * ZeitlichBegrenztBis.
 */
using System;

namespace Payroll.DataAccess.Reports.DataProviders.Personalstamm.Model
{
    public class Auszahlung
    {
        public string Auszahlungsart { get; set; }
        public string Zahlungstyp { get; set; }
        public DateTime? AuszahlungVon { get; set; }
        public string Clearing { get; set; }
        public string IBAN { get; set; }
        public string Salärzahlung { get; set; }
        public int? Lohnart { get; set; }
        public DateTime? ZeitlichBegrenztVon { get; set; }
        public DateTime? ZeitlichBegrenztBis { get; set; }
        public string AndereZahlungsempfänger { get; set; }
        public string Aufteilung { get; set; }
    }
}
