/*
 * Manages the client certificate attached to one user account on the server. Both directions go
 * through the TzDataRow userAccount: GetCertificate sends its login fields and reads the cert
 * bytes back, while SetCertificate writes the thumbprint and cert into that row and sends it. The
 * instance is null and withKey is false, so inherited listing does not require a private key and
 * inherited import uploads only the public certificate.
 */
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;

namespace IxtaVik
{
    public class UserCertificateManager : ServerCertificateManager
    {
        public UserCertificateManager( IWin32Window owner, IQueryManager manager, TzDataRow userAccount )
            : base(owner, manager, null )
        {
            this.userAccount = userAccount;
            withKey = false;
        }

        public override X509CertificateEnum X509CertificateType
        {
            get { return X509CertificateEnum.ClientSSL; }
        }

        /// <summary>
        /// Sends the login and isSysLogin fields; on OK the certificate is built from the cert
        /// bytes of the first UserAccount row returned, otherwise null.
        /// </summary>
        public override X509Certificate2 GetCertificate(string certThumbprint)
        {
            using ( TzQuery query = new TzQuery(TzCommand.GetUserCertificate) )
            {
                query.DS.Tables.Add( userAccount.ExportToDataTable( TzFilter.EmptyFilter | TzUserAccountFilter.login |
                    TzUserAccountFrnFilter.isSysLogin) );

                using (TzQuery result = manager.ProcessQuery(query))
                {
                    if (result.Result != TzCommandError.OK)
                        return null;

                    return new X509Certificate2(new TzDataTable(TzTable.UserAccount, result.DS)
                        .Rows[0][TzUserAccountFrnFilter.cert].BytesValue);
                }
            }
        }

        /// <summary>
        /// The caller's userAccount row is changed before the query is sent; if the server does not
        /// answer OK only the thumbprint is put back to its saved value, while the cert field keeps
        /// what was written.
        /// </summary>
        public override bool SetCertificate(X509Certificate2 certificate)
        {
            using (TzQuery query = new TzQuery(this, TzCommand.SetUserCertificate))
            {
                // Trimmed thumbprint kept for the rollback below.
                string currentCert = userAccount[TzUserAccountFilter.certThumbprint].StringTrimValue;

                if (certificate != null)
                {
                    userAccount[TzUserAccountFilter.certThumbprint].Value = certificate.Thumbprint;
                    userAccount[TzUserAccountFrnFilter.cert].Value = certificate.RawData;
                }
                else
                {
                    userAccount[TzUserAccountFilter.certThumbprint].Value = string.Empty;
                    userAccount[TzUserAccountFrnFilter.cert].Value = null;
                }

                query.DS.Tables.Add(userAccount.ExportToDataTable(
                    TzFilter.EmptyFilter | TzUserAccountFilter.login | TzUserAccountFrnFilter.isSysLogin | TzUserAccountFrnFilter.cert));

                TzCommandError result = manager.Query(query);

                if (result != TzCommandError.OK)
                {
                    userAccount[TzUserAccountFilter.certThumbprint].Value = currentCert;
                    return false;
                }

                // Reached only on OK, so this returns true.
                return result == TzCommandError.OK;
            }
        }

        /// <summary>
        /// Row owned by the caller and modified in place by SetCertificate.
        /// </summary>
        private TzDataRow userAccount;
    }
}
