/*
 * A flat row for the company list, filled field by field from a company, with the licence status
 * turned into text in the current culture's language.
 */
using System;
using PayrollAdminBIZ.API.Model;

namespace PayrollAdminUI.ViewModels.Company
{
    public class CompanyListViewModel
    {
        public int? Id { get; set; }
        public string Name { get; set; }
        public string LicenseStatus { get; set; }
        public DateTime? LicenseValidUntil { get; set; }
        public int LicensePersonNumber { get; set; }
        public int CurrentActiveEmployees { get; set; }
        public bool IsDefault { get; set; }
        public byte[] RawLicense { get; set; }
        public string SerialNumber { get; set; }
        public string LicensedTo { get; set; }

        public CompanyListViewModel()
        {
            IsDefault = false;
        }

        public CompanyListViewModel(ICompany company)
        {
            // Properties are read once here, so replacing a company property later does not update
            // this row.
            Id = company.Id;
            Name = company.Name;
            IsDefault = company.IsDefault;
            LicenseValidUntil = company.LicenseValidUntil;
            LicensePersonNumber = company.LicensePersonNumber;
            // The status is stored as its description in the current culture's language, not as
            // the raw value.
            LicenseStatus = Commons.Utils.DescriptionInLanguage(company.LicenseStatus, Commons.CultureInfoProvider.GetCurrent().Language);
            CurrentActiveEmployees = company.CurrentActiveEmployees;
            RawLicense = company.RawLicense;
            SerialNumber = company.SerialNumber;
            LicensedTo = company.LicensedTo;
        }
    }
}
