/*
 * List item pairing a certificate with a separately supplied private-key flag and a Type derived
 * from the certificate's enhanced key usage. The managers fill these and filter on Type or
 * HasPrivateKey, and ToString gives a display name.
 */
using System.Security.Cryptography.X509Certificates;


namespace IxtaVik
{
    public class X509Certificate2Data
    {
        /// <summary>
        /// Type stays Other until a certificate with a server or client authentication EKU is
        /// assigned.
        /// </summary>
        public X509Certificate2Data()
        {
            Type = X509CertificateEnum.Other;
        }

        public X509Certificate2 Certificate
        {
            get { return certificate_; }

            // Checks every EKU OID in order and the last matching one wins: [server, client] gives
            // ClientSSL, [client, server] gives ServerSSL. Type is never reset, so assigning null
            // or a certificate without these OIDs keeps the previous Type.
            set
            {
                certificate_ = value;
                if ( certificate_ == null )
                    return;

                foreach ( X509Extension x509extension in Certificate.Extensions )
                {
                    X509EnhancedKeyUsageExtension x509enhancedkeyusageextension = x509extension as X509EnhancedKeyUsageExtension;
                    if ( x509enhancedkeyusageextension != null )
                    {
                        foreach ( System.Security.Cryptography.Oid oid in x509enhancedkeyusageextension.EnhancedKeyUsages )
                        {
                            if ( oid.Value == serverOID )
                            {
                                Type = X509CertificateEnum.ServerSSL;
                            }
                            if ( oid.Value == clientOID )
                            {
                                Type = X509CertificateEnum.ClientSSL;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Falls back from friendly name to subject to the certificate's own text; a null
        /// certificate shows a fixed placeholder.
        /// </summary>
        public override string ToString()
        {
            if ( Certificate == null )
                return "<Server certificate>";

            if ( !string.IsNullOrEmpty( Certificate.FriendlyName ) )
                return Certificate.FriendlyName;

            if ( !string.IsNullOrEmpty( Certificate.Subject ) )
                return Certificate.Subject;
            
            return Certificate.ToString();
        }

        public string Thumbprint
        {
            get
            {
                if ( Certificate == null )
                    return null;

                return Certificate.Thumbprint;
            }
        }

        public X509CertificateEnum Type { get; private set; }

        /// <summary>
        /// Standard TLS server authentication OID; clientOID below is client authentication.
        /// </summary>
        public const string serverOID = "1.3.6.1.5.5.7.3.1";
        public const string clientOID = "1.3.6.1.5.5.7.3.2";

        X509Certificate2 certificate_;

        /// <summary>
        /// Set by the caller, not read from Certificate, so it can differ from
        /// Certificate.HasPrivateKey.
        /// </summary>
        public bool HasPrivateKey;
    }
}
