using PayrollAdminBIZ.API.Model;

namespace SM2.BIZ
{
    /// <summary>
    /// Die beim Laden des Mandanten geprüfte Lizenz (die Firma mit Personenzahl, Demo-Kennzeichen); null, solange keine
    /// gültige Lizenz geladen ist. Eine Instanz für das ganze Programm.
    /// </summary>
    public class LicenseCache
    {
        public ICompany License { get; set; }
    }
}
