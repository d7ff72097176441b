/*
 * WS-Security body encryption for outgoing, and decryption for incoming, SOAP 1.1 envelopes held
 * as XmlDocument. EncryptXml wraps a fresh AES-256 key for the partner's certificate, replaces the
 * Body content with EncryptedData and puts the EncryptedKey first in the given Security header.
 * Decrypt reverses this on incoming envelopes using the client certificate, then removes the key
 * and the reference list. TestSOAPfault raises unsigned salary declaration faults as typed faults
 * and rejects unencrypted messages when EncryptAndSign is required. The XPath methods need the
 * soapenv, wsse, e, ds and sdst prefixes registered in the namespace manager.
 */
using System;
using System.Linq;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.Xml;
using Brirelio.Elm.Transmitter.Proxy.Sd20130514.SalaryDeclarationContainer;

namespace Brirelio.Elm.Transmitter.SecurityExtended
{
    internal class EncryptionUtils
    {
        // OID value from X509Certificate2.Extensions[wsa:SubjectKeyIdentifier]
        private const string SKI_OID = "2.5.29.14";

        public static void EncryptXml(XmlDocument doc, X509Certificate2 cert, XmlElement securityHeaderXmlElement)
        {
            // IN http://sdsp.fad.admin.ch/ELM-SDSPSecurity_Spec_CH/SDSP_Security_Specification_v1.3_CH_V1.1.0_080910.pdf : Body must be encrypted with s:mustUnderstand=1
            XmlAttribute mustAttr = (XmlAttribute)doc.CreateAttribute("s", "mustUnderstand",
                                                                      "http://schemas.xmlsoap.org/soap/envelope/");
            mustAttr.Value = "1";
            securityHeaderXmlElement.Attributes.Append(mustAttr);
            // The same string becomes the EncryptedData Id and the DataReference target, which is
            // how the receiver pairs the key with the Body.
            var encDataId = "ED-" + Guid.NewGuid();
            var documentElement = doc.DocumentElement;
            XmlElement documentElement1 = (XmlElement)documentElement.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0];

            // Encrypt the actual Body context
            AesManaged key = new AesManaged();
            // A new random key is made for each message, and 256-bit CBC matches the aes256-cbc
            // URI written below.
            key.KeySize = 256;
            key.Mode = CipherMode.CBC;
            var encXml = new EncryptedXml(doc);
            // The argument true encrypts only the Body's children, leaving the Body element in
            // place; the result starts with the IV.
            var encBody = encXml.EncryptData(documentElement1, key, true);

            // Data of the Body element replaced by the encrypted form
            var reference = new EncryptedData();
            reference.Id = encDataId;
            // The Content type tells the receiver to put the decrypted nodes back inside the Body.
            reference.Type = "http://www.w3.org/2001/04/xmlenc#Content";
            reference.EncryptionMethod = new EncryptionMethod("http://www.w3.org/2001/04/xmlenc#aes256-cbc");
            reference.CipherData.CipherValue = encBody;

            // Encrypt key with the public key of the recipient
            EncryptedKey encKey = new EncryptedKey();

            // The key is wrapped with RSA-OAEP (true) under the recipient's public key. A key that
            // is not an RSACryptoServiceProvider makes the cast throw.
            byte[] encryptedSymKey = EncryptedXml.EncryptKey(key.Key, (RSACryptoServiceProvider)cert.PublicKey.Key, true);
            encKey.CipherData = new CipherData(encryptedSymKey);
            encKey.EncryptionMethod = new EncryptionMethod("http://www.w3.org/2001/04/xmlenc#rsa-oaep-mgf1p");

            encKey.KeyInfo = new KeyInfo();
            KeyInfoNode keyInfo = new KeyInfoNode(CreateSecurityTokenReference(doc, cert));
            encKey.KeyInfo.AddClause(keyInfo);

