/*
 * Holds one row of the sal_vReportVorerfassung view, pairing a BeforeCollection entry for an
 * employee and payroll run with its FinBC accounting data and the client's address. Dapper maps
 * these properties by column name.
 */
using System;
using Dapper.Contrib.Extensions;

namespace Payroll.DataAccess.Reports.Entities
{
    [Table("sal_vReportVorerfassung")]
    public class VorerfassungEntity
    {
        public Int32 FK_Firma { get; set; }
        public Int32 BeforeCollectionKey { get; set; }
        public Int32 BeforeCollectionPayCodeKey { get; set; }
        public String BeforeCollectionPayCodeNo { get; set; }
        public String BeforeCollectionPayCodeCaption { get; set; }
        /// <summary>
        /// Unit and Rate are non-nullable doubles, with the separate UnitNull and RateNull integer
        /// columns carried right beside them.
        /// </summary>
        public Double BeforeCollectionUnit { get; set; }
        public Double BeforeCollectionRate { get; set; }
        public Int32 BeforeCollectionUnitNull { get; set; }
        public Int32 BeforeCollectionRateNull { get; set; }
        /// <summary>
        /// ForwardTo is a non-nullable DateTime.
        /// </summary>
        public DateTime BeforeCollectionForwardTo { get; set; }
        public Int32 EmplKey { get; set; }
        public String EmplNo { get; set; }
        public String EmplName { get; set; }
        public String EmplFirstName { get; set; }
        public DateTime EmplBirthdate { get; set; }
        /// <summary>
        /// The four job texts and JobSort sit side by side; JobSort is an integer that can order
        /// rows independently of the texts.
        /// </summary>
        public String JobL1 { get; set; }
        public String JobL2 { get; set; }
        public String JobL3 { get; set; }
        public String JobL4 { get; set; }
        public Int32 JobSort { get; set; }
        public Int32 ParRunKey { get; set; }
        public DateTime ParRunDate { get; set; }
        /// <summary>
        /// The FinBC group holds a distribution type, an amount, debit and credit numbers and a
        /// cost centre; of the aspect groups, only Aspect 4 carries an integer key.
        /// </summary>
        public Int32 FinBCDistributeType { get; set; }
        public Double FinBCAmount { get; set; }
        public String FinBCFinDebitNo { get; set; }
        public String FinBCFinCreditNo { get; set; }
        public String FinBCCostCentreNo { get; set; }
        public String FinBCCostCentreL1 { get; set; }
        public String FinBCAspect3No { get; set; }
        public String FinBCAspect3L1 { get; set; }
        public String FinBCAspect3L2 { get; set; }
        public String FinBCAspect3L3 { get; set; }
        public String FinBCAspect3L4 { get; set; }
        public Int32 FinBCAspect4Key { get; set; }
        public String FinBCAspect4No { get; set; }
        public String FinBCAspect4L1 { get; set; }
        public String FinBCAspect4L2 { get; set; }
        public String FinBCAspect4L3 { get; set; }
        public String FinBCAspect4L4 { get; set; }
        /// <summary>
        /// Kstnr and Bezeichnung come as separate columns from the FinBC cost centre fields above.
        /// </summary>
        public String Kstnr { get; set; }
        public String Bezeichnung { get; set; }
        public String ClientCaption { get; set; }
        public String ClientStreet { get; set; }
        public String ClientZip { get; set; }
        public String ClientCity { get; set; }
        /// <summary>
        /// These captions are numbered 0 to 3, like the Bezeichnung0 to Bezeichnung3 columns the
        /// base provider's salary cycle renderer chooses between by language.
        /// </summary>
        public String SalaryPositionCaption0 { get; set; }
        public String SalaryPositionCaption1 { get; set; }
        public String SalaryPositionCaption2 { get; set; }
        public String SalaryPositionCaption3 { get; set; }
    }
}
