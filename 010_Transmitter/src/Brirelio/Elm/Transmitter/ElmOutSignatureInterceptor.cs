/*
 * Signs outgoing messages with the client certificate and removes WS-Security headers from
 * incoming replies. Before signing, any existing Security header and the Action element in the
 * addressing-none namespace are removed. A fresh, empty Security element is then appended to the
 * SOAP header, and SignUtils.SignXml fills it. At ProtectionLevel.None the request leaves without
 * a Security header. Both directions round-trip the message through an XmlDocument and rebuild it
 * with the original version.
 */
using System.ServiceModel.Channels;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Diagnostics;
using Brirelio.Elm.Transmitter;
using Brirelio.Elm.Transmitter.MessageInterceptor;
using Brirelio.Elm.Transmitter.SecurityExtended;

namespace Brirelio.Elm.Transmitter
{
    /// <summary>
    /// Defines an signature interceptor for outgoing and incoming messages.
    /// </summary>
    internal class ElmOutSignatureInterceptor : ChannelMessageInterceptor
    {
        private readonly ProtectionLevel _protectionLevel;

        /// <summary>
        /// Certificate handed to SignUtils.SignXml; it is not used when the level is None.
        /// </summary>
        private readonly X509Certificate2 _clientCertificate;

        /// <summary>
        /// Init a new instance of the <see cref="ElmOutSignatureInterceptor"/>.
        /// </summary>
        /// <param name="protectionLevel"></param>
        /// <param name="clientCertificate"></param>
        public ElmOutSignatureInterceptor(ProtectionLevel protectionLevel, X509Certificate2 clientCertificate)
        {
            _protectionLevel = protectionLevel;
            _clientCertificate = clientCertificate;
        }

        public override ChannelMessageInterceptor Clone()
        {
            return new ElmOutSignatureInterceptor(_protectionLevel, _clientCertificate);
        }

        /// <summary>
        /// Signs the outgoing messages to the wcf service
        /// </summary>
        /// <param name="message"></param>
        [DebuggerNonUserCode()]
        public override void OnSend(ref Message message)
        {
            var xmlDocument = SecurityUtils.MessageToXmlDocument(message);
            
            // The removal runs at every protection level, so even at None any Security header
            // already present is dropped.
            SecurityUtils.RemoveChildNodeByName(xmlDocument, "Security", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
            SecurityUtils.RemoveChildNodeByName(xmlDocument, "Action", "http://schemas.microsoft.com/ws/2005/05/addressing/none");

            if (!_protectionLevel.Equals(ProtectionLevel.None))
            {
                const string securityName = "Security";
                const string soapSecuXsd = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";

                // The element is created empty with the wsse prefix; SignXml receives it as the
                // target element.
                var security = xmlDocument.CreateElement("wsse", securityName, soapSecuXsd);
                
                // Looks in the SOAP 1.1 envelope namespace and takes the first Header element.
                var header = (XmlElement)xmlDocument.DocumentElement.GetElementsByTagName("Header", "http://schemas.xmlsoap.org/soap/envelope/")[0];
                header.AppendChild(security);
                
                SignUtils.SignXml(xmlDocument, _clientCertificate, security);
            }
            
            message = SecurityUtils.XmlDocumentToMessage(xmlDocument, message.Version);
        }
        
        /// <summary>
        /// Remove the wcf service signature from the incoming wcf service response 
        /// </summary>
        /// <param name="message"></param>
        [DebuggerNonUserCode()]
        public override void OnReceive(ref Message message)
        {
            var xmlDocument = SecurityUtils.MessageToXmlDocument(message);

            // Any work that reads the reply's Security header, such as the EncryptedKey lookup in
            // ElmInOutEncryptionInterceptor.OnReceive, must happen before this removal.
            SecurityUtils.RemoveChildNodeByName(xmlDocument, "Security", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
            
            message = SecurityUtils.XmlDocumentToMessage(xmlDocument, message.Version);
        }
    }
}
