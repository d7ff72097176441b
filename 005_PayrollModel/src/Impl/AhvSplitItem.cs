/*
 * Dated income part of an AhvSplit, whose ToString prints only the year of Date.
 */
using System;
using Commons;
using Payroll.Model.API;

namespace Payroll.Model.Impl
{
    public class AhvSplitItem : ModelBase<int> , IAhvSplitItem
    {
        public override int Id { get; set; }
        
        /// <summary>
        /// Set on its own; adding the item to the parent's SplitItems list does not fill it.
        /// </summary>
        public IAhvSplit FkAhvSplit { get; set; }
        public DateTime Date { get; set; }
        public decimal Income { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public int? UpdatedBy { get; set; }

        public override string ToString()
        {
            return $"AhvSplitItem[Id:{Id},Date:{Date:yyyy},Income:{Income}]";
        }
    }
}
