/*
 * Income record for one employee and employment, with four Bemerkung texts meeting I18nBemerkung
 * and a list of AhvSplitItem parts.
 */
using System;
using System.Collections.Generic;
using Commons;
using Commons.API.i18n;
using Payroll.Model.API;

namespace Payroll.Model.Impl
{
    public class AhvSplit : ModelBase<int>, IAhvSplit, I18nBemerkung
    {
        public override int Id { get; set; }
        public string Bemerkung0 { get; set; }
        public string Bemerkung1 { get; set; }
        public string Bemerkung2 { get; set; }
        public string Bemerkung3 { get; set; }
        public int FkEmployeeId { get; set; }
        public int FkEmploymentId { get; set; }
        /// <summary>
        /// A decimal, unlike the double amounts in the Bvg records, so sums stay exact in base ten.
        /// </summary>
        public decimal Income { get; set; }
        public DateTime Date { get; set; }
        public DateTime? Additionaldeliverydate { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public int? UpdatedBy { get; set; }
        /// <summary>
        /// Starts empty and is never null unless reassigned. Items are added separately from
        /// setting their FkAhvSplit.
        /// </summary>
        public List<IAhvSplitItem> SplitItems { get; set; } = new List<IAhvSplitItem>();

        public override string ToString()
        {
            // Only the year of Date is printed.
            return $"AhvSplit[Id:{Id},FkEmployeeId:{FkEmployeeId},FkEmploymentId:{FkEmploymentId},Date:{Date:yyyy},Income:{Income}]";
        }
    }
}
