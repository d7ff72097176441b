namespace Payroll.LicenseService.API
{
    public interface ILicenseManagerV2
    {
        /// <summary>
        /// Liest die Lizenz ein und prüft ihre Gültigkeit.
        /// </summary>
        (LicenseModel license, CheckLicenseResult checkLicenseResult) ReadLicense(byte[] license);
    }
}
