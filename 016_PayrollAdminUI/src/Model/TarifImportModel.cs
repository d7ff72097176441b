/*
 * Copies a tariff import record into a view-model object, turning DateTime.MinValue creation and
 * update times into null so an unset timestamp stays empty. Only the creator and updater ids are
 * copied; the CreatedBy and UpdatedBy name properties are not set here.
 */
using System;
using Commons.API.Model;
using Payroll.QstTarifService.API.Model;

namespace PayrollAdminUI.Model
{
    internal class TarifImportModel
    {
        internal TarifImportModel(IQstTarifImport source)
        {
            ImportDate = source.ImportDate;
            Filename = source.Filename;
            Year = source.Year;
            // Value throws when the source has no Id, so only imports that have an Id can be
            // wrapped.
            Id = source.Id.Value;
            // The DateTime? cast gives the conditional a nullable type, which lets null be one of
            // its branches.
            CreatedOn = source.CreatedOn == DateTime.MinValue ? null : (DateTime?) source.CreatedOn;
            UpdatedOn = source.UpdatedOn == DateTime.MinValue ? null : source.UpdatedOn;
            CreatedById = source.CreatedBy;
            UpdatedById = source.UpdatedBy;
        }

        public int? CreatedById { get; set; }
        public int? UpdatedById { get; set; }
        public DateTime ImportDate { get; set; }
        public string Filename { get; set; }
        public int Year { get; set; }
        public int Id { get; set; }
        public DateTime? CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }

        public string CreatedBy { get; set; }
        public string UpdatedBy { get; set; }
    }
}
