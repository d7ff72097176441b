/*
 * Applies home address change commands to a client database built from scratch. The constructor
 * recreates the catalog, runs the embedded client schema script batch by batch and inserts two
 * places. It also adds one employee with two addresses and registers the catalog with
 * ConnectionFactory. Apply resolves the handler through the Bootstrapper and passes it a command
 * deserialized from JSON. Address reads one address back as a single string, so a test compares
 * street, number, place and payslip flag at once.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Commons.API.Service;
using Commons.Exceptions;
using Newtonsoft.Json;
using Payroll.Mutations.Handlers;
using Payroll.Mutations.Handlers.Employee.HomeAddressChange;
using Payroll.Mutations.IOC;
using SM2.BIZ.Connection;
using SM2.BIZ.Model.Xml;
using Xunit;

namespace Payroll.Mutations.Tests
{
    // A client database made by the client schema script on the SQL Server stand-in (.ci/run starts it;
    // PAYROLL_SQL_SERVER names another instance); the commands go to the handler as 019's MutationService
    // hands them on: deserialized from their JSON text, through ICommandHandler.Handle.
    public class HomeAddressChangeTests : IDisposable
    {
        private static readonly string Server = Environment.GetEnvironmentVariable("PAYROLL_SQL_SERVER") ?? "127.0.0.1,14330";
        private const string Catalog = "Mutations_Test";
        /// <summary>
        /// Identity values of the two places, kept because the assertions must compare with
        /// whatever ids the inserts produced.
        /// </summary>
        private readonly int _zurich, _bern;

        public HomeAddressChangeTests()
        {
            // Runs against the server's default catalog; dropping first lets a run start clean
            // even if an earlier run left the database behind.
            Execute(null, $"IF DB_ID(N'{Catalog}') IS NOT NULL DROP DATABASE [{Catalog}]; CREATE DATABASE [{Catalog}]");
            string script;
            // The schema script is read from the migration assembly's embedded resources by its
            // manifest name.
            using (var stream = typeof(global::Payroll.Database.Migration.MigrationService).Assembly.GetManifestResourceStream("Payroll.Database.Migration.Client_Schema.sql"))
            using (var reader = new StreamReader(stream))
                script = reader.ReadToEnd();
            // GO separates batches for tools but is not T-SQL, so the script is split on lines
            // holding only GO and each non-blank batch is sent on its own.
            foreach (var batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline).Where(b => b.Trim().Length > 0))
                Execute(Catalog, batch);
            _zurich = Place("8000", "Zürich", 261);
            _bern = Place("3000", "Bern", 351);
            // IDENTITY_INSERT lets the employee get key 7, the EmployeeId that the JSON commands
            // use.
            Execute(Catalog, "SET IDENTITY_INSERT sal_mitarbeiter ON; INSERT INTO sal_mitarbeiter (key_mitarbeiter, PersNr, Name) VALUES (7, N'7', N'Muster'); SET IDENTITY_INSERT sal_mitarbeiter OFF");
            // Address 1 is the payslip address and address 2 is not, and both lie in the Zürich
            // place.
            Execute(Catalog, "INSERT INTO sal_mitarbeiteradressen (fk_mitarbeiter, adressnr, strasse, HouseNr, fk_plzort, lohnblattadresse) VALUES (7, 1, N'Limmatquai', N'1', @z, 1), (7, 2, N'Alte Gasse', N'9', @z, 0)",
                new SqlParameter("@z", _zurich));
            // Builds the factory's connection for this catalog with SQL authentication; Dispose
            // releases it.
            ConnectionFactory.Build(new Client
            {
                Name = Catalog, Catalog = Catalog,
                DBServer = new SM2.BIZ.Model.Xml.Server { Name = Server, DBUser = "sa", DBPassword = "Payroll.Sa1", IntegratedSecurity = false }
            });
        }

        /// <summary>
        /// Inserts a place and returns its new id; SCOPE_IDENTITY yields a decimal, hence the
        /// conversion.
        /// </summary>
        private static int Place(string plz, string ort, int gdeNr) => Convert.ToInt32(Execute(Catalog,
            "INSERT INTO sal_ortschaften (plz, ort, kt, land, GDENr) VALUES (@plz, @ort, N'', N'CH', @gde); SELECT SCOPE_IDENTITY()",
            new SqlParameter("@plz", plz), new SqlParameter("@ort", ort), new SqlParameter("@gde", gdeNr)));

        /// <summary>
        /// Opens a new connection for each call; a null catalog becomes an empty InitialCatalog so
        /// that the login's default database is used, as CREATE DATABASE needs.
        /// </summary>
        private static object Execute(string catalog, string sql, params SqlParameter[] parameters)
        {
            var builder = new SqlConnectionStringBuilder { DataSource = Server, UserID = "sa", Password = "Payroll.Sa1", InitialCatalog = catalog ?? string.Empty };
            using (var connection = new SqlConnection(builder.ConnectionString))
            {
                connection.Open();
                var command = new SqlCommand(sql, connection);
                command.Parameters.AddRange(parameters);
                return command.ExecuteScalar();
            }
        }

        private static void Apply(string commandJson)
        {
            // The provider is asked for the handler by the full name of the Handler type.
            ICommandHandler handler = Bootstrapper.GetInstance<CommandHandlerProvider>().GetHandler(typeof(Handler).ToString());
            // The JSON is deserialized to Command and passed as ICommand.
            handler.Handle((ICommand)JsonConvert.DeserializeObject(commandJson, typeof(Command)));
        }

        /// <summary>
        /// Joins street, house number, place id and payslip flag with '|' for one address of
        /// employee 7; a NULL in any column makes the whole string NULL.
        /// </summary>
        private static string Address(int nr) => (string)Execute(Catalog,
            "SELECT strasse + '|' + HouseNr + '|' + CAST(fk_plzort AS nvarchar(10)) + '|' + CAST(lohnblattadresse AS nvarchar(10)) FROM sal_mitarbeiteradressen WHERE fk_mitarbeiter = 7 AND adressnr = @nr",
            new SqlParameter("@nr", nr));

        [Fact]
        public void HomeAddressChange_WritesTheAddressAndMovesThePayslipFlag()
        {
            // The place id is unknown, so the place is found by postcode, name and GDE number.
            Apply("{\"EmployeeId\":7,\"AddressNr\":2,\"Address\":\"Bundesgasse\",\"HouseNr\":\"3\",\"FkPlzOrtId\":999,\"Postalcode\":\"3000\",\"City\":\"Bern\",\"GDENr\":351,\"IsPayslipAddress\":true}");

            // Address 2 now points to the Bern place and carries the payslip flag, which address 1
            // has lost.
            Assert.Equal($"Bundesgasse|3|{_bern}|1", Address(2));
            Assert.Equal($"Limmatquai|1|{_zurich}|0", Address(1));
        }

        [Fact]
        public void HomeAddressChange_UnknownPlace_IsRejectedAndChangesNothing()
        {
            // GDE number 1 matches neither place, so the command is expected to throw
            // ValidationException.
            Assert.Throws<ValidationException>(() =>
                Apply("{\"EmployeeId\":7,\"AddressNr\":2,\"Address\":\"Bundesgasse\",\"HouseNr\":\"3\",\"FkPlzOrtId\":999,\"Postalcode\":\"3000\",\"City\":\"Bern\",\"GDENr\":1,\"IsPayslipAddress\":true}"));

            // Address 2 keeps its old street, number, place and flag, so nothing was written
            // before the check failed.
            Assert.Equal($"Alte Gasse|9|{_zurich}|0", Address(2));
        }

        public void Dispose()
        {
            // Both are released after every test so the next constructor can set them up afresh.
            ConnectionFactory.Dispose();
            Bootstrapper.Dispose();
        }
    }
}
