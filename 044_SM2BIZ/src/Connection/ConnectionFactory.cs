using System.Data;
using System.Data.SqlClient;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using SM2.BIZ.Model.Xml;

namespace SM2.BIZ.Connection
{
    /// <summary>
    /// Die Verbindung zur Mandanten-Datenbank: <see cref="Build"/> setzt die XPO-Standardverbindung
    /// (XpoDefault, über die auch die DAOs arbeiten) auf den Mandanten, <see cref="GetSession"/> öffnet eine neue Session auf
    /// dieser Mandanten-Datenschicht, auch wenn ein anderer (z.B. der Import aus einer anderen Lohnsoftware) XpoDefault umsetzt.
    /// </summary>
    public static class ConnectionFactory
    {
        private static string _connectionString;
        private static IDataLayer _dataLayer;

        /// <summary>Die Verbindung der Mandanten-Datenbank (die der Standard-Datenschicht).</summary>
        public static IDbConnection Connection => XpoDefault.DataLayer?.Connection;

        /// <summary>Verbindet XPO mit der Datenbank des Mandanten.</summary>
        public static void Build(Client client)
        {
            var builder = new SqlConnectionStringBuilder
            {
                DataSource = client.DBServer.Name,
                InitialCatalog = client.Catalog,
                IntegratedSecurity = client.DBServer.IntegratedSecurity == true
            };
            if (!builder.IntegratedSecurity)
            {
                builder.UserID = client.DBServer.DBUser;
                builder.Password = client.DBServer.DBPassword;
            }
            _connectionString = builder.ConnectionString;
            XpoDefault.DataLayer = _dataLayer = XpoDefault.GetDataLayer(_connectionString, AutoCreateOption.None);
            XpoDefault.Session = null;
        }

        /// <summary>Der Verbindungsstring des Mandanten (der von <see cref="Build"/> oder der der Standard-Datenschicht).</summary>
        public static string GetConnectionString()
        {
            return _connectionString ?? Connection?.ConnectionString;
        }

        /// <summary>Eine neue Session auf der Mandanten-Datenbank; der Aufrufer gibt sie frei.</summary>
        public static Session GetSession()
        {
            return new Session(_dataLayer ?? XpoDefault.DataLayer);
        }

        /// <summary>Trennt die Verbindung zum Mandanten.</summary>
        public static void Dispose()
        {
            XpoDefault.Session = null;
            XpoDefault.DataLayer?.Dispose();
            XpoDefault.DataLayer = null;
            _dataLayer = null;
            _connectionString = null;
        }
    }
}
