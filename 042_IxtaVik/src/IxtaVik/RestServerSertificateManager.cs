/*
 * ServerCertificateManager variant that fetches and sets the certificate through the RestGetCert
 * and RestSetCert commands instead of the base commands. Listing, import and the dialog-driven set
 * path are inherited unchanged, and a null certificate passed to SetCertificate is sent as an
 * empty thumbprint.
 */
namespace IxtaVik
{
	using System.Security.Cryptography.X509Certificates;
	using System.Windows.Forms;
    using System.Data;

	public class RestServerSertificateManager : ServerCertificateManager
	{
	    public RestServerSertificateManager( IWin32Window owner, IQueryManager manager, string instance): base( owner, manager, instance )
	    {

	    }

	    /// <summary>
	    /// Sends one row holding the instance; on TzCommandError.OK it builds the certificate from
	    /// the rawData bytes of the first returned row, otherwise returns null.
	    /// </summary>
	    public override X509Certificate2 GetCertificate( string certThumbprint )
	    {
		    using ( TzQuery certificateQuery = new TzQuery( TzCommand.RestGetCert ) )
		    {
			    System.Data.DataTable table = certificateQuery.DS.Tables.Add( "Certificate" );
			    table.Columns.Add( "instance", typeof( string ) );
			    table.Rows.Add( new object[] { instance } );

			    using ( var result = manager.ProcessQuery( certificateQuery ) )
			    {
				    if ( result.Result != TzCommandError.OK )
					    return null;

				    return new X509Certificate2( (byte[])result.DS.Tables["Certificate"].Rows[0]["rawData"] );
			    }
		    }
	    }


	    /// <summary>
	    /// Unlike the base version, the row carries only the thumbprint and no instance column.
	    /// </summary>
	    public override bool SetCertificate( X509Certificate2 certificate )
	    {
		    using ( TzQuery setCertificateQuery = new TzQuery( TzCommand.RestSetCert ) )
		    {
			    var sourceTable = setCertificateQuery.DS.Tables.Add( "Certificate" );
			    sourceTable.Columns.Add( "thumbPrint", typeof( string ) );

			    sourceTable.Rows.Add( new object[] 
                    { 
                        certificate == null ? string.Empty : certificate.Thumbprint,
                    } );

			    return manager.Query( setCertificateQuery ) == TzCommandError.OK;
		    }
	    }



	}

}
