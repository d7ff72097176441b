/*
 * Verifies the service's signature on incoming replies against the service certificate, and does
 * nothing when the protection level is None. The message is converted into an XmlDocument for
 * SignatureChecker and then rebuilt, because the conversion reads the original.
 */
using System.ServiceModel.Channels;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Diagnostics;
using Brirelio.Elm.Transmitter;
using Brirelio.Elm.Transmitter.MessageInterceptor;
using Brirelio.Elm.Transmitter.SecurityExtended;

namespace Brirelio.Elm.Transmitter
{
    internal class ElmInSignatureInterceptor : ChannelMessageInterceptor
    {
        private readonly X509Certificate2 _serviceCertificate;
     
        private readonly ProtectionLevel _protectionLevel;

        public ElmInSignatureInterceptor(ProtectionLevel protectionLevel, X509Certificate2 serviceCertificate)
        {
            _protectionLevel = protectionLevel;
            _serviceCertificate = serviceCertificate;
        }

        public override ChannelMessageInterceptor Clone()
        {
            return new ElmInSignatureInterceptor(_protectionLevel, _serviceCertificate);
        }
        
        /// <summary>
        /// Check the signature on incoming messages from the wcf service
        /// </summary>
        /// <param name="message"></param>
        [DebuggerNonUserCode()]
        public override void OnReceive(ref Message message)
        {
            // At None no signature is expected, so the reply passes unchanged.
            if (_protectionLevel.Equals(ProtectionLevel.None))
            {
                return;
            }

            var xmlDocument = SecurityUtils.MessageToXmlDocument(message);
           
            SignatureChecker.CheckSignature(xmlDocument, _serviceCertificate);
           
            // The message is rebuilt from the same document the check examined, keeping the
            // original message version.
            message = SecurityUtils.XmlDocumentToMessage(xmlDocument, message.Version);
        }
    }
}
