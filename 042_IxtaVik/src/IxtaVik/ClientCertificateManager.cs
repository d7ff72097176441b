/*
 * Certificate manager that works only on the current user's personal store on this machine, with
 * no server calls. It lists, looks up and imports certificates there; choosing or clearing goes
 * through CertificateManagerHelper, whose clear path ends in SetCertificate(X509Certificate2),
 * which here only checks the certificate and stores nothing. Unlike the server managers it reports
 * AllowEmptyCertificate as true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;


namespace IxtaVik
{
    public class ClientCertificateManager: ICertificateManager
    {
        public ClientCertificateManager( IWin32Window owner )
        {
            this.owner = owner;
        }

        public IWin32Window Owner
        {
            get { return owner; }

            set { owner = value; }
        }
					 
#region ICertificateManager Members

        /// <summary>
        /// Explicit interface implementation, so this property is reachable only through an
        /// ICertificateManager reference.
        /// </summary>
        X509CertificateEnum ICertificateManager.X509CertificateType
        {
            get { return X509CertificateEnum.ServerSSL; }
        }

        public bool AllowEmptyCertificate
        {
            get { return true; }
        }

        /// <summary>
        /// Returns the first match found in CurrentUser\My for the thumbprint, or null when the
        /// collection is empty.
        /// </summary>
        public X509Certificate2 GetCertificate( string certThumbprint )
        {
            X509Certificate2Collection certificateCollection = TzTypesSettings.FindCertificate( certThumbprint, StoreName.My, StoreLocation.CurrentUser );
            if (certificateCollection.Count > 0)
            {
                return certificateCollection[0];
            }

            return null;
        }

        /// <summary>
        /// With onlyCompatible false every certificate in CurrentUser\My is returned. With it true
        /// a certificate is kept only if an enhanced key usage extension lists the client
        /// authentication OID and the certificate has a private key; certificates without any EKU
        /// extension are dropped.
        /// </summary>
        public List<X509Certificate2Data> GetCertificates( bool onlyCompatible )
        {
            List<X509Certificate2Data> list = new List<X509Certificate2Data>();

            X509Store store = new X509Store( StoreName.My, StoreLocation.CurrentUser );
            store.Open( OpenFlags.ReadOnly );

            // Standard TLS client authentication key purpose OID.
            const String clientSSLOID = "1.3.6.1.5.5.7.3.2";

            foreach (X509Certificate2 certificate in store.Certificates)
            {
                if (onlyCompatible)
                {
                    bool certificateOk = false;
                    foreach (X509Extension extension in certificate.Extensions)
                    {
                        X509EnhancedKeyUsageExtension eku = extension as X509EnhancedKeyUsageExtension;
                        if (eku != null)
                        {
                            foreach (Oid oid in eku.EnhancedKeyUsages)
                            {
                                if (oid.Value == clientSSLOID)
                                {
                                    certificateOk = true;
                                    break;
                                }
                            }
                        }
                    }

                    if (!certificateOk || !certificate.HasPrivateKey)
                    {
                        continue;
                    }
                }

                X509Certificate2Data item = new X509Certificate2Data
                {
                    Certificate = certificate,
                    HasPrivateKey = certificate.HasPrivateKey
                };

                if (!onlyCompatible || item.HasPrivateKey)
                    list.Add( item );
            }

            store.Close();
            return list;
        }
		
        /// <summary>
        /// Imports through TzTypesSettings into CurrentUser\My; when that returns null the method
        /// returns false and certThumbprint stays null.
        /// </summary>
        public bool ImportCertificate( out string certThumbprint )
        {
            certThumbprint = null;
            string localEmptyString;
            string pkcs12Password;

            X509Certificate2 certificate = TzTypesSettings.ImportCertificate(
                owner, true, true, out pkcs12Password, out localEmptyString, StoreName.My, StoreLocation.CurrentUser );

            if ( certificate == null )
                return false;

            certThumbprint = certificate.Thumbprint;
            return true;
        }

        /// <summary>
        /// Passes this manager to the helper, so its clear path reaches
        /// SetCertificate(X509Certificate2) below.
        /// </summary>
        public bool SetCertificate( bool set, ref string certThumbprint )
        {
            return CertificateManagerHelper.SetCertificate( this, owner, set, ref certThumbprint );
        }

        /// <summary>
        /// Accepts null (clearing) or a certificate that has a private key; nothing is saved.
        /// </summary>
        public bool SetCertificate( X509Certificate2 certificate )
        {
            return certificate == null || certificate.HasPrivateKey;
        }
#endregion

#region Data
        /// <summary>
        /// Parent window for the import and selection dialogs.
        /// </summary>
        IWin32Window owner;
#endregion
    }
}
