// Stand-in for the ELM distributor (see ElmDistributor.cs): the message security of its SOAP interface as the
// program's transmitter (022 BrirelioTransmitter) uses it - a request's body is encrypted for the distributor's
// certificate and signed with the sender's; an answer is signed with the distributor's certificate and its body
// encrypted for the sender's certificate (the one in the request's BinarySecurityToken).
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using Payroll.Brirelio.Common;

namespace ElmDistributor
{
    internal static class WsSecurity
    {
        internal const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        internal const string Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        internal const string Wsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        private const string XmlEnc = "http://www.w3.org/2001/04/xmlenc#";
        private const string X509Token = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3";

        /// <summary>Decrypts the request's body with the distributor's private key (when it is encrypted).</summary>
        internal static void Decrypt(XmlDocument message, X509Certificate2 service)
        {
            var ns = Namespaces(message);
            var encryptedKeyNode = (XmlElement)message.SelectSingleNode("/soap:Envelope/soap:Header/wsse:Security/e:EncryptedKey", ns);
            if (encryptedKeyNode == null)
                return;
            var encryptedKey = new EncryptedKey();
            encryptedKey.LoadXml(encryptedKeyNode);
            var oaep = encryptedKey.EncryptionMethod?.KeyAlgorithm == XmlEnc + "rsa-oaep-mgf1p";
            var key = EncryptedXml.DecryptKey(encryptedKey.CipherData.CipherValue, (RSA)service.PrivateKey, oaep);
            foreach (DataReference reference in encryptedKey.ReferenceList)
            {
                var dataNode = (XmlElement)message.SelectSingleNode($"//e:EncryptedData[@Id='{reference.Uri.TrimStart('#')}']", ns)
                               ?? throw new CryptographicException("encrypted data " + reference.Uri + " not found");
                var data = new EncryptedData();
                data.LoadXml(dataNode);
                using (var aes = new AesManaged { Key = key, Mode = CipherMode.CBC })
                    new EncryptedXml(message).ReplaceData(dataNode, new EncryptedXml(message).DecryptData(data, aes));
            }

            encryptedKeyNode.ParentNode.RemoveChild(encryptedKeyNode);
        }

        /// <summary>Checks the request's signature and timestamp; returns the sender's certificate.</summary>
        internal static X509Certificate2 Verify(XmlDocument message)
        {
            var signature = (XmlElement)message.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]
                            ?? throw new CryptographicException("the request is not signed");
            var token = (XmlElement)message.GetElementsByTagName("BinarySecurityToken", Wsse)[0]
                        ?? throw new CryptographicException("the request carries no certificate");
            var certificate = new X509Certificate2(Convert.FromBase64String(token.InnerText));
            var signedXml = new IdSignedXml(message);
            signedXml.LoadXml(signature);
            // CheckSignature with verifySignatureOnly set checks the signature only against the
            // certificate carried in the request, not that certificate's validity or issuer. So
            // this stub accepts any sender, including the self-signed client.pfx that
            // TestCertificates makes, whereas the real distributor accepts only registered client
            // certificates.
            if (!signedXml.CheckSignature(certificate, true))
                throw new CryptographicException("the request's signature is wrong");
            var expires = message.SelectSingleNode("//wsu:Timestamp/wsu:Expires", Namespaces(message));
            if (expires != null && DateTime.Parse(expires.InnerText) < DateTime.Now)
                throw new CryptographicException("the request's timestamp has expired");
            return certificate;
        }

