/*
 * Saves a document with its binary content through the document service and reads it back from a
 * new SQL Server database. The constructor creates the database and registers it as the Main
 * connection of the service's connection provider, so the service obtained in the test works on
 * it. Dispose removes that registration again. The test covers save, lookup by name per owner,
 * stored size and MD5, content retrieval, separation between owners, and delete.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
using Commons.API.Service;
using Commons.DAL;
using DevExpress.Xpo.DB;
using DocumentService.API.Model;
using DocumentService.BIZ;
using DocumentService.BIZ.Model;
using Xunit;

namespace DocumentService.Tests
{
    // Needs the SQL Server stand-in (.ci/run starts it; PAYROLL_SQL_SERVER names another instance).
    public class DocServiceTests : IDisposable
    {
        private static readonly string Server = Environment.GetEnvironmentVariable("PAYROLL_SQL_SERVER") ?? "127.0.0.1,14330";

        private static string ConnectionString(string db) =>
            new SqlConnectionStringBuilder { DataSource = Server, InitialCatalog = db, UserID = "sa", Password = "Payroll.Sa1" }.ConnectionString;

        public DocServiceTests()
        {
            var db = "doc_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var c = new SqlConnection(ConnectionString("master")))
            {
                c.Open();
                new SqlCommand($"CREATE DATABASE [{db}]", c).ExecuteNonQuery();
            }
            // Registered before GetService is called so that the service works on this test's
            // database. DatabaseAndSchema lets the document tables be created there.
            DocumentServiceProvider.GetConnectionProvider().AddConnection(new ConnectionConfig
            {
                Database = Database.Main,
                ConnectionString = ConnectionString(db),
                AutoCreateOption = AutoCreateOption.DatabaseAndSchema,
            });
        }

        public void Dispose() => DocumentServiceProvider.GetConnectionProvider().RemoveConnection(Database.Main);

        [Fact]
        public void SavedDocument_IsListedForItsOwner_WithSizeAndMd5_AndItsContentComesBack()
        {
            var service = DocumentServiceProvider.GetService();
            var owner = new EmployeeOwner(42);
            // Seven bytes of content. The stored Size must equal this length.
            var content = new byte[] { 37, 80, 68, 70, 1, 2, 3 };
            var document = service.New();
            document.Name = "Vertrag.pdf";
            document.Type = "pdf";
            // Owner and FKOwner both come from the EmployeeOwner, which ties the document to
            // employee 42.
            document.Owner = owner.Owner;
            document.FKOwner = owner.Id;
            var data = service.NewData();
            data.Data = content;

            // Metadata and content are saved together in one call.
            service.Save(document, data);

            // The name is looked up in upper case, so Find must match the stored name regardless
            // of case.
            var found = service.Find("VERTRAG.PDF", owner);
            Assert.NotNull(found);
            Assert.Equal(content.Length, found.Size);
            // The MD5 of the same bytes, computed here, must equal the stored hash, so the service
            // hashes the raw content.
            Assert.Equal(MD5.Create().ComputeHash(content), found.Md5);
            Assert.Equal(content, service.GetData(found).Data);
            // Another employee number sees none of these documents.
            Assert.Empty(service.GetAllDocuments(new EmployeeOwner(43)));

            service.Delete(found);
            // After Delete, the owner's document list is empty.
            Assert.Empty(service.GetAllDocuments(owner));
        }
    }
}
