/*
 * Shared set-or-clear logic for any ICertificateManager. With set true it opens TzFormCertificate
 * seeded with the current thumbprint and takes the chosen thumbprint back only on DialogResult.OK.
 * With set false it asks the manager to clear by passing a null certificate and empties the
 * thumbprint only if that call returns true. In both paths the ref thumbprint stays unchanged when
 * the result is false.
 */
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;


namespace IxtaVik
{
    public class CertificateManagerHelper
    {
        public static bool SetCertificate(ICertificateManager manager, IWin32Window owner, bool set, ref string certThumbprint)
        {
            bool result = false;
            if (set)
            {
                using (TzFormCertificate form = new TzFormCertificate(manager))
                {
                    form.CertThumbprint = certThumbprint;
                    result = form.ShowDialog(owner) == DialogResult.OK;
                    if (result)
                    {
                        certThumbprint = form.CertThumbprint;
                    }
                }
            }
            else
            {
                // Cast picks the X509Certificate2 overload of SetCertificate, which each manager
                // treats as clearing.
                result = manager.SetCertificate((X509Certificate2)null);
                if (result)
                {
                    certThumbprint = string.Empty;
                }
            }

            return result;
        }
    }
}
