/*
 * Installs a license file, caches its model and reports whether the installed license can be used.
 */
namespace Payroll.LicenseService.API
{
    public interface ILicenseManager
    {
        LicenseModel LicenseModel { get; set; }
        bool InstallLicense(string sourceFile, out string error);
        bool IsLicenseValid(out string error);
        CheckLicenseResult ReadLicense();
    }
}
