/*
 * Tests the transmitter's message security end to end against a one-shot local HTTP listener. The
 * transmitter class plays both client and service, with the two test certificates swapped. On the
 * service side it encrypts and signs a response, and the envelope is then reshaped so that its
 * EncryptedData refers to the EncryptedKey by reference. The listener returns this envelope to the
 * real request. The checks cover an encrypted request on the wire, each stage handed to the
 * archiver, a tampered reply being refused, and a fault document being parsed and rendered as
 * text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.Security;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using Payroll.Brirelio.API;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.Transmitter;
using Xunit;

namespace Payroll.Brirelio.Tests
{
    public class TransmitterTests
    {
        /// <summary>
        /// The first certificate is the side's own and the second is the peer's; ServiceReply
        /// passes them swapped to act as the service.
        /// </summary>
        private class Config : TransmitterConfig
        {
            public Config(string url, X509Certificate2 client, X509Certificate2 service, IElmDataArchiver archiver)
            {
                Typ = 1; Name = "test"; Url = url; ClientCertificate = client; ServiceCertificate = service; Archiver = archiver;
            }
        }

        private class Archiver : IElmDataArchiver
        {
            /// <summary>
            /// Keeps only the latest data for each stage name; msgId and environment are ignored.
            /// </summary>
            public readonly Dictionary<string, string> Stages = new Dictionary<string, string>();
            public void SetOutSigned(string msgId, int environment, string data) { Stages["OutSigned"] = data; }
            public void SetOutEncrypted(string msgId, int environment, string data) { Stages["OutEncrypted"] = data; }
            public void SetInSigned(string msgId, int environment, string data) { Stages["InSigned"] = data; }
            public void SetInEncrypted(string msgId, int environment, string data) { Stages["InEncrypted"] = data; }
        }

        // Self-signed test certificates (certs/*.pfx, password "test").
        private static X509Certificate2 Certificate(string name)
        {
            // The certs folder is looked up under the test's base directory, so the pfx files must
            // be copied to the output folder.
            return new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "certs", name + ".pfx"), "test", X509KeyStorageFlags.Exportable);
        }

        private static readonly X509Certificate2 Client = Certificate("client");
        private static readonly X509Certificate2 Service = Certificate("service");

        /// <summary>A local service that answers one request with the text reply() builds.</summary>
        private static string Serve(Func<string, string> reply, out Task<string> received)
        {
            // HttpListener needs a concrete port in its prefix, so a free one is taken from a
            // TcpListener briefly bound to port 0.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var url = "http://localhost:" + port + "/elm/";
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            // Serves exactly one request in the background and then stops the listener; the task's
            // result is the raw request body, so tests can inspect what went over the wire.
            received = Task.Run(() =>
            {
                var context = listener.GetContext();
                string request;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    request = reader.ReadToEnd();
                var bytes = Encoding.UTF8.GetBytes(reply(request));
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
                listener.Stop();
                return request;
            });
            return url;
        }

        /// <summary>The service's answer: signed with its certificate and encrypted for the client.</summary>
        private static string ServiceReply(string jobKey, Func<string, string> change = null)
        {
            // With the certificates swapped, EncryptAndSign signs with the service key and
            // encrypts for the client.
            var service = new BrirelioTransmitter20200220(new Config("http://localhost/", Service, Client, new Archiver()));
            // A response carrying the given job key, with RequestID and DeclarationID fixed.
            var response = new DeclareSalaryResponse(new ResponseContextType { RequestID = "R1", DeclarationID = "D1" }, jobKey);
            var utils = new Utils20200220();
            var envelope = service.EncryptAndSign(utils.SerializeToXml(response, utils.Get20200220Namespaces()));

            // The service names its EncryptedKey and points at it from the EncryptedData's KeyInfo.
            var doc = new XmlDocument { PreserveWhitespace = true };
            // change edits the envelope text before reshaping, which is how the tamper test alters
            // the signed timestamp.
            doc.LoadXml(change == null ? envelope : change(envelope));
            // These are the XML Encryption, XML Signature and WS-Security extension namespaces.
            const string xenc = "http://www.w3.org/2001/04/xmlenc#", ds = "http://www.w3.org/2000/09/xmldsig#",
                wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
            ((XmlElement)doc.GetElementsByTagName("EncryptedKey", xenc)[0]).SetAttribute("Id", "EK-1");
            // Only the first EncryptedData is changed, and the reference #EK-1 below must match
            // the Id just set on the first EncryptedKey.
            var data = (XmlElement)doc.GetElementsByTagName("EncryptedData", xenc)[0];
            var keyInfo = doc.CreateElement("ds", "KeyInfo", ds);
            var tokenReference = doc.CreateElement("wsse", "SecurityTokenReference", wsse);
            var reference = doc.CreateElement("wsse", "Reference", wsse);
            reference.SetAttribute("URI", "#EK-1");
            tokenReference.AppendChild(reference);
            keyInfo.AppendChild(tokenReference);
            // KeyInfo goes directly after EncryptionMethod, the position XML Encryption gives it
            // inside EncryptedData.
            data.InsertAfter(keyInfo, data["EncryptionMethod", xenc]);
            return doc.OuterXml;
        }

        [Fact]
        public void DeclareSalary_SendsSignedEncryptedRequestAndReadsVerifiedReply()
        {
            var archiver = new Archiver();
            // The reply does not depend on the request; received still captures the request body
            // for the checks.
            var url = Serve(request => ServiceReply("JOB-7"), out var received);
            var transmitter = new BrirelioTransmitter20200220(new Config(url, Client, Service, archiver));

            var response = transmitter.DeclareSalary(new DeclareSalaryRequest(
                Utils20200220.CreateRequestContext(true, LanguageCodeType.GER), null, null, null));

            Assert.Equal("JOB-7", response.JobKey);
            // The request on the wire must hold EncryptedData and must not contain the marker text
            // that the archived OutSigned stage does contain, so the archiver gets the signed
            // message before encryption.
            Assert.Contains("EncryptedData", received.Result);
            Assert.DoesNotContain("obbenix", received.Result);
            Assert.Contains("obbenix", archiver.Stages["OutSigned"]);
            // InSigned must hold the decrypted reply, including the job key.
            Assert.Contains("JOB-7", archiver.Stages["InSigned"]);
        }
    
        [Fact]
        public void DeclareSalary_RejectsReplyWithBrokenSignature()
        {
            // The signed timestamp stays readable in the header; moving its expiry breaks the signature.
            var url = Serve(request => ServiceReply("JOB-8", e => e.Replace("<wsu:Expires>", "<wsu:Expires>2")), out var received);
            var transmitter = new BrirelioTransmitter20200220(new Config(url, Client, Service, new Archiver()));

            Assert.Throws<MessageSecurityException>(() => transmitter.DeclareSalary(new DeclareSalaryRequest(
                Utils20200220.CreateRequestContext(false, LanguageCodeType.FR), null, null, null)));
        }

        [Fact]
        public void SalaryDeclarationFault_IsReadAndRendered()
        {
            const string fault =
                "<sdst:SalaryDeclarationFault xmlns:sdst='http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes'" +
                " xmlns:sdc='http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer' xmlns:c='http://www.brirelio.ch/schema/common/20200220/Common'>" +
                "<sdc:FaultState><c:Code>NOT_plausible</c:Code><c:Error><c:Notification><c:QualityLevel>Plausibility</c:QualityLevel>" +
                "<c:DescriptionCode>1234</c:DescriptionCode><c:Description>Lohn fehlt</c:Description></c:Notification></c:Error></sdc:FaultState>" +
                "</sdst:SalaryDeclarationFault>";
            var utils = new Utils20200220();

            // The fault text is parsed into a detail with its FaultState; the rendered message
            // must include the code's German wording, the description and the description code.
            var detail = utils.GetSalaryDeclarationFault(fault);
            var message = utils.GetFaultStateTypeMessage(detail.FaultState);

            Assert.Equal(FaultCodeType.NOT_plausible, detail.FaultState.Code);
            Assert.Contains("Nicht plausibel", message);
            Assert.Contains("Lohn fehlt", message);
            Assert.Contains("1234", message);
        }
    }
}
