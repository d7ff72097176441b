/*
 * Keyed record for a tax-at-source branch: company name and code, an SslNr, an IAddress, the int
 * key of an insurance, and audit stamps.
 */
using System;
using Payroll.Model.API;

namespace Payroll.Model.Impl
{
    public class TaxAtSourceBranch : ModelBase<Int32>, ITaxAtSourceBranch
    {
        /// <summary>
        /// Overrides Id from ModelBase&lt;Int32&gt;, so that base type must declare Id as virtual
        /// or abstract.
        /// </summary>
        public override int Id { get; set; }
        public String Company { get; set; }
        public String SslNr { get; set; }
        public String CompanyCode { get; set; }
        public IAddress Address { get; set; }
        public int FkInsuranceId { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public int? UpdatedBy { get; set; }
    }
}
