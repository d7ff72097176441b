/*
 * Wraps an XML payload in a SOAP envelope, secures it with WS-Security (timestamp, X.509
 * signatures and XML encryption), posts it over HTTPS, then decrypts and verifies the response.
 * Invoke drives the sequence. It gives the body an Id, adds the Security header, timestamp and
 * signatures, then encrypts the body with a fresh AES key wrapped for ServerCertificate, handing
 * each stage to Archiver under one message id. The response is decrypted with ClientCertificate or
 * UidCertificate, its signature is checked against ServerCertificate and its timestamp window is
 * validated. Subclasses supply the endpoint URL and the Utils helper that provides namespace
 * managers and fault tests, while Sign and EncryptAndSign run the outbound steps without sending.
 */
using NLog;
using Org.BouncyCastle.Asn1.X500;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Payroll.Brirelio.API;
using Payroll.Brirelio.Common;
using Payroll.Brirelio.Properties;
using System;
using System.Linq;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using EncryptedData = System.Security.Cryptography.Xml.EncryptedData;
using EncryptedKey = System.Security.Cryptography.Xml.EncryptedKey;
using KeyInfo = System.Security.Cryptography.Xml.KeyInfo;
using Reference = System.Security.Cryptography.Xml.Reference;

namespace Payroll.Brirelio.Common
{
    /// <summary>
    /// Invoke and the security steps use ClientCertificate, ServerCertificate, Environment and
    /// Archiver directly, so a subclass must set them first; UidCertificate is needed only when the
    /// SUA signature or its decryption is requested.
    /// </summary>
    public abstract class BrirelioTransmitter
    {
        /// <summary>
        /// Must carry a private key: it signs outgoing messages and, without SUA, is the
        /// certificate offered for unwrapping the response key.
        /// </summary>
        public X509Certificate2 ClientCertificate { get; protected set; }
        /// <summary>
        /// Second signing identity used by DoOutSua, and the decryption certificate when Invoke
        /// runs with doSua.
        /// </summary>
        public X509Certificate2 UidCertificate { get; set; }
        /// <summary>
        /// Its public key wraps the outgoing AES key, and its thumbprint is the one a response
        /// signer must match.
        /// </summary>
        public X509Certificate2 ServerCertificate { get; protected set; }
        /// <summary>
        /// Passed unchanged to every Archiver call, so stored records can be told apart per
        /// environment.
        /// </summary>
        protected int Environment { get; set; }
        protected IElmDataArchiver Archiver { get; set; }
        /// <summary>
        /// Called once per Invoke, both for the POST target and for the client's base address.
        /// </summary>
        protected abstract string GetUrl();
        /// <summary>
        /// Supplies the namespace manager that binds the soap, e, ds and wsse prefixes used by the
        /// XPath queries here, plus the SOAP and SD fault classifiers.
        /// </summary>
        protected abstract Utils GetUtils();



        #region Security

        /// <summary>
        /// Static, so all transmitter instances and subclasses share one logger.
        /// </summary>
        protected static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Returns the signed envelope as a string without sending or archiving; no SUA signature
        /// is added.
        /// </summary>
        public string Sign(XmlDocument xmlDocument)
        {
            return EncryptAndSign(xmlDocument, true, false);
        }
        /// <summary>
        /// Signs first and then encrypts the body, so the signature digests the plaintext body and
        /// a receiver must decrypt before verifying.
        /// </summary>
        public string EncryptAndSign(XmlDocument xmlDocument)
        {
            return EncryptAndSign(xmlDocument, true, true);
        }

