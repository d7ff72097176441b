/*
 * Tests ElmProxy in offline mode and ElmUtils' fault parsing. A request built from the Declaration
 * XML is not sent: it is signed with the client certificate and written to RequestFilename, then
 * read back and checked. Copies with a changed body, or a check against another certificate, must
 * fail with MessageSecurityException. Without a request file the offline call is refused. Each
 * test object makes its own temporary folder in the constructor and removes it in Dispose, and the
 * certificates are loaded from the certs folder beside the test binaries.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.Security;
using System.Xml;
using Brirelio.Elm.Transmitter;
using Brirelio.Elm.Transmitter.SecurityExtended;
using Xunit;

namespace Brirelio.Elm.Transmitter.Tests
{
    public class ElmProxyTests : IDisposable
    {
        /// <summary>
        /// A minimal DeclareSalary request. The RequestID R-42 and the company UID are the two
        /// values the tests look for in the stored file, and the UID is also the text the tampering
        /// test replaces.
        /// </summary>
        private const string Declaration =
            "<DeclareSalary xmlns='http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes'" +
            " xmlns:c='http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer'" +
            " xmlns:sd='http://www.brirelio.ch/schema/sd/20130514/SalaryDeclaration'>" +
            "<c:RequestContext><c:TransmissionDate>2024-01-31T10:00:00</c:TransmissionDate><c:RequestID>R-42</c:RequestID></c:RequestContext>" +
            "<c:SalaryDeclaration schemaVersion='0.0'><sd:Company><sd:UID-EHRA>CHE-123.456.789</sd:UID-EHRA></sd:Company></c:SalaryDeclaration>" +
            "</DeclareSalary>";

        /// <summary>
        /// xUnit builds a new instance for each test, so the GUID gives every test its own
        /// request.xml.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "elmproxy-" + Guid.NewGuid());

        public ElmProxyTests() { Directory.CreateDirectory(_dir); }

        /// <summary>
        /// The recursive delete also removes the request file the proxy wrote.
        /// </summary>
        public void Dispose() { Directory.Delete(_dir, true); }

        // Self-signed test certificates (certs/*.pfx, password "test").
        private static X509Certificate2 NewCertificate(string cn)
        {
            var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "certs", cn + ".pfx");
            return new X509Certificate2(file, "test", X509KeyStorageFlags.Exportable);
        }

        [Fact]
        public void DeclareSalary_Offline_StoresSignedRequestAndSendsNothing()
        {
            var client = NewCertificate("client");
            // With Online false the local address is never contacted. The test only checks the
            // null response and the stored file.
            var proxy = new ElmProxy
            {
                Uri = new Uri("http://localhost:9/elm"),
                Online = false,
                RequestFilename = Path.Combine(_dir, "request.xml"),
                ProtectionLevel = ProtectionLevel.EncryptAndSign,
                ClientCertificate = client,
                ServiceCertificate = NewCertificate("service")
            };

            var request = ElmUtils.DeclareSalaryRequestFromData(Declaration);
            var response = proxy.DeclareSalary(request);

            Assert.Null(response);
            // PreserveWhitespace keeps the text nodes exactly as written, because an XML signature
            // digest changes if whitespace is added or dropped.
            var stored = new XmlDocument { PreserveWhitespace = true };
            stored.Load(proxy.RequestFilename);
            Assert.Contains("R-42", stored.OuterXml);
            Assert.Contains("CHE-123.456.789", stored.OuterXml);
            // CheckSignature reports a bad signature by throwing, so passing this line is the
            // assertion.
            SignatureChecker.CheckSignature(stored, client);
        }

        [Fact]
        public void DeclareSalary_OfflineWithoutRequestFile_IsRefused()
        {
            // No RequestFilename and no certificates: offline mode then has nowhere to put the
            // request, and the call must throw a configuration error.
            var proxy = new ElmProxy { Uri = new Uri("http://localhost:9/elm"), Online = false };

            Assert.Throws<ConfigurationErrorsException>(() => proxy.DeclareSalary(ElmUtils.DeclareSalaryRequestFromData(Declaration)));
        }

        [Fact]
        public void CheckSignature_RejectsChangedBody()
        {
            var client = NewCertificate("client");
            var proxy = new ElmProxy
            {
                Uri = new Uri("http://localhost:9/elm"),
                Online = false,
                RequestFilename = Path.Combine(_dir, "request.xml"),
                ProtectionLevel = ProtectionLevel.EncryptAndSign,
                ClientCertificate = client,
                ServiceCertificate = NewCertificate("service")
            };
            proxy.DeclareSalary(ElmUtils.DeclareSalaryRequestFromData(Declaration));
            var stored = new XmlDocument { PreserveWhitespace = true };
            stored.Load(proxy.RequestFilename);

            var changed = new XmlDocument { PreserveWhitespace = true };
            // Swapping the UID in the serialized text keeps the XML valid but alters content
            // covered by the signature.
            changed.LoadXml(stored.OuterXml.Replace("CHE-123.456.789", "CHE-999.999.999"));

            Assert.Throws<MessageSecurityException>(() => SignatureChecker.CheckSignature(changed, client));
            // The untouched file fails as well when checked against a different certificate, so
            // the check is tied to the certificate that signed it.
            Assert.Throws<MessageSecurityException>(() => SignatureChecker.CheckSignature(stored, NewCertificate("other")));
        }

        [Fact]
        public void GetSalaryDeclarationFault_ReadsCodeAndNotifications()
        {
            // The xsi:type attribute names FaultStateType, so the parser must produce that derived
            // type, which the IsType assertion below requires.
            const string fault =
                "<SalaryDeclarationFault xmlns='http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes'" +
                " xmlns:c='http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer'" +
                " xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>" +
                "<c:FaultState xsi:type='c:FaultStateType'><c:Code>4711</c:Code>" +
                "<c:Error><c:Notification><c:QualityLevel>error</c:QualityLevel><c:DescriptionCode>12</c:DescriptionCode>" +
                "<c:Description>AHV number wrong</c:Description></c:Notification></c:Error></c:FaultState></SalaryDeclarationFault>";

            var detail = ElmUtils.GetSalaryDeclarationFault(fault);

            var state = Assert.IsType<Brirelio.Elm.Transmitter.Proxy.Sd20130514.SalaryDeclarationContainer.FaultStateType>(detail.FaultState);
            Assert.Equal("4711", state.Code);
            // Assert.Single also requires exactly one notification under Error.
            Assert.Equal("AHV number wrong", Assert.Single(state.Error).Description);
        }
    }
}
