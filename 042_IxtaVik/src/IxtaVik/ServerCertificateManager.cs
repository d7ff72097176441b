/*
 * Certificate manager for certificates kept on a server reached through IQueryManager. Each
 * operation builds a TzQuery, usually carrying a DataTable named "Certificate", and treats
 * anything other than TzCommandError.OK as failure. The instance field tells the server which
 * target to use, and withKey decides both whether compatible certificates need a private key and
 * whether import uploads the key. Subclasses override GetCertificate, SetCertificate and
 * X509CertificateType to use other commands or data while keeping listing and import.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;


namespace IxtaVik
{
    public class ServerCertificateManager : ICertificateManager
    {
        public ServerCertificateManager( IWin32Window owner, IQueryManager manager, string instance )
        {
            this.owner = owner;
            this.manager = manager;
            this.instance = instance;
        }

        public IWin32Window Owner
        {
            get { return owner; }

            set { owner = value; }
        }

        #region ICertificateManager Members

        /// <summary>
        /// Virtual so a subclass can report ClientSSL, which changes the EKU OID that
        /// GetCertificates accepts.
        /// </summary>
        public virtual X509CertificateEnum X509CertificateType
        {
            get { return X509CertificateEnum.ServerSSL; }
        }

        /// <summary>
        /// False here, whereas ClientCertificateManager returns true.
        /// </summary>
        public bool AllowEmptyCertificate
        {
            get { return false; }
        }

        /// <summary>
        /// Sends the instance in a one-row table; on OK the certificate comes from the rawData
        /// bytes of the first row of the returned "Certificate" table, otherwise null.
        /// </summary>
        public virtual X509Certificate2 GetCertificate( string certThumbprint )
        {
            using ( TzQuery certificateQuery = new TzQuery(TzCommand.GetCertificate) )
            {
                System.Data.DataTable table = certificateQuery.DS.Tables.Add("Certificate");
                table.Columns.Add("instance", typeof(string));
                table.Rows.Add(new object[] { instance });

                using ( var result = manager.ProcessQuery( certificateQuery ) )
                {
                    if (result.Result != TzCommandError.OK)
                        return null;

                    return new X509Certificate2((byte[])result.DS.Tables["Certificate"].Rows[0]["rawData"]);
                }
            }
        }

        /// <summary>
        /// A failed query yields an empty list, not null.
        /// </summary>
        public List<X509Certificate2Data> GetCertificates( bool onlyCompatible )
        {
            List<X509Certificate2Data> list = new List<X509Certificate2Data>();
            using ( TzQuery certificateQuery = new TzQuery(TzCommand.GetCertificates) )
            {
                using ( var result = manager.ProcessQuery( certificateQuery ) )
                {
                    if ( result.Result != TzCommandError.OK )
                        return list;

                    foreach ( System.Data.DataRow row in result.DS.Tables["Certificate"].Rows )
                    {
                        X509Certificate2Data item = new X509Certificate2Data()
                        {
                            Certificate = new X509Certificate2( (byte[])row["rawData"] ),
                            HasPrivateKey = (bool)row["hasPrivateKey"]
                        };

                        // A certificate passes only if an EKU OID matches this manager's type:
                        // server authentication for ServerSSL, client authentication for
                        // ClientSSL; certificates with no EKU extension fail.
                        if ( onlyCompatible )
                        {
                            bool certificateOk = false;
                            foreach ( X509Extension extension in item.Certificate.Extensions )
                            {
                                X509EnhancedKeyUsageExtension eku = extension as X509EnhancedKeyUsageExtension;

                                if ( eku != null )
                                {
                                    foreach ( System.Security.Cryptography.Oid oid in eku.EnhancedKeyUsages )
                                    {
                                        // Each matching OID overwrites certificateOk, so the last
                                        // match decides; for example with withKey true and
                                        // hasPrivateKey false a ServerSSL certificate ends as
                                        // false and is skipped.
                                        if ( oid.Value == X509Certificate2Data.serverOID && X509CertificateType == X509CertificateEnum.ServerSSL )
                                            certificateOk = withKey? item.HasPrivateKey : true;

                                        if ( oid.Value == X509Certificate2Data.clientOID && X509CertificateType == X509CertificateEnum.ClientSSL )
                                            certificateOk = withKey? item.HasPrivateKey: true;
                                    }
                                }
                            }

                            if ( !certificateOk )
                            {
                                continue;
                            }
                        }

                        list.Add( item );
                    }
                }
            }

            return list;
        }
        
        /// <summary>
        /// Imports locally through TzTypesSettings, which also yields the password and the path
        /// stored in onlyServer, then uploads that file as an attachment together with the
        /// password. certThumbprint is assigned before the upload, so it holds the imported
        /// thumbprint even when the method returns false.
        /// </summary>
        public bool ImportCertificate( out string certThumbprint )
        {
            certThumbprint = null;
            string onlyServer;
            string pkcs12Password;
            X509Certificate2 certificate = TzTypesSettings.ImportCertificate( owner, true, false, out pkcs12Password,
                                                       out onlyServer, StoreName.My, StoreLocation.CurrentUser );
            if ( certificate == null )
                return false;

            certThumbprint = certificate.Thumbprint;

            using ( TzQuery certificateQuery = new TzQuery(TzCommand.SetCertificate) )
            {
                // With withKey false a certificate that has a key is exported as public
                // certificate only to a temporary file, and that file is attached instead.
                if ( certificate.HasPrivateKey  && !withKey)
                {
                    onlyServer = TzTypesSettings.GetTempFileName( false );
                    System.IO.File.WriteAllBytes( onlyServer, certificate.Export( X509ContentType.Cert, pkcs12Password ) );
                }

                var atachment = new TzQueryAttachment( "certificate", onlyServer, false, 0 );
                atachment.removable = false;
                certificateQuery.Attachments.Add( atachment );
                System.Data.DataTable sourceTable = new System.Data.DataTable( "Certificate" );
                sourceTable.Columns.Add( "password", typeof( string ) );
                sourceTable.Rows.Add( new object[] { pkcs12Password } );
                certificateQuery.DS.Tables.Add( sourceTable );

                // True only when the server answers TzCommandError.OK.
                return manager.Query( certificateQuery ) == TzCommandError.OK;
            }
        }

        public bool SetCertificate( bool set, ref string certThumbprint )
        {
            return CertificateManagerHelper.SetCertificate( this, owner, set, ref certThumbprint );
        }

        /// <summary>
        /// Sends the thumbprint and instance with the UnsetCertificate command; a null certificate
        /// becomes an empty thumbprint, which is how the helper's clear path reaches the server.
        /// </summary>
        public virtual bool SetCertificate( X509Certificate2 certificate )
        {
            using ( TzQuery setCertificateQuery = new TzQuery(TzCommand.UnsetCertificate ) )
            {
                var sourceTable = setCertificateQuery.DS.Tables.Add("Certificate");
                sourceTable.Columns.Add("thumbPrint", typeof(string));
                sourceTable.Columns.Add("instance", typeof(string));

                sourceTable.Rows.Add(new object[] 
                    { 
                        certificate == null ? string.Empty : certificate.Thumbprint,
                        instance,
                    });

                return manager.Query( setCertificateQuery ) == TzCommandError.OK;
            }
        }

        #endregion

        #region Data
        protected IWin32Window owner;
        protected IQueryManager manager;
        protected string instance;
        /// <summary>
        /// Defaults to true; UserCertificateManager sets it to false.
        /// </summary>
        protected bool withKey = true;
        #endregion
    }
}