        /// <summary>Signs the answer (timestamp and body) with the distributor's certificate and encrypts its body for the sender.</summary>
        internal static void SignAndEncrypt(SoapMessage message, X509Certificate2 service, X509Certificate2 sender)
        {
            var security = message.CreateElement("wsse", "Security", Wsse);
            message.SoapHead.AppendChild(security);
            var timestamp = message.CreateElement("wsu", "Timestamp", Wsu);
            timestamp.Attributes.Append(message.CreateAttribute("wsu", "Id", Wsu)).Value = "TS-" + Guid.NewGuid();
            timestamp.AppendChild(message.CreateElement("wsu", "Created", Wsu)).InnerText = DateTime.Now.ToString(@"yyyy-MM-ddTHH\:mm\:ss.fffzzz");
            timestamp.AppendChild(message.CreateElement("wsu", "Expires", Wsu)).InnerText = DateTime.Now.AddMinutes(15).ToString(@"yyyy-MM-ddTHH\:mm\:ss.fffzzz");
            security.AppendChild(timestamp);
            message.SoapBody.SetAttribute("Id", "BD-" + Guid.NewGuid());

            var tokenId = "BST-" + Guid.NewGuid();
            var token = message.CreateElement("wsse", "BinarySecurityToken", Wsse);
            token.SetAttribute("ValueType", X509Token);
            token.SetAttribute("EncodingType", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary");
            token.Attributes.Append(message.CreateAttribute("wsu", "Id", Wsu)).Value = tokenId;
            token.InnerText = Convert.ToBase64String(service.Export(X509ContentType.Cert));
            security.PrependChild(token);

            var signedXml = new IdSignedXml(message) { SigningKey = service.PrivateKey };
            signedXml.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;
            signedXml.SignedInfo.SignatureMethod = "http://www.w3.org/2000/09/xmldsig#rsa-sha1";
            foreach (var id in new[] { timestamp.GetAttribute("Id", Wsu), message.SoapBody.GetAttribute("Id") })
            {
                var reference = new Reference("#" + id) { DigestMethod = SignedXml.XmlDsigSHA1Url };
                reference.AddTransform(new XmlDsigExcC14NTransform());
                signedXml.AddReference(reference);
            }

            var tokenReference = message.CreateElement("wsse", "SecurityTokenReference", Wsse);
            var tokenReferenceChild = (XmlElement)tokenReference.AppendChild(message.CreateElement("wsse", "Reference", Wsse));
            tokenReferenceChild.SetAttribute("URI", "#" + tokenId);
            tokenReferenceChild.SetAttribute("ValueType", X509Token);
            signedXml.KeyInfo.AddClause(new KeyInfoNode(tokenReference));
            signedXml.ComputeSignature();
            security.InsertAfter(message.ImportNode(signedXml.GetXml(), true), token);

            // The body's content, AES-256 with a key that only the sender's private key opens.
            var encryptedKeyId = "EK-" + Guid.NewGuid();
            using (var aes = new AesManaged { KeySize = 256, Mode = CipherMode.CBC })
            {
                var data = new EncryptedData
                {
                    Id = "ED-" + Guid.NewGuid(), Type = EncryptedXml.XmlEncElementContentUrl,
                    EncryptionMethod = new EncryptionMethod(EncryptedXml.XmlEncAES256Url),
                    CipherData = { CipherValue = new EncryptedXml(message).EncryptData(message.SoapBody, aes, true) }
                };
                var dataReference = message.CreateElement("wsse", "SecurityTokenReference", Wsse);
                ((XmlElement)dataReference.AppendChild(message.CreateElement("wsse", "Reference", Wsse))).SetAttribute("URI", "#" + encryptedKeyId);
                data.KeyInfo = new KeyInfo();
                data.KeyInfo.AddClause(new KeyInfoNode(dataReference));

                var key = new EncryptedKey
                {
                    Id = encryptedKeyId, EncryptionMethod = new EncryptionMethod(EncryptedXml.XmlEncRSAOAEPUrl),
                    CipherData = new CipherData(EncryptedXml.EncryptKey(aes.Key, (RSA)sender.PublicKey.Key, true)), KeyInfo = new KeyInfo()
                };
                var keyReference = message.CreateElement("wsse", "SecurityTokenReference", Wsse);
                var x509Data = keyReference.AppendChild(message.CreateElement("ds", "X509Data", SignedXml.XmlDsigNamespaceUrl));
                var issuerSerial = x509Data.AppendChild(message.CreateElement("ds", "X509IssuerSerial", SignedXml.XmlDsigNamespaceUrl));
                issuerSerial.AppendChild(message.CreateElement("ds", "X509IssuerName", SignedXml.XmlDsigNamespaceUrl)).InnerText = sender.IssuerName.Name;
                issuerSerial.AppendChild(message.CreateElement("ds", "X509SerialNumber", SignedXml.XmlDsigNamespaceUrl)).InnerText =
                    System.Numerics.BigInteger.Parse("0" + sender.SerialNumber, System.Globalization.NumberStyles.HexNumber).ToString();
                key.KeyInfo.AddClause(new KeyInfoNode(keyReference));
                key.ReferenceList.Add(new DataReference(data.Id));
                security.PrependChild(message.ImportNode(key.GetXml(), true));
                EncryptedXml.ReplaceElement(message.SoapBody, data, true);
            }
        }

        /// <summary>Finds the signed parts by their Id attribute whatever its namespace (wsu:Id of the timestamp, Id of the body).</summary>
        private class IdSignedXml : SignedXml
        {
            public IdSignedXml(XmlDocument document) : base(document) { }

            public override XmlElement GetIdElement(XmlDocument document, string id) =>
                base.GetIdElement(document, id) ?? (XmlElement)document.SelectSingleNode($"//*[@*[local-name()='Id' and .='{id}']]");
        }

        internal static XmlNamespaceManager Namespaces(XmlDocument message)
        {
            var ns = new XmlNamespaceManager(message.NameTable);
            ns.AddNamespace("soap", Soap);
            ns.AddNamespace("wsse", Wsse);
            ns.AddNamespace("wsu", Wsu);
            ns.AddNamespace("e", XmlEnc);
            ns.AddNamespace("ds", SignedXml.XmlDsigNamespaceUrl);
            return ns;
        }
    }
}