        /// <summary>
        /// Flags choose the pipeline: doSign adds a timestamp and the client signature, doSua adds
        /// a second signature with UidCertificate but only together with doSign, and doEncrypt
        /// encrypts the body. The response goes through the reverse steps, and a response
        /// classified by IsFaultResponse is returned before any decryption or verification.
        /// </summary>
        protected async Task<SoapMessage> Invoke(XmlDocument xmlDocument, bool doSign, bool doEncrypt, bool doSua)
        {
            Logger.Debug(@"Start ELM  request..");
            SoapMessage soapRequestMessage = new SoapMessage();

            XmlElement soapBodyElement = soapRequestMessage.SoapBody;

            XmlAttribute soapBodyAttribute = soapRequestMessage.CreateAttribute("Id");
            // The Body Id is the target of the signature's second reference; SignSoapMessage finds
            // it by scanning Body attributes for the local name Id.
            soapBodyAttribute.Value = "BD-" + Guid.NewGuid().ToString();
            soapBodyElement.Attributes.Append(soapBodyAttribute);

            // An input without a root element yields an empty Body that is still signed and
            // encrypted as requested.
            if (xmlDocument.DocumentElement != null)
            {
                XmlNode importedDocumentElementNode = soapRequestMessage.ImportNode(xmlDocument.DocumentElement, true);
                soapBodyElement.AppendChild(importedDocumentElementNode);
            }

            string ressignedElmData;
            string ressignedAndencryptedElmData="";
            // One id ties the four archive records of this exchange together.
            string archiveMsgId = "MSG" + Guid.NewGuid();
            // Bitwise | on bools evaluates both operands but gives the same result as ||.
            if (doSign | doEncrypt)
            {
                Logger.Debug(@"Request needs to be signed or encrypted");
                // The header must exist first, because timestamp, signature and encryption all
                // look up the first Security element.
                DoSecurityHeader(soapRequestMessage);
                if (doSign)
                {
                    // The timestamp must precede the signature, because SignSoapMessage reads the
                    // first Timestamp element and signs it by its Id.
                    DoOutTimestamp(soapRequestMessage);
                    DoOutSignature(soapRequestMessage);
                    if (doSua)
                    {
                        // The second token is inserted at the front of Security and its signature
                        // after it, giving BST2, Sig2, BST1, Sig1, Timestamp; both signatures
                        // reference the same Timestamp and Body.
                        DoOutSua(soapRequestMessage);
                    }
                }

                // Snapshot taken before encryption; when doEncrypt is false the encrypted archive
                // record stays an empty string.
                ressignedElmData = (string)soapRequestMessage.OuterXml.Clone();

                if (doEncrypt)
                {
                    DoOutEncryption(soapRequestMessage);
                    ressignedAndencryptedElmData = (string)soapRequestMessage.OuterXml.Clone();
                }
            }
            else
            {
                Logger.Debug(@"No needs to be signed or encrypted");
                ressignedElmData = (string)soapRequestMessage.OuterXml.Clone();
                ressignedAndencryptedElmData = (string)soapRequestMessage.OuterXml.Clone();
            }

            // Archived before sending, so both outgoing records exist even when the request fails.
            Archiver.SetOutSigned(archiveMsgId, Environment, ressignedElmData);
            Archiver.SetOutEncrypted(archiveMsgId, Environment, ressignedAndencryptedElmData);

            string url = GetUrl();
            Logger.Debug(@"Creating http post request:" + url);
            HttpRequestMessage requestMessage = new HttpRequestMessage(HttpMethod.Post, url)
            {
                Content = new StringContent(soapRequestMessage.OuterXml, Encoding.UTF8, "text/xml")
            };
            requestMessage.Headers.CacheControl = new CacheControlHeaderValue()
            {
                NoCache = true
            };
            requestMessage.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("text/xml"));

            // Captured by the validation callback, so a TLS rejection is reported with its
            // SslPolicyErrors text rather than the generic exception message.
            var serverCertificateError = string.Empty;

            var httpHandler = new HttpClientHandler
                {
                    ServerCertificateCustomValidationCallback = (msg, x509Certificate2, chain, errors) =>
                    {
                        // Accepts exactly when the platform reports no policy errors; otherwise it
                        // records the flags, for example RemoteCertificateNameMismatch, and aborts
                        // the handshake.
                        if (errors == SslPolicyErrors.None)
                            return true;
                        serverCertificateError = errors.ToString();
                        return false;
                    }
                };

            SoapMessage soapResponseMessage = null;
            // Client and handler are disposed after each call; the request already carries the
            // absolute URL, so BaseAddress repeats it.
            using (var httpClient = new HttpClient(httpHandler) { BaseAddress = new Uri(url) })
            {
                try
                {
                    Logger.Debug(@"Sending request async");
                    // The body is parsed whatever the HTTP status, so SOAP faults sent with an
                    // error status still reach the fault checks below.
                    var readAsStringAsync = await (await httpClient.SendAsync(requestMessage)).Content.ReadAsStringAsync();
                    Logger.Debug(@"Response received");
                    soapResponseMessage = SoapMessage.CreateFromString(readAsStringAsync);
                }
                catch (Exception exception)
                {
                    // Any failure while sending, reading or parsing becomes a
                    // MessageSecurityException, and a recorded TLS error text takes precedence
                    // over the exception message.
                    if (!string.IsNullOrEmpty(serverCertificateError))
                    {
                        throw new MessageSecurityException(serverCertificateError);
                    }

                    throw new MessageSecurityException(exception.Message);
                }
            }

            // The raw response is stored before decryption, under the same message id as the
            // request.
            Archiver.SetInEncrypted(archiveMsgId, Environment, (string)soapResponseMessage.OuterXml.Clone());

            // A response that IsFaultResponse classifies is returned as is, skipping decryption,
            // verification and the SetInSigned record.
            if (IsFaultResponse(soapResponseMessage))
            {
                Logger.Debug(@"Response is fault");
                return soapResponseMessage;
            }

            string siginData;
            
            if (doSign | doEncrypt)
            {
                if (doEncrypt)
                {
                    // The loop runs at least once and repeats while EncryptedData is still a
                    // direct child of Body, peeling one layer per pass; a body that was never
                    // encrypted makes DoInDecrypt throw.
                    do
                    {
                        Logger.Debug(@"Decrypt response");
                        // With doSua the response key is expected to be wrapped for
                        // UidCertificate, otherwise for ClientCertificate.
                        DoInDecrypt(soapResponseMessage, doSua ? UidCertificate : ClientCertificate);
                    } while (IsEncrypted(soapResponseMessage));
                }

                // Snapshot of the decrypted but not yet verified response, used for the signed
                // archive record.
                siginData = (string)soapResponseMessage.OuterXml.Clone();

                if (doSign)
                {
                    // Verification runs on the decrypted document because the signature digests
                    // plaintext content.
                    DoInSignature(soapResponseMessage);
                    DoInTimestamp(soapResponseMessage);
                }
            }
            else
            {
                siginData = (string)soapResponseMessage.OuterXml.Clone();
            }

