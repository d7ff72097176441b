/*
 * Holds the caption and text strings for a salary sheet as plain settable properties. There is no
 * logic and there are no defaults, so every property stays null until it is set.
 */
namespace Payroll.DataAccess.Reports.DataProviders.LohnblattPerson.Model
{
    public class Labels
    {
        public string ReportTitle                  { get; set; }
        public string ValueDateTitle               { get; set; }
        public string DepartmentTitle              { get; set; }
        public string SalaryPosNrTitle             { get; set; }
        public string SalaryPosTitle               { get; set; }
        public string RateTitle                    { get; set; }
        public string AmountTitle                  { get; set; }
        public string UnityTitle                   { get; set; }
        public string PersNrTitle                  { get; set; }
        public string ShortnameTitle               { get; set; }
        public string SocialNrTitle                { get; set; }
        public string CalculationDateTitle         { get; set; }
        public string PaymentText                  { get; set; }
        public string Page                         { get; set; }
        public string NoPaymentText                { get; set; }
        /// <summary>
        /// CashPayment and BankPayment become PaymentPosition.PaymentType, and the payment's
        /// ClientPayoffType chooses which one. All other labels are only carried for the report.
        /// </summary>
        public string CashPayment                  { get; set; }
        public string BankPayment                  { get; set; }
        public string FormattedSalaryCycleDate     { get; set; }
        public string WorkloadTitle                { get; set; }
    }

}
