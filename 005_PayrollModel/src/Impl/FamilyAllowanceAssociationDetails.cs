using Commons;
using Payroll.Model.API;
using static Payroll.Model.API.Enums;
using System;

namespace Payroll.Model.Impl
{
    public class FamilyAllowanceAssociationDetails : ModelBase<int>, IFamilyAllowanceAssociationDetails
    {
        public override int Id { get; set; }

        public string CantonalNr { get; set; }

        public string CantonalSubNr { get; set; }

        public Canton Canton { get; set; }

        #region IMDCMetaData-Properties

        /// <summary>
        /// Gets or sets the created on.
        /// </summary>
        /// <value>The created on.</value>
        public DateTime CreatedOn { get; set; }

        /// <summary>
        /// Gets or sets the updated on.
        /// </summary>
        /// <value>The updated on.</value>
        public DateTime? UpdatedOn { get; set; }

        /// <summary>
        /// Gets or sets the created by.
        /// </summary>
        /// <value>The created by.</value>
        public int? CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets the updated by.
        /// </summary>
        /// <value>The updated by.</value>
        public int? UpdatedBy { get; set; }

        #endregion IMDCMetaData-Properties
    }
}
