/*
 * Carries one person's withholding-tax line for a canton as plain settable values: personal,
 * salary, tax code, child and church tax data.
 */
using System;

namespace Payroll.DataAccess.Reports.DataProviders.QSTAbrechnungRekap.Model
{
    public class QstItem
    {
        /// <summary>
        /// Set only by the constructor and never reassigned, so an item stays tied to the canton it
        /// was created with; putting it into another canton's TasItems does not change it.
        /// </summary>
        public QstCanton QstCanton { get; }
        public string SocialNr { get; set; }
        public string Lastname { get; set; }
        public string Firstname { get; set; }
        public DateTime Birthdate { get; set; }
        public string QstLocation { get; set; }
        public DateTime Date { get; set; }
        public string NrDaysCH { get; set; }
        public bool IsExitYear { get; set; }
        public bool IsSpecialCase { get; set; }
        public DateTime EntryOrExitDate { get; set; }
        public double QstReferenceSalary { get; set; }
        public double QstSalary { get; set; }
        public string Canton { get; set; }
        public string QstPoliceNo { get; set; }
        public string QstCode { get; set; }
        public int NrChildren { get; set; }
        public bool HasQstRelevantChildren { get; set; }
        public double QstAmount { get; set; }
        /// <summary>
        /// Nullable; QstCanton adds this item's QstAmount to TotalGross only when this holds the
        /// BundessteuerNeuberechnung value.
        /// </summary>
        public int? TypJahresAuswertung { get; set; }
        public bool HasChurchTax { get; set; }
        public string ChurchTaxRelevant { get; set; }
        public string EntryLeave { get; set; }

        public QstItem(QstCanton qstCanton)
        {
            QstCanton = qstCanton;
        }
    }
}
