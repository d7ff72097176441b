/*
 * Builds a view of one tariff import from the service record, copying its fields and turning unset
 * timestamps into null. The creator and updater ids are copied, while the display names stay empty
 * for the caller to fill.
 */
using Commons.API.Model;
using Payroll.QstTarifService.API.Model;
using System;

namespace PayrollAdminUI.Model
{
    class TarifImportModel
    {
        #region Construction & Initialization

        internal TarifImportModel(IQstTarifImport source)
        {
            ImportDate = source.ImportDate;
            Filename = source.Filename;
            Year = source.Year;
            // The source must have an Id, because Value throws on an empty nullable.
            Id = source.Id.Value;
            // DateTime.MinValue means "not set" and becomes null, so the view shows an empty cell
            // instead of 01.01.0001.
            CreatedOn = source.CreatedOn != DateTime.MinValue ? (DateTime?)source.CreatedOn : null;
            UpdatedOn = source.UpdatedOn != DateTime.MinValue ? source.UpdatedOn : null;
            CreatedById = source.CreatedBy;
            UpdatedById = source.UpdatedBy;


        }

        #endregion Construction & Initialization

        #region Public properties

        public int? CreatedById { get; set; }

        public int? UpdatedById { get; set; }

        public DateTime ImportDate { get; set; }

        public string Filename { get; set; }

        public int Year { get; set; }

        public int Id { get; set; }

        public DateTime? CreatedOn { get; set; }

        public DateTime? UpdatedOn { get; set; }

        /// <summary>
        /// The constructor does not set this, so it stays null until the caller resolves the name
        /// from CreatedById.
        /// </summary>
        public string CreatedBy { get; set; }

        public string UpdatedBy { get; set; }

        #endregion Public properties
    }
}
