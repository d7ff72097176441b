/*
 * Interceptor directly above the transport of the offline/EIV path: signs the request with the
 * client certificate when it carries no signature yet, keeps a copy of it (the EIV file and, with
 * logging, the request file), encrypts the Body for the service unless only signing is asked for,
 * and stops before sending when offline. Replies are saved to the response file when logging.
 */
using System.Diagnostics;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.Channels;
using System.Xml;
using Brirelio.Elm.Transmitter.MessageInterceptor;
using Brirelio.Elm.Transmitter.SecurityExtended;

namespace Brirelio.Elm.Transmitter
{
    internal class ElmSigSaveEncInterceptor : ChannelMessageInterceptor
    {
        /// <summary>
        /// WS-Security 1.0 extension namespace of the Security header, and the SOAP 1.1 envelope
        /// namespace in which the Header element is looked for and created.
        /// </summary>
        private const string NS_WSSE = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        private const string NS_SOAP = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>
        /// Sign or EncryptAndSign turns on signing; only EncryptAndSign also turns on encryption,
        /// and None leaves the message unsigned.
        /// </summary>
        private readonly ProtectionLevel _protectionLevel;
        private readonly bool _online;
        private readonly bool _logMessages;
        private readonly string _requestFilename;
        private readonly string _responseFilename;
        private readonly string _eivFile;
        private readonly X509Certificate2 _clientCertificate;
        private readonly X509Certificate2 _serviceCertificate;
        private readonly bool _onlySign;

        public ElmSigSaveEncInterceptor(ProtectionLevel protectionLevel, bool online, bool logMessages,
            string requestFilename, string responseFilename, string eivFile,
            X509Certificate2 clientCertificate, X509Certificate2 serviceCertificate, bool onlySign)
        {
            _protectionLevel = protectionLevel;
            _online = online;
            _logMessages = logMessages;
            _requestFilename = requestFilename;
            _responseFilename = responseFilename;
            _eivFile = eivFile;
            _clientCertificate = clientCertificate;
            _serviceCertificate = serviceCertificate;
            _onlySign = onlySign;
        }

        /// <summary>
        /// Copies every setting into a new instance; both certificates are shared by reference, not
        /// copied.
        /// </summary>
        public override ChannelMessageInterceptor Clone()
        {
            return new ElmSigSaveEncInterceptor(_protectionLevel, _online, _logMessages, _requestFilename,
                _responseFilename, _eivFile, _clientCertificate, _serviceCertificate, _onlySign);
        }

        [DebuggerNonUserCode()]
        public override void OnSend(ref Message message)
        {
            // All edits happen on this XML copy; the message passed by ref is replaced from it
            // once signing, saving and encryption are done.
            var doc = SecurityUtils.MessageToXmlDocument(message);

            if (_protectionLevel != ProtectionLevel.None && _clientCertificate != null)
            {
                var security = GetOrAddSecurity(doc);
                // A Signature element in the XML-DSig namespace already inside the Security header
                // means the message was signed before, so it is not signed twice.
                if (security.GetElementsByTagName("Signature", SignedXmlNs).Count == 0)
                    SignUtils.SignXml(doc, _clientCertificate, security);
            }

            // Both files are written after signing and before encryption, so they hold the signed
            // but still readable XML.
            if (!string.IsNullOrEmpty(_eivFile))
                doc.Save(_eivFile);
            if (_logMessages && !string.IsNullOrEmpty(_requestFilename))
                doc.Save(_requestFilename);

            // An EncryptedData element in the XML Encryption namespace means the content is
            // already encrypted, so it is left as is; onlySign skips encryption even at
            // EncryptAndSign.
            if (!_onlySign && _protectionLevel == ProtectionLevel.EncryptAndSign && _serviceCertificate != null
                && doc.GetElementsByTagName("EncryptedData", "http://www.w3.org/2001/04/xmlenc#").Count == 0)
            {
                // When signing ran above, this finds the Security header made then rather than
                // adding a second one.
                EncryptionUtils.EncryptXml(doc, _serviceCertificate, GetOrAddSecurity(doc));
            }

            message = SecurityUtils.XmlDocumentToMessage(doc, message.Version);

            // Offline, the exception comes only after the files are written and the message is
            // rebuilt, so the EIV file exists although nothing is sent; callers must expect
            // OfflineException.
            if (!_online)
                throw new OfflineException("Offline mode. Abort sending.");
        }

        [DebuggerNonUserCode()]
        public override void OnReceive(ref Message message)
        {
            // SaveMessage gets the message by ref and may replace it, so the channel goes on with
            // whatever it hands back.
            if (_logMessages && !string.IsNullOrEmpty(_responseFilename))
                SecurityUtils.SaveMessage(ref message, _responseFilename);
        }

        private const string SignedXmlNs = "http://www.w3.org/2000/09/xmldsig#";

        /// <summary>
        /// Returns the first wsse:Security element anywhere in the envelope; failing that, adds one
        /// with the wsse prefix to the SOAP Header, creating the Header as the envelope's first
        /// child when it is missing.
        /// </summary>
        private static XmlElement GetOrAddSecurity(XmlDocument doc)
        {
            var found = doc.DocumentElement.GetElementsByTagName("Security", NS_WSSE);
            if (found.Count > 0)
                return (XmlElement)found[0];

            // The XmlNodeList indexer returns null when nothing matches, which the null check
            // below relies on.
            var header = (XmlElement)doc.DocumentElement.GetElementsByTagName("Header", NS_SOAP)[0];
            if (header == null)
            {
                // The new Header takes the envelope's own prefix so it uses the envelope's
                // namespace declaration.
                header = doc.CreateElement(doc.DocumentElement.Prefix, "Header", NS_SOAP);
                doc.DocumentElement.PrependChild(header);
            }
            var security = doc.CreateElement("wsse", "Security", NS_WSSE);
            header.AppendChild(security);
            return security;
        }
    }
}
