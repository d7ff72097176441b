/*
 * Flattens a tariff import record for display.
 */
using System;
using Payroll.QstTarifService.API.Model;

namespace PayrollAdminUI.Model {
	internal class TarifImportModel {
		internal TarifImportModel(IQstTarifImport source) {
			ImportDate = source.ImportDate;
			Filename = source.Filename;
			Year = source.Year;
			// Id.Value throws if the source has no Id.
			Id = source.Id.Value;
			// DateTime.MinValue means no date and maps to null, as does a null UpdatedOn.
			CreatedOn = source.CreatedOn == DateTime.MinValue ? null : (DateTime?)source.CreatedOn;
			UpdatedOn = source.UpdatedOn.GetValueOrDefault() == DateTime.MinValue ? null : source.UpdatedOn;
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
		/// <summary>
		/// Only the ids are copied, so these names stay null until they are set elsewhere.
		/// </summary>
		public string CreatedBy { get; set; }
		public string UpdatedBy { get; set; }
	}
}