            Archiver.SetInSigned(archiveMsgId, Environment, siginData);

            // A soap:Fault that IsFaultResponse let through is raised here as FaultException when
            // TestSoapFault's classification calls for it.
            TestSoapFault(soapResponseMessage, GetUtils().GetXmlNamespaceManager(soapResponseMessage));

            return soapResponseMessage;
        }


        /// <summary>
        /// Builds the envelope the same way as Invoke but only returns its string, with no
        /// archiving, sending or SUA signature; with both flags false the bare envelope comes back
        /// without a Security header.
        /// </summary>
        private string EncryptAndSign(XmlDocument xmlDocument, bool doSign, bool doEncrypt)
        {
            SoapMessage soapRequestMessage = new SoapMessage();

            XmlElement soapBodyElement = soapRequestMessage.SoapBody;

            XmlAttribute soapBodyAttribute = soapRequestMessage.CreateAttribute("Id");
            soapBodyAttribute.Value = "BD-" + Guid.NewGuid().ToString();
            soapBodyElement.Attributes.Append(soapBodyAttribute);

            if (xmlDocument.DocumentElement != null)
            {
                XmlNode importedDocumentElementNode = soapRequestMessage.ImportNode(xmlDocument.DocumentElement, true);
                soapBodyElement.AppendChild(importedDocumentElementNode);
            }

            if (!doSign && !doEncrypt)
                return (string)soapRequestMessage.OuterXml.Clone();

            Logger.Debug(@"Request needs to be signed or encrypted");
            DoSecurityHeader(soapRequestMessage);
            if (doSign)
            {
                DoOutTimestamp(soapRequestMessage);
                DoOutSignature(soapRequestMessage);
            }

            if (doEncrypt)
            {
                DoOutEncryption(soapRequestMessage);
            }

            return (string)soapRequestMessage.OuterXml.Clone();
        }

        /// <summary>
        /// Only an EncryptedData element that is a direct child of Body counts; deeper ones are
        /// ignored.
        /// </summary>
        private bool IsEncrypted(SoapMessage message)
        {
            var nsmgr = GetUtils().GetXmlNamespaceManager(message);
            var node = message.SelectSingleNode("/soap:Envelope/soap:Body/e:EncryptedData", nsmgr);
            return node != null;
        }

