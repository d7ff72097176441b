/*
 * Turns a company into a flat list row and translates the licence status into the current
 * culture's language once, at construction. CompanyListDataSource is a bindable list of these
 * rows.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Commons;
using Commons.API.Model;
using PayrollAdminBIZ.API.Model;

namespace PayrollAdminUI.ViewModels.Company
{
	public class CompanyListViewModel
	{
		public int? Id { get; set; }
		public string Name { get; set; }
		public string LicenseStatus { get; set; }
		public System.DateTime? LicenseValidUntil { get; set; }
		public int LicensePersonNumber { get; set; }
		public int CurrentActiveEmployees { get; set; }
		public CompanyListViewModel(ICompany company)
		{
			Id = company.Id;
			Name = company.Name;
			LicenseValidUntil = company.LicenseValidUntil;
			LicensePersonNumber = company.LicensePersonNumber;
			// The status text is fixed when the row is built, so a later language change needs new
			// rows.
			LicenseStatus = Utils.DescriptionInLanguage(company.LicenseStatus, CultureInfoProvider.GetCurrent().Language);
			CurrentActiveEmployees = company.CurrentActiveEmployees;
		}
	}

	public class CompanyListDataSource : BindingList<CompanyListViewModel>
	{
		
	}
}
