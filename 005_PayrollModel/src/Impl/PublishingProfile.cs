using Payroll.Model.API;
using System;

namespace Payroll.Model.Impl
{
    public class PublishingProfile : ModelBase<int>, IPublishingProfile
    {
        public override int Id { get; set; }

        public int ReportType { get; set; }

        public int PublishingType { get; set; }

        public string RootDir { get; set; }

        public string Dir { get; set; }

        public string FileName { get; set; }

        public string Printer { get; set; }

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
