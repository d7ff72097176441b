/*
 * Flat row of the pre-collection pay code report, filled only by
 * VorerfassungLohnartDapperDataProvider.Map with trimmed text and unchanged numbers and dates.
 */
using System;

namespace Payroll.DataAccess.Reports.DataProviders.VorerfassungLohnart
{
    public class VorerfassungLohnartModel
    {
        public int FK_Firma { get; set; }
        public int BeforeCollectionKey { get; set; }
        /// <summary>
        /// The value the optional from/to pay code filter compares against.
        /// </summary>
        public int BeforeCollectionPayCodeKey { get; set; }
        public string BeforeCollectionPayCodeNo { get; set; }
        public string BeforeCollectionPayCodeCaption { get; set; }
        public double BeforeCollectionUnit { get; set; }
        public double BeforeCollectionRate { get; set; }
        public DateTime BeforeCollectionProcessedAt { get; set; }
        /// <summary>
        /// Integer column copied as-is from the entity, as is BeforeCollectionRateNull.
        /// </summary>
        public int BeforeCollectionUnitNull { get; set; }
        public int BeforeCollectionRateNull { get; set; }
        public DateTime BeforeCollectionForwardTo { get; set; }
        public string EmplNo { get; set; }
        public int EmplKey { get; set; }
        public string EmplName { get; set; }
        public string EmplFirstName { get; set; }
        public DateTime EmplBirthdate { get; set; }
        /// <summary>
        /// All four job text columns are carried, so the report itself must pick one.
        /// </summary>
        public string JobL1 { get; set; }
        public string JobL2 { get; set; }
        public string JobL3 { get; set; }
        public string JobL4 { get; set; }
        public int JobSort { get; set; }
        /// <summary>
        /// Matches the optional payroll run filter.
        /// </summary>
        public int ParRunKey { get; set; }
        public DateTime ParRunDate { get; set; }
        /// <summary>
        /// Company address fields repeated on every row of the same company.
        /// </summary>
        public string ClientCaption { get; set; }
        public string ClientStreet { get; set; }
        public string ClientZip { get; set; }
        public string ClientCity { get; set; }
    }
}