        /// <summary>
        /// Appends an empty wsse:Security with soap:mustUnderstand set to 1; later steps use only
        /// the first Security element, so a second call would leave an unused duplicate.
        /// </summary>
        private void DoSecurityHeader(SoapMessage message)
        {
            var soapHeader = message.SoapHead;
            if (soapHeader.OwnerDocument == null)
                return;
            var securityNode = soapHeader.OwnerDocument.CreateElement("wsse", "Security", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
            soapHeader.AppendChild(securityNode);

            if (securityNode.OwnerDocument == null)
                return;
            var soapMustUnderstandAttribute = securityNode.OwnerDocument.CreateAttribute("soap", "mustUnderstand", @"http://schemas.xmlsoap.org/soap/envelope/");
            soapMustUnderstandAttribute.Value = @"1";

            securityNode.Attributes.Append(soapMustUnderstandAttribute);
        }


        /// <summary>
        /// Builds wsu:Timestamp with a TS- Id, Created set to local now and Expires 15 minutes
        /// later, for example 10:00:00.000+01:00 and 10:15:00.000+01:00. DateTime.Now is read
        /// twice, so Expires is measured from a marginally later instant.
        /// </summary>
        private void DoOutTimestamp(SoapMessage message)
        {
            XmlNode soapSecurity = message.SoapHead.GetElementsByTagName("Security", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd").Item(0);
            if (soapSecurity?.OwnerDocument == null)
                return;

            // This Id is what SignSoapMessage turns into the #TS-... reference URI.
            var node = soapSecurity.OwnerDocument.CreateElement("wsu", "Timestamp", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd");
            if (node.OwnerDocument != null)
            {
                var soapSecurityTimestampAttribute = node.OwnerDocument.CreateAttribute("wsu", "Id", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd");
                soapSecurityTimestampAttribute.Value = "TS-" + Guid.NewGuid();
                node.Attributes.Append(soapSecurityTimestampAttribute);
            }

            if (message.SoapHead.OwnerDocument != null)
            {
                var soapSecurityTimestampCreatedElement = message.SoapHead.OwnerDocument.CreateElement("wsu", "Created", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd");
                // The colons are escaped so they stay literal whatever the culture's time
                // separator is, and zzz appends the local offset such as +01:00.
                soapSecurityTimestampCreatedElement.InnerText = DateTime.Now.ToString(@"yyyy-MM-ddTHH\:mm\:ss.fffzzz");
                node.AppendChild(soapSecurityTimestampCreatedElement);
            }

            if (message.SoapHead.OwnerDocument != null)
            {
                var soapSecurityTimestampExpiredElement = message.SoapHead.OwnerDocument.CreateElement("wsu", "Expires", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd");
                soapSecurityTimestampExpiredElement.InnerText = DateTime.Now.AddMinutes(15).ToString(@"yyyy-MM-ddTHH\:mm\:ss.fffzzz");
                node.AppendChild(soapSecurityTimestampExpiredElement);
            }

            // Appended at the end of Security, so it stays behind the tokens and signatures that
            // SignSoapMessage inserts at the front.
            soapSecurity.AppendChild(node);
        }


        private void DoOutSignature(SoapMessage message)
        {
            SignSoapMessage(message, ClientCertificate);
        }

        private void DoOutSua(SoapMessage message)
        {
            SignSoapMessage(message, UidCertificate);
        }

        /// <summary>
        /// Creates a WS-Security signature with two references, the Timestamp and the Body, each
        /// canonicalized with exclusive C14N, and points KeyInfo through a SecurityTokenReference
        /// to a BinarySecurityToken that carries the signing certificate.
        /// </summary>
        private void SignSoapMessage(SoapMessage message, X509Certificate2 signatureKeyPair)
        {
            XmlNode soapSecurity = message.SoapHead.GetElementsByTagName("Security", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd").Item(0);

            // The certificate must expose a private key usable by the RSA signature method set in
            // SignedInfo.
            var signedXml = new CustomIdSignedXml(message)
            {
                SigningKey = signatureKeyPair.PrivateKey,
                SignedInfo =
                {
                    SignatureMethod="http://www.w3.org/2000/09/xmldsig#rsa-sha1",
                    CanonicalizationMethod="http://www.w3.org/2001/10/xml-exc-c14n#"
                }
            };

            var binarySecurityTokenId = "BST" + "-" + Guid.NewGuid();
            var binarySecurityTokenElement = message.CreateElement("wsse", "BinarySecurityToken", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");

            var binarySecurityTokenValueTypeAttribute = message.CreateAttribute("ValueType");
            binarySecurityTokenValueTypeAttribute.Value = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3";
            binarySecurityTokenElement.Attributes.Append(binarySecurityTokenValueTypeAttribute);

            var binarySecurityTokenEncodingTypeAttribute = message.CreateAttribute("EncodingType");
            binarySecurityTokenEncodingTypeAttribute.Value = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary";
            binarySecurityTokenElement.Attributes.Append(binarySecurityTokenEncodingTypeAttribute);

            var binarySecurityTokenIdAttribute = message.CreateAttribute("wsu", "Id", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd");
            binarySecurityTokenIdAttribute.Value = binarySecurityTokenId;
            binarySecurityTokenElement.Attributes.Append(binarySecurityTokenIdAttribute);

            // The token text is the DER certificate in Base64, the same encoding DoInSignature
            // decodes from responses.
            var binarySecurityTokenText = message.CreateTextNode(Convert.ToBase64String(signatureKeyPair.Export(X509ContentType.Cert)));
            binarySecurityTokenElement.AppendChild(binarySecurityTokenText);

            // Without a Security header nothing is inserted and no signature is computed.
            if (soapSecurity == null) return;
            // Inserted as the first child, ahead of any earlier token, signature or the Timestamp.
            soapSecurity.InsertBefore(binarySecurityTokenElement, soapSecurity.FirstChild);


            var securityTokenReferenceNode = message.CreateElement("wsse", "SecurityTokenReference", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
            var securityTokenReferenceChildNode = message.CreateElement("wsse", "Reference", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");

            var securityTokenReferenceUriAttribute = message.CreateAttribute("URI");
            // The URI #BST-... links the KeyInfo reference to the token's wsu:Id.
            securityTokenReferenceUriAttribute.Value = "#" + binarySecurityTokenId;

            securityTokenReferenceChildNode.Attributes.Append(securityTokenReferenceUriAttribute);

            var securityTokenReferenceValueTypeAttribute = message.CreateAttribute("ValueType");
            securityTokenReferenceValueTypeAttribute.Value = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3";
            securityTokenReferenceChildNode.Attributes.Append(securityTokenReferenceValueTypeAttribute);

            securityTokenReferenceNode.AppendChild(securityTokenReferenceChildNode);

            KeyInfoClause securityTokenReference = new KeyInfoNode(securityTokenReferenceNode);

            signedXml.KeyInfo.AddClause(securityTokenReference);


            var reference = new Reference();
            Transform xmldsigExcC14nTransform = new XmlDsigExcC14NTransform();
            reference.AddTransform(xmldsigExcC14nTransform);

            // With no Timestamp the indexer yields null and reading Attributes throws, so the
            // timestamp must be added before signing.
            var timestampAttributes = message.GetElementsByTagName("Timestamp", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd")[0].Attributes;
            if (timestampAttributes != null)
                for (var i = 0; i < timestampAttributes.Count; i++)
                {
                    var attribute = timestampAttributes[i];

                    // Matching on the local name accepts the wsu:Id attribute; if several
                    // attributes are named Id, the last one wins.
                    if (attribute.LocalName.Equals("Id"))
                    {
                        reference.Uri = "#" + attribute.Value;
                    }
                }

            var envelopeBodyReference = new Reference();

            Transform xmldsigExcC14nEnvBodyTransform = new XmlDsigExcC14NTransform();
            envelopeBodyReference.AddTransform(xmldsigExcC14nEnvBodyTransform);

            // The Body's plain Id attribute, set when the envelope was built, becomes the second
            // reference URI.
            var envelopeBodyAttributes = message.SoapBody.Attributes;

            for (var i = 0; i < envelopeBodyAttributes.Count; i++)
            {
                var envelopeBodyAttribute = envelopeBodyAttributes[i];

                if (envelopeBodyAttribute.LocalName.Equals("Id"))
                {
                    envelopeBodyReference.Uri = "#" + envelopeBodyAttribute.Value;
                }
            }

            signedXml.AddReference(reference);
            signedXml.AddReference(envelopeBodyReference);

            // Digests are fixed now, so any later change to Timestamp or Body content is covered
            // only by decrypting back to the signed form.
            signedXml.ComputeSignature();

            var xmlDigitalSignature = signedXml.GetXml();

            // The signature goes directly after its own token, giving the order BST, Signature,
            // then the rest of the header.
            soapSecurity.InsertAfter(message.ImportNode(xmlDigitalSignature, true), binarySecurityTokenElement);
        }


        /// <summary>
        /// Encrypts the content of Body with a new AES-256-CBC key, wraps that key with RSA-OAEP
        /// for ServerCertificate, and prepends an EncryptedKey that names the server certificate by
        /// issuer and serial and lists the ED- data id.
        /// </summary>
        private void DoOutEncryption(SoapMessage message)
        {
            XmlNode soapSecurity = message.SoapHead.GetElementsByTagName("Security", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd").Item(0);

            string encryptedDataId = "ED-" + Guid.NewGuid();

            if (message.DocumentElement == null) return;
            // The first soap Body element in the document is the one encrypted.
            var elementToEncrypt = (XmlElement)message.DocumentElement.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0];

            // AesManaged generates a random key and IV when they are first used; the same instance
            // encrypts the data and supplies the key wrapped below.
            AesManaged symmetricAlgorithm = new AesManaged
            {
                KeySize = 256,
                Mode = CipherMode.CBC
            };

            EncryptedXml encryptedXml = new EncryptedXml(message);

            // true means only Body's children are encrypted, so the Body element and its Id stay
            // in clear; the returned bytes carry the IV in front of the ciphertext.
            var encryptedData = encryptedXml.EncryptData(elementToEncrypt, symmetricAlgorithm, true);


            // Type #Content matches the content-only encryption above; the EncryptedData has no
            // KeyInfo, so a receiver reaches the key through the EncryptedKey's ReferenceList.
            EncryptedData encData = new EncryptedData
            {
                Id = encryptedDataId,
                
                Type = "http://www.w3.org/2001/04/xmlenc#Content",
                EncryptionMethod = new EncryptionMethod("http://www.w3.org/2001/04/xmlenc#aes256-cbc"),
                CipherData =
                {
                    CipherValue = encryptedData
                }
            };

            var encryptedKey = new EncryptedKey();

            // true selects OAEP padding, matching the rsa-oaep-mgf1p method URI set below.
            var transformedKeyWithPublicKey = EncryptedXml.EncryptKey(symmetricAlgorithm.Key, (RSA)ServerCertificate.PublicKey.Key, true);
            encryptedKey.CipherData = new CipherData(transformedKeyWithPublicKey);

            encryptedKey.EncryptionMethod = new EncryptionMethod("http://www.w3.org/2001/04/xmlenc#rsa-oaep-mgf1p");
            encryptedKey.KeyInfo = new KeyInfo();


            var securityTokenReferenceNode = message.CreateElement("wsse", "SecurityTokenReference", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
            var x509DataNode = message.CreateElement("ds", "X509Data", "http://www.w3.org/2000/09/xmldsig#");
            securityTokenReferenceNode.AppendChild(x509DataNode);
            var issuerSerialNode = message.CreateElement("ds", "X509IssuerSerial", "http://www.w3.org/2000/09/xmldsig#");
            x509DataNode.AppendChild(issuerSerialNode);
            var issuerNameNode = message.CreateElement("ds", "X509IssuerName", "http://www.w3.org/2000/09/xmldsig#");
            var issuerNameText = message.CreateTextNode(ServerCertificate.IssuerName.Name);
            issuerNameNode.AppendChild(issuerNameText);
            issuerSerialNode.AppendChild(issuerNameNode);
            var serialNumberNode = message.CreateElement("ds", "X509SerialNumber", "http://www.w3.org/2000/09/xmldsig#");
            // SerialNumber is a hex string; it is parsed as a 64-bit integer and written in
            // decimal, so "0A1B" becomes 2587. More than 16 hex digits makes Convert throw an
            // OverflowException.
            var intSerialNumber = Convert.ToInt64(ServerCertificate.SerialNumber, 16);
            var serialNumberText = message.CreateTextNode(intSerialNumber.ToString());
            serialNumberNode.AppendChild(serialNumberText);
            issuerSerialNode.AppendChild(serialNumberNode);


            KeyInfoNode securityTokenReference = new KeyInfoNode(securityTokenReferenceNode);

            encryptedKey.KeyInfo.AddClause(securityTokenReference);

            // Links the key to the encrypted body by the Id given to the EncryptedData above.
            var reference = new DataReference(encryptedDataId);

            encryptedKey.ReferenceList.Add(reference);

            XmlNode importedEncryptedKey = message.ImportNode(encryptedKey.GetXml(), true);
            // Prepended, so EncryptedKey sits first in Security, ahead of tokens, signatures and
            // the timestamp.
            if (soapSecurity != null) soapSecurity.PrependChild(importedEncryptedKey);
            // Replaces Body's children with the EncryptedData element and leaves Body itself in
            // place.
            EncryptedXml.ReplaceElement(elementToEncrypt, encData, true);
        }

        /// <summary>
        /// Decrypts one EncryptedData layer under Body. It follows the layer's
        /// SecurityTokenReference URI to the EncryptedKey with that Id in the Security header and
        /// unwraps the symmetric key. It then decrypts and replaces the data in place and removes
        /// the used EncryptedKey and any ReferenceList.
        /// </summary>
        private void DoInDecrypt(SoapMessage message,X509Certificate2 signatureKeyPair)
        {
            var nsmgr = GetUtils().GetXmlNamespaceManager(message);
            var encryptedDataNode = message.SelectSingleNode("/soap:Envelope/soap:Body/e:EncryptedData", nsmgr);
            // An unencrypted response is first checked for a SOAP fault, which TestSoapFault
            // throws as FaultException; anything else is rejected with an exception.
            if (encryptedDataNode == null)
            {
                TestSoapFault(message, GetUtils().GetXmlNamespaceManager(message));
                throw new Exception(Resources.BrirelioTransmitter_DoInDecrypt_Response_Verschlüsselung_fehlt);
            }

            var encryptedDataAttributes = message.SelectSingleNode("/soap:Envelope/soap:Body/e:EncryptedData/ds:KeyInfo/wsse:SecurityTokenReference/wsse:Reference", nsmgr)?.Attributes;
            // If the data has no token reference, or no EncryptedKey matches, the method returns
            // without decrypting.
            if (encryptedDataAttributes == null)
                return;

            var idEncryptedkey = encryptedDataAttributes.GetNamedItem("URI").InnerText;
            // Drops the leading '#', so '#EK-1' becomes 'EK-1' for the Id match in the XPath.
            idEncryptedkey = idEncryptedkey.Substring(1);
            var encryptedKeyNode = message.SelectSingleNode("/soap:Envelope/soap:Header/wsse:Security/e:EncryptedKey[@Id='" + idEncryptedkey + "']", nsmgr);
            if (encryptedKeyNode == null)
                return;

            var x509DataNode = encryptedKeyNode.SelectSingleNode(".//ds:X509Data", nsmgr);

            // In the layout KeyInfo/SecurityTokenReference/X509Data the grandparent is KeyInfo; it
            // is emptied and given X509Data directly, so EncryptedKey.LoadXml sees a plain
            // ds:X509Data clause.
            var x509DataNodeParent = x509DataNode?.ParentNode?.ParentNode;

            if (x509DataNodeParent != null)
            {
                x509DataNodeParent.RemoveAll();
                x509DataNodeParent.AppendChild(x509DataNode);
            }

            var encryptedKey = new EncryptedKey();

            encryptedKey.LoadXml((XmlElement)encryptedKeyNode);

            var encryptedXml = new EncryptedXmlExt(message);

            // The first attempt uses EncryptedXml's own key lookup; only a null result falls back
            // to DecryptEncryptedKeyFromKnownCertificates with the single certificate passed in.
            var encryptedKeyBytes = encryptedXml.DecryptEncryptedKey(encryptedKey);

            var certCollection = new X509Certificate2Collection(signatureKeyPair);

            if (encryptedKeyBytes == null)
            {
                encryptedKeyBytes = encryptedXml.DecryptEncryptedKeyFromKnownCertificates(encryptedKey, certCollection);
                if (encryptedKeyBytes == null)
                {
                    throw new MessageSecurityException(Resources.BrirelioTransmitter_DoInDecrypt_Zertifikatsschlüssel_für_Entschlüsselung_nicht_gefunden);
                }
            }

            var encryptedData = new EncryptedData();
            encryptedData.LoadXml((XmlElement)encryptedDataNode);

            // The cipher is chosen by substring of the algorithm URI, so ...#aes256-cbc selects
            // AES and ...#tripledes-cbc selects TripleDES; setting Key then fixes the key size
            // from the unwrapped bytes.
            var symmAlg = encryptedData.EncryptionMethod.KeyAlgorithm;
            SymmetricAlgorithm encryptedSymmAlg;
            if (symmAlg.Contains("aes"))
            {
                encryptedSymmAlg = SymmetricAlgorithm.Create("AES");
            }
            else if (symmAlg.Contains("tripledes"))
            {
                encryptedSymmAlg = SymmetricAlgorithm.Create("TripleDES");
            }
            else
            {
                throw new Exception(Resources.BrirelioTransmitter_DoInDecrypt_Unzulässiger_Verschlüsselungsalgorithmus);
            }

            encryptedSymmAlg.Key = encryptedKeyBytes;

            // DecryptData takes the IV from the front of the cipher value, the layout EncryptData
            // produces on the outgoing side.
            var value = encryptedXml.DecryptData(encryptedData, encryptedSymmAlg);

            // The EncryptedData element is swapped for the decrypted nodes, so Body again holds
            // plaintext or a further encrypted layer.
            encryptedXml.ReplaceData((XmlElement)encryptedDataNode, value);

            var securityNode = message.SelectSingleNode("/soap:Envelope/soap:Header/wsse:Security", nsmgr);
            if (securityNode == null)
                return;
            // The used key and the ReferenceList are removed, so only keys for remaining layers
            // stay in the header.
            securityNode.RemoveChild(encryptedKeyNode);
            var referenceList = message.SelectSingleNode("/soap:Envelope/soap:Header/wsse:Security/e:ReferenceList", nsmgr);
            if (referenceList != null) securityNode.RemoveChild(referenceList);
        }


        /// <summary>
        /// Verifies the first ds:Signature in the document. It resolves the signature's
        /// SecurityTokenReference to a BinarySecurityToken by wsu:Id and checks the signature with
        /// that token's certificate. It then builds a chain with ServerCertificate in the extra
        /// store and finally requires the signer to be ServerCertificate by thumbprint.
        /// </summary>
        private void DoInSignature(SoapMessage message)
        {
            XmlNodeList signatureNodes = message.GetElementsByTagName("Signature", "http://www.w3.org/2000/09/xmldsig#");
            XmlNodeList tokenNodes = message.GetElementsByTagName("BinarySecurityToken", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");

            var signedXml = new CustomIdSignedXml(message);

            // With no signature, a SOAP fault is raised as FaultException and anything else as
            // MessageSecurityException.
            if (signatureNodes == null || signatureNodes.Count == 0)
            {
                TestSoapFault(message, GetUtils().GetXmlNamespaceManager(message));
                throw new MessageSecurityException(Resources.BrirelioTransmitter_DoInSignature_Keine_Signatur_gefunden);
            }

            // Only the first Signature element in document order is loaded.
            signedXml.LoadXml((XmlElement)signatureNodes[0]);


            X509Certificate2 certificate = null;

            var keyInfoNodeEnum = signedXml.KeyInfo.GetEnumerator();

            while (keyInfoNodeEnum.MoveNext())
            {
                if (!(keyInfoNodeEnum.Current is KeyInfoNode keyInfoNode))
                    continue;

                var keyInfoNodeValue = keyInfoNode.Value;
                if (keyInfoNodeValue.LocalName.Equals("SecurityTokenReference") && keyInfoNodeValue.NamespaceURI.Equals("http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd"))
                {
                    XmlNodeList securityTokenReferenceElementNodes = keyInfoNodeValue.GetElementsByTagName("Reference", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");

                    if (securityTokenReferenceElementNodes.Count == 0)
                    {
                        throw new MessageSecurityException(Resources.BrirelioTransmitter_DoInSignature_Keine_Signatur_gefunden);
                    }

                    var securityTokenReferenceElement = (XmlElement)securityTokenReferenceElementNodes[0];

                    var securityTokenReferenceUri = securityTokenReferenceElement.GetAttribute("URI");

                    // A local reference '#BST-x' loses its '#' so it compares equal to the token's
                    // wsu:Id 'BST-x'.
                    if (securityTokenReferenceUri.StartsWith("#"))
                    {
                        securityTokenReferenceUri = securityTokenReferenceUri.Substring(1);
                    }

                    var tokenNodesEnum = tokenNodes.GetEnumerator();

                    while (tokenNodesEnum != null && tokenNodesEnum.MoveNext())
                    {
                        if (!(tokenNodesEnum.Current is XmlElement binarySecurityTokenElement))
                            continue;

                        var binarySecurityTokenId =
                            binarySecurityTokenElement.GetAttribute(
                                "Id",
                                "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd");

                        if (securityTokenReferenceUri.Equals(binarySecurityTokenId))
                        {
                            certificate = new X509Certificate2(Convert.FromBase64String(binarySecurityTokenElement.InnerText));

                            var keyInfoX509Data = new KeyInfoX509Data(certificate);

                            var keyInfo = new KeyInfo();
                            keyInfo.AddClause(keyInfoX509Data);

                            // KeyInfo is replaced by an X509Data clause so CheckSignature can take
                            // the public key from the resolved certificate.
                            signedXml.KeyInfo = keyInfo;
                            break;
                        }
                    }
                }
            }

            // A SecurityTokenReference that matches no token is treated like a missing signature.
            if (certificate == null)
            {
                throw new MessageSecurityException(Resources.BrirelioTransmitter_DoInSignature_Keine_Signatur_gefunden);
            }

            if (!signedXml.CheckSignature())
            {
                throw new MessageSecurityException(Resources.BrirelioTransmitter_DoInSignature_Inkorrekte_Signatur);
            }

            // With VerificationFlags.AllFlags the chain ignores every status flag that can be
            // ignored, and revocation is not checked, so the thumbprint comparison below is the
            // identity test.
            var chain =
                new X509Chain
                {
                    ChainPolicy =
                    {
                        ExtraStore =
                        {
                            ServerCertificate
                        },
                        VerificationFlags = X509VerificationFlags.AllFlags,
                        RevocationMode = X509RevocationMode.NoCheck
                    }
                };

            var chainFound = chain.Build(certificate);

            if (!chainFound)
            {
                throw new MessageSecurityException(Resources.BrirelioTransmitter_DoInSignature_Ungültiges_Zertifikat_für_die_Signatur_verwendet);
            }

            // Both thumbprints come from X509Certificate2 in the same hex format, so a
            // case-sensitive Equals compares them directly.
            if (certificate.Thumbprint == null || !certificate.Thumbprint.Equals(ServerCertificate.Thumbprint))
            {
                throw new MessageSecurityException(Resources.BrirelioTransmitter_DoInSignature_Ungültiges_Zertifikat_für_die_Signatur_verwendet);
            }
        }

        /// <summary>
        /// Checks every wsu:Timestamp: Expires must not be earlier than local now, and Created must
        /// lie from 300 seconds before to 60 seconds after now; a message without any Timestamp
        /// passes.
        /// </summary>
        private static void DoInTimestamp(SoapMessage message)
        {
            XmlNodeList timestampNodes = message.GetElementsByTagName("Timestamp", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd");
            if (timestampNodes == null || timestampNodes.Count == 0)
            {
                return;
            }

            for (var i = 0; i < timestampNodes.Count; i++)
            {
                var timestampNode = timestampNodes[i];

                // DateTime.Parse converts a value with an offset such as +01:00 to local time, so
                // comparing with DateTime.Now works across zones; a missing Expires element throws
                // when InnerText is read.
                var expiresTimestamp = DateTime.Parse(timestampNode.SelectSingleNode("*[local-name()='Expires']").InnerText);
                if (expiresTimestamp.CompareTo(DateTime.Now) == -1)
                {
                    throw new MessageSecurityException(@"The message timestamp has expired");
                }

                var createdTimestamp = DateTime.Parse(timestampNode.SelectSingleNode("*[local-name()='Created']")?.InnerText);
                var createdTimestampTicks = createdTimestamp.Ticks;
                // Both bounds are tick counts around one reading of now, so at 10:00:00 a Created
                // between 09:55:00 and 10:01:00 is accepted.
                var timestampValidityPeriod = new DateTime(DateTime.Now.Ticks).AddSeconds(-300).Ticks;
                var timestampValidityPeriod2 = new DateTime(DateTime.Now.Ticks).AddSeconds(60).Ticks;

                if (createdTimestampTicks < timestampValidityPeriod || createdTimestampTicks > timestampValidityPeriod2)
                {
                    throw new MessageSecurityException(@"The message timestamp is out of range");
                }
            }
        }

        /// <summary>
        /// Throws a FaultException built from faultcode and faultstring when Body holds a
        /// soap:Fault that Utils classifies as a SOAP fault and not as an SD fault; otherwise
        /// returns. Subclasses may override it.
        /// </summary>
        protected virtual void TestSoapFault(XmlNode xmlNode, XmlNamespaceManager xmlNamespaceManager)
        {
            var nodeFaton = xmlNode.SelectSingleNode("/soap:Envelope/soap:Body/soap:Fault", xmlNamespaceManager);
            if (nodeFaton == null)
                return;

            var xmlValue = nodeFaton.InnerXml;
            var soapFault = GetUtils().IsSoapFault(xmlValue);

            var sdFault = GetUtils().IsSdFault(xmlValue);

            if (!soapFault | sdFault)
            {
                return;
            }

            // faultcode and faultstring are looked up without a namespace, as unqualified children
            // of Fault in SOAP 1.1.
            var soapFaultCode = nodeFaton.SelectSingleNode("faultcode")?.InnerXml;

            var soapFaultReason = new FaultReason(nodeFaton.SelectSingleNode("faultstring")?.InnerXml);

            var soapFaultCodeErr = new FaultCode(soapFaultCode);

            throw new FaultException(soapFaultReason, soapFaultCodeErr, "");
        }

        /// <summary>
        /// Applies both classifiers to the inner XML of the whole response and is true only when
        /// both report a match.
        /// </summary>
        private bool IsFaultResponse(XmlNode xmlNode)
        {
            var xmlValue = xmlNode.InnerXml;
            var soapFault = GetUtils().IsSoapFault(xmlValue);

            var sdFault = GetUtils().IsSdFault(xmlValue);
            return soapFault & sdFault;
        }


        #endregion
    }
}