            // Add the DataReference element to point to the encrypted SOAP body
            DataReference dataReference = new DataReference(encDataId);
            encKey.ReferenceList.Add(dataReference);

            // Add the EncryptedKey element to the security header element

            XmlNode importNode = doc.ImportNode(encKey.GetXml(), true);
            // Prepended so the EncryptedKey comes before anything already in the Security header.
            securityHeaderXmlElement.PrependChild(importNode);

            // Replace plaintext body element with EncryptedData element
            EncryptedXml.ReplaceElement(documentElement1, reference, true);

        }

        /// <summary>
        /// Builds a wsse:SecurityTokenReference with one wsse:KeyIdentifier whose text is the
        /// Base64 subject key identifier of cert.
        /// </summary>
        private static XmlElement CreateSecurityTokenReference(XmlDocument doc, X509Certificate2 cert)
        {
            // The <wsse:SecurityTokenReference> element
            XmlElement securityTokenReference = doc.CreateElement("wsse", "SecurityTokenReference", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");

            // The <wsse:KeyIdentifier> element
            XmlElement keyIdentifier = doc.CreateElement("wsse", "KeyIdentifier", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
            securityTokenReference.AppendChild(keyIdentifier);

            // The ValueType attribute
            XmlAttribute valueType = doc.CreateAttribute("ValueType");
            valueType.Value = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509SubjectKeyIdentifier";
            keyIdentifier.Attributes.Append(valueType);

            // The EncodingType attribute
            XmlAttribute encodingType = doc.CreateAttribute("EncodingType");
            encodingType.Value = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary";
            keyIdentifier.Attributes.Append(encodingType);

            // Get the value of the SubjectKeyIdentifier extension
            X509SubjectKeyIdentifierExtension ext = (X509SubjectKeyIdentifierExtension)cert.Extensions[SKI_OID];

            // If not present, fallback on PublicKey
            if (ext == null)
            {
                // A certificate without the extension gets an identifier computed from its public
                // key, so every certificate yields one.
                ext = new X509SubjectKeyIdentifierExtension(cert.PublicKey, false);
            }

            // RawData is a DER OCTET STRING, and skipping two bytes drops its tag and one-byte
            // length. For example, a 20-byte identifier arrives as 22 bytes and yields 28 Base64
            // characters. This assumes identifiers shorter than 128 bytes.
            byte[] ski = ext.RawData.Skip(2).ToArray();                 // Ugly hack to remove the DER encoding

            XmlText skiText = doc.CreateTextNode(Convert.ToBase64String(ski));
            keyIdentifier.AppendChild(skiText);
            return securityTokenReference;
        }

        /// <summary>
        /// Returns false and leaves the document untouched when Security holds no EncryptedKey.
        /// Otherwise it decrypts the Body if the Body holds EncryptedData, strips the key material
        /// and returns true.
        /// </summary>
        public static bool Decrypt(XmlDocument doc, ProtectionLevel protectionLevel, X509Certificate2 clientCertificate, XmlNamespaceManager nsmanager)
        {
            XmlNode asymKey = doc.SelectSingleNode("/soapenv:Envelope/soapenv:Header/wsse:Security/e:EncryptedKey", nsmanager);
            if (asymKey != null)
            {
                // The first ds:X509Data below the key is taken; a key without one throws on the
                // next line.
                var keyInfo = asymKey.SelectSingleNode(".//ds:X509Data", nsmanager);
                var keyInfo2 = keyInfo.ParentNode.ParentNode;
                // The grandparent, normally the KeyInfo around a SecurityTokenReference, is
                // emptied and given the X509Data directly. LoadXml then parses it as a
                // KeyInfoX509Data clause, which DecryptEncryptedKeyFromKnownCertificates
                // recognises.
                keyInfo2.RemoveAll();
                keyInfo2.AppendChild(keyInfo);
                XmlNode encData = doc.SelectSingleNode("/soapenv:Envelope/soapenv:Body/e:EncryptedData", nsmanager);
                if (encData != null)
                {
                    EncryptedKey encryptedKey = new EncryptedKey();
                    encryptedKey.LoadXml((XmlElement)asymKey);
                    EncryptedXmlExt encXml = new EncryptedXmlExt(doc);
                    // The inherited lookup runs first; the client certificate's private key is
                    // used only when that lookup yields no key.
                    var aesKey = encXml.DecryptEncryptedKey(encryptedKey);
                    if (aesKey == null)
                    {
                        X509Certificate2Collection certs = new X509Certificate2Collection(clientCertificate);
                        aesKey = encXml.DecryptEncryptedKeyFromKnownCertificates(encryptedKey, certs);
                        if (aesKey == null)
                        {
                            throw new MessageSecurityException("Certificate key for decryption not found!");
                        }
                    }
                    // get AES encryption method
                    EncryptedData encData2 = new EncryptedData();
                    encData2.LoadXml((XmlElement)encData);
                    var encData2KeyAlgorithm = encData2.EncryptionMethod.KeyAlgorithm;
                    SymmetricAlgorithm symm = null;
                    // The algorithm is chosen by substring of the URI: xmlenc#aes256-cbc gives AES
                    // and xmlenc#tripledes-cbc gives TripleDES. The key size then follows from the
                    // unwrapped key, for example 32 bytes for AES-256.
                    if (encData2KeyAlgorithm.Contains("aes"))
                    {
                        symm = SymmetricAlgorithm.Create("AES");
                    }
                    else if (encData2KeyAlgorithm.Contains("tripledes"))
                    {
                        symm = SymmetricAlgorithm.Create("TripleDES");
                    }
                    else
                    {
                        throw new Exception("Illegal encryption algorithm");
                    }

                    symm.Key = aesKey;
                    var encBody = encXml.DecryptData(encData2, symm);
                    // ReplaceData swaps the EncryptedData element for the decrypted nodes,
                    // restoring the Body content.
                    encXml.ReplaceData((XmlElement)encData, encBody);
                }
                // cleanup DOM structure
                XmlNode security = doc.SelectSingleNode(
                    "/soapenv:Envelope/soapenv:Header/wsse:Security", nsmanager);
                security.RemoveChild(asymKey);
                XmlNode refList = doc.SelectSingleNode(
                    "/soapenv:Envelope/soapenv:Header/wsse:Security/e:ReferenceList", nsmanager);
                if (refList != null)
                {
                    security.RemoveChild(refList);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// The fault is searched for in plain Body content, so it can only be found once the Body
        /// is decrypted.
        /// </summary>
        public static void TestSOAPfault(XmlDocument doc, ProtectionLevel protectionLevel, bool hasEncryption, XmlNamespaceManager nsmanager)
        {
            XmlNode signature = doc.SelectSingleNode(
                "/soapenv:Envelope/soapenv:Header/wsse:Security/ds:Signature", nsmanager);
            // detail has no prefix, so the path matches it only in no namespace.
            XmlNode sdf = doc.SelectSingleNode(
                "/soapenv:Envelope/soapenv:Body/soapenv:Fault/detail/sdst:SalaryDeclarationFault", nsmanager);
            if (sdf != null)
            {
                // Only an unsigned fault is thrown here. A signed fault falls through and, since
                // sdf is not null, also passes the check below.
                if(signature == null)
                {
                    throw new FaultException<SalaryDeclarationFaultType>(ElmUtils.GetSalaryDeclarationFault(sdf.OuterXml));
                }
            }
            if (!hasEncryption && sdf == null && protectionLevel == ProtectionLevel.EncryptAndSign)
            {
                throw new MessageSecurityException("Der erforderliche Nachrichtenteil \"Body\", \"http://schemas.xmlsoap.org/soap/envelope/\" war nicht verschlüsselt.");
            }
        }
    }
}
