/*
 * Encrypts outgoing SOAP messages for the service and decrypts incoming replies with the client
 * certificate. Each message is turned into an XmlDocument through SecurityUtils, changed there,
 * and rebuilt as a new Message, because reading the original consumed it. Outgoing encryption
 * happens only at ProtectionLevel.EncryptAndSign and works against an existing WS-Security header,
 * so a step that adds one, such as ElmOutSignatureInterceptor.OnSend, must run first. For incoming
 * replies, the encrypted key's reference is first rewritten to name the client certificate; the
 * document is then decrypted and checked for a SOAP fault.
 */
using System.ServiceModel.Channels;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.ServiceModel;
using System.Diagnostics;
using Brirelio.Elm.Transmitter;
using Brirelio.Elm.Transmitter.MessageInterceptor;
using Brirelio.Elm.Transmitter.SecurityExtended;

namespace Brirelio.Elm.Transmitter
{
    /// <summary>
    /// Defines an encryption interceptor for outgoing and incoming messages.
    /// </summary>
    internal class ElmInOutEncryptionInterceptor : ChannelMessageInterceptor
    {
        /// <summary>
        /// Certificate used to decrypt replies and named in the rewritten key reference; when it is
        /// null, OnReceive passes replies through unchanged.
        /// </summary>
        private readonly X509Certificate2 _clientCertificate;

        /// <summary>
        /// Certificate handed to EncryptionUtils.EncryptXml to encrypt outgoing messages for the
        /// service.
        /// </summary>
        private readonly X509Certificate2 _serviceCertificate;
        
        private readonly ProtectionLevel _protectionLevel;
        
        /// <summary>
        /// Init a new instance of the <see cref="ElmInOutEncryptionInterceptor"/>.
        /// </summary>
        /// <param name="protectionLevel"></param>
        /// <param name="clientCertificate"></param>
        /// <param name="serviceCertificate"></param>
        public ElmInOutEncryptionInterceptor(ProtectionLevel protectionLevel, X509Certificate2 clientCertificate, X509Certificate2 serviceCertificate)
        {
            _protectionLevel = protectionLevel;
            _clientCertificate = clientCertificate;
            _serviceCertificate = serviceCertificate;
        }

        public override ChannelMessageInterceptor Clone()
        {
            // Builds a fresh interceptor that holds the same protection level and the same
            // certificate references.
            return new ElmInOutEncryptionInterceptor(_protectionLevel, _clientCertificate, _serviceCertificate);
        }

        /// <summary>
        /// Encrypts the message outgoing from the client to the wcf service
        /// </summary>
        /// <param name="message"></param>
        [DebuggerNonUserCode()]
        public override void OnSend(ref Message message)
        {
            // Encrypt the message with an xml element
            XmlDocument xmlDocument = SecurityUtils.MessageToXmlDocument(message);
            
            const string securityName = "Security";
            const string soapSecuXsd = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
            
            // At Sign or None the document is only round-tripped; only EncryptAndSign encrypts.
            if (_protectionLevel == ProtectionLevel.EncryptAndSign)
            {
                // Takes the first WS-Security element found anywhere under the envelope, which
                // EncryptXml then receives alongside the document.
                var security = (XmlElement)xmlDocument.DocumentElement.GetElementsByTagName(securityName, soapSecuXsd)[0];
                EncryptionUtils.EncryptXml(xmlDocument, _serviceCertificate, security);
            }
            
            // The rebuilt message keeps the original message version.
            message = SecurityUtils.XmlDocumentToMessage(xmlDocument, message.Version);
        }
        
        /// <summary>
        /// Decrypts the message incoming from the wcf service to the client 
        /// </summary>
        /// <param name="message"></param>
        [DebuggerNonUserCode()]
        public override void OnReceive(ref Message message)
        {
            // Without a client certificate or with no protection there is nothing to decrypt, so
            // the reply is left as received.
            if (_clientCertificate == null || _protectionLevel.Equals(ProtectionLevel.None))
            {
                return;
            }
            
            var xmlDocument = SecurityUtils.MessageToXmlDocument(message);
            XmlNamespaceManager namespaceManager = ElmUtils.GetXmlNamespaceManager(xmlDocument);
            // Only replies whose Security header holds an EncryptedKey with KeyInfo get their key
            // reference rewritten; other replies go straight to decryption.
            XmlNode keyInfoNode = xmlDocument.SelectSingleNode("/soapenv:Envelope/soapenv:Header/wsse:Security/e:EncryptedKey/ds:KeyInfo", namespaceManager);
            if (keyInfoNode != null)
            {
                XmlNode reference = keyInfoNode.SelectSingleNode("wsse:SecurityTokenReference", namespaceManager);
                XmlNode oldReference = reference.SelectSingleNode("wsse:KeyIdentifier", namespaceManager);
                XmlElement x509Data = xmlDocument.CreateElement("ds", "X509Data", "http://www.w3.org/2000/09/xmldsig#");
                XmlElement x509IssuerSerial = xmlDocument.CreateElement("ds", "X509IssuerSerial", "http://www.w3.org/2000/09/xmldsig#");
                XmlElement x509IssuerName = xmlDocument.CreateElement("ds", "X509IssuerName", "http://www.w3.org/2000/09/xmldsig#");
                x509IssuerName.InnerText = _clientCertificate.Issuer;
                XmlElement x509SerialNumber = xmlDocument.CreateElement("ds", "X509SerialNumber", "http://www.w3.org/2000/09/xmldsig#");
                // The certificate serial is hex and is written as decimal; for example "0A1B"
                // becomes 2587.
                long v1 = long.Parse(_clientCertificate.SerialNumber, System.Globalization.NumberStyles.HexNumber);
                x509SerialNumber.InnerText = v1.ToString();
                x509Data.AppendChild(x509IssuerSerial);
                x509IssuerSerial.AppendChild(x509IssuerName);
                x509IssuerSerial.AppendChild(x509SerialNumber);
                // The KeyIdentifier element is swapped for X509Data holding X509IssuerSerial,
                // which names the client certificate by issuer and decimal serial.
                reference.ReplaceChild(x509Data, oldReference);
            }
            
            bool isDecrypted = EncryptionUtils.Decrypt(xmlDocument, _protectionLevel, _clientCertificate, namespaceManager);
            
            // The decryption result is passed on so that TestSOAPfault can judge the reply
            // together with the protection level.
            EncryptionUtils.TestSOAPfault(xmlDocument, _protectionLevel, isDecrypted, namespaceManager);

            message = SecurityUtils.XmlDocumentToMessage(xmlDocument, message.Version);
        }
    }
}
