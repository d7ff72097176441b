/*
 * WS-Security signature of an outgoing SOAP envelope: fills the given wsse:Security element with a
 * timestamp, the signer's certificate as BinarySecurityToken and a ds:Signature (exclusive c14n,
 * rsa-sha1) over the timestamp and the Body, whose KeyInfo points at the token. This is the form
 * SignatureChecker reads on the other side.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace Brirelio.Elm.Transmitter.SecurityExtended
{
    internal static class SignUtils
    {
        private const string NS_WSSE = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        private const string NS_WSU = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        private const string NS_SOAP = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string X509V3 = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3";

        public static void SignXml(XmlDocument doc, X509Certificate2 certificate, XmlElement security)
        {
            // Timestamp: created now, expires in 15 minutes.
            var timestamp = doc.CreateElement("wsu", "Timestamp", NS_WSU);
            var timestampId = "TS-" + Guid.NewGuid();
            SetWsuId(doc, timestamp, timestampId);
            var created = doc.CreateElement("wsu", "Created", NS_WSU);
            created.InnerText = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ");
            var expires = doc.CreateElement("wsu", "Expires", NS_WSU);
            expires.InnerText = DateTime.UtcNow.AddMinutes(15).ToString("yyyy-MM-ddTHH:mm:ss.fffZ");
            timestamp.AppendChild(created);
            timestamp.AppendChild(expires);
            security.AppendChild(timestamp);

            var tokenId = "X509-" + Guid.NewGuid();
            var token = doc.CreateElement("wsse", "BinarySecurityToken", NS_WSSE);
            token.SetAttribute("EncodingType", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary");
            token.SetAttribute("ValueType", X509V3);
            SetWsuId(doc, token, tokenId);
            token.InnerText = Convert.ToBase64String(certificate.Export(X509ContentType.Cert));
            security.InsertBefore(token, security.FirstChild);

            var body = (XmlElement)doc.DocumentElement.GetElementsByTagName("Body", NS_SOAP)[0];
            var bodyId = body.GetAttribute("Id", NS_WSU);
            if (string.IsNullOrEmpty(bodyId))
            {
                bodyId = "id-" + Guid.NewGuid();
                SetWsuId(doc, body, bodyId);
            }

            var signedXml = new CustomIdSignedXml(doc) { SigningKey = certificate.PrivateKey };
            signedXml.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;
            signedXml.SignedInfo.SignatureMethod = "http://www.w3.org/2000/09/xmldsig#rsa-sha1";
            foreach (var id in new[] { timestampId, bodyId })
            {
                var reference = new Reference("#" + id) { DigestMethod = SignedXml.XmlDsigSHA1Url };
                reference.AddTransform(new XmlDsigExcC14NTransform());
                signedXml.AddReference(reference);
            }

            var tokenReference = doc.CreateElement("wsse", "SecurityTokenReference", NS_WSSE);
            var referenceElement = doc.CreateElement("wsse", "Reference", NS_WSSE);
            referenceElement.SetAttribute("URI", "#" + tokenId);
            referenceElement.SetAttribute("ValueType", X509V3);
            tokenReference.AppendChild(referenceElement);
            signedXml.KeyInfo = new KeyInfo();
            signedXml.KeyInfo.AddClause(new KeyInfoNode(tokenReference));

            signedXml.ComputeSignature();
            security.AppendChild(doc.ImportNode(signedXml.GetXml(), true));
        }

        // The prefix is set explicitly: it is part of the canonical form, so a prefix made up by
        // the writer later would break the digest.
        private static void SetWsuId(XmlDocument doc, XmlElement element, string id)
        {
            var attribute = doc.CreateAttribute("wsu", "Id", NS_WSU);
            attribute.Value = id;
            element.Attributes.Append(attribute);
        }
    }
}
