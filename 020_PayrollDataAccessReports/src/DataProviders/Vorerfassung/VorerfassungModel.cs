/*
 * Carries one row of the Vorerfassung report as VorerfassungDapperDataProvider.Map fills it from a
 * VorerfassungEntity. Multi-language source columns arrive already reduced to one string each, and
 * code and caption strings arrive trimmed.
 */
using System;

namespace Payroll.DataAccess.Reports.DataProviders.Vorerfassung
{
    public class VorerfassungModel
    {
        public int FK_Firma { get; set; }

        public int BeforeCollectionKey { get; set; }
        public int BeforeCollectionPayCodeKey { get; set; }
        public string BeforeCollectionPayCodeNo { get; set; }
        public string BeforeCollectionPayCodeCaption { get; set; }
        public double BeforeCollectionUnit { get; set; }
        public double BeforeCollectionRate { get; set; }
        /// <summary>
        /// Both are copied unchanged from the entity, alongside BeforeCollectionUnit and
        /// BeforeCollectionRate.
        /// </summary>
        public int BeforeCollectionUnitNull { get; set; }
        public int BeforeCollectionRateNull { get; set; }

        public DateTime BeforeCollectionForwardTo { get; set; }

        public int EmplKey { get; set; }
        public string EmplNo { get; set; }
        public string EmplName { get; set; }
        public string EmplFirstName { get; set; }
        public DateTime EmplBirthdate { get; set; }

        /// <summary>
        /// One language's job text, which Get picks from JobL1 to JobL4; JobSort is copied as it
        /// is.
        /// </summary>
        public string Job { get; set; }
        public int JobSort { get; set; }

        public DateTime ParRunDate { get; set; }

        public int FinBCDistributeType { get; set; }
        public double FinBCAmount { get; set; }
        public string FinBCFinDebitNo { get; set; }
        public string FinBCFinCreditNo { get; set; }
        public string FinBCCostCentreNo { get; set; }
        public string FinBCCostCentreL1 { get; set; }

        public string FinBCAspect3No { get; set; }
        /// <summary>
        /// Language-resolved text, while FinBCAspect3No keeps the trimmed number.
        /// </summary>
        public string FinBCAspect3 { get; set; }
        public int FinBCAspect4Key { get; set; }
        public string FinBCAspect4No { get; set; }
        public string FinBCAspect4 { get; set; }


        /// <summary>
        /// Both are trimmed by Map and have no language variants.
        /// </summary>
        public string Kstnr { get; set; }
        public string Bezeichnung { get; set; }

        public string ClientCaption { get; set; }
        public string ClientStreet { get; set; }
        public string ClientZip { get; set; }
        public string ClientCity { get; set; }
        /// <summary>
        /// Picked from SalaryPositionCaption0 to SalaryPositionCaption3 according to the report
        /// language.
        /// </summary>
        public string SalaryPositionCaption { get; set; }
    }
}
