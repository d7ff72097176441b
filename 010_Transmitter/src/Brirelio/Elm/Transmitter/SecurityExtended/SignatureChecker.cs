/*
 * Verifies the XML signature on a received SOAP envelope and requires the signer to be exactly the
 * expected partner certificate. CheckSignature loads the first ds:Signature into a
 * CustomIdSignedXml and follows its SecurityTokenReference to the BinarySecurityToken with the
 * matching wsu:Id. It then swaps the signature's KeyInfo for that token's certificate. The
 * signature is checked with that key, a chain is built with the partner certificate in the extra
 * store, and the signer must equal the partner certificate. Every failure throws
 * MessageSecurityException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.Runtime.ConstrainedExecution;

namespace Brirelio.Elm.Transmitter.SecurityExtended
{
    public class SignatureChecker
    {
        private const string NS_DSIG = "http://www.w3.org/2000/09/xmldsig#";
        private const string NS_SECEXT = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        private const string NS_WSSE = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        private const string NS_WSU = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";

        private const string NS_SECURITYTOKEN_ELEMENT = "BinarySecurityToken";
        private const string NS_SIGNATURE_ELEMENT = "Signature";
        private const string NS_SECURITYTOKENREFERENCE_ELEMENT = "SecurityTokenReference";
        private const string NS_REFERENCE_ELEMENT = "Reference";

        public static void CheckSignature(XmlDocument xmlDocument, X509Certificate2 serverCert)
        {
            // Searched anywhere in the document; only the first Signature is verified.
            XmlNodeList nodeList = xmlDocument.GetElementsByTagName(NS_SIGNATURE_ELEMENT, NS_DSIG);
            if (nodeList.Count == 0)
            {
                throw new MessageSecurityException("The message was unsigned!");
            }

            // All wsse:BinarySecurityToken elements, matched against the reference below by
            // wsu:Id.
            XmlNodeList childNodeList = xmlDocument.GetElementsByTagName(NS_SECURITYTOKEN_ELEMENT,
                                                                         NS_SECEXT);
            var signedXml = new CustomIdSignedXml(xmlDocument);
            signedXml.LoadXml((XmlElement)nodeList[0]);
            X509Certificate2 clientCert = null;
            IEnumerator enumerator = signedXml.KeyInfo.GetEnumerator();
            while (enumerator.MoveNext())
            {
                KeyInfoNode keyInfoNode = enumerator.Current as KeyInfoNode;
                if (keyInfoNode != null)
                {
                    XmlElement xmlElement = keyInfoNode.Value;
                    // Only SecurityTokenReference clauses in the wsse namespace are followed;
                    // other KeyInfo clauses are skipped.
                    if (xmlElement.LocalName.Equals(NS_SECURITYTOKENREFERENCE_ELEMENT) &&
                        xmlElement.NamespaceURI.Equals(NS_SECEXT))
                    {
                        XmlNodeList xmlNodeList = xmlElement.GetElementsByTagName(NS_REFERENCE_ELEMENT,
                                                                                  NS_SECEXT);
                        if (xmlNodeList.Count == 0)
                        {
                            throw new MessageSecurityException("No signature found!");
                        }
                        // For example, URI="#X509-1" selects the token with wsu:Id="X509-1".
                        string uriSubstring = StripReferenceMarker(((XmlElement)xmlNodeList[0]).GetAttribute("URI"));
                        IEnumerator enumerator2 = childNodeList.GetEnumerator();
                        if (enumerator2 != null)
                        {
                            while (enumerator2.MoveNext())
                            {
                                XmlElement certificate = enumerator2.Current as XmlElement;
                                if (certificate != null)
                                {
                                    string attribute = certificate.GetAttribute("Id", NS_WSU);
                                    if (uriSubstring.Equals(attribute))
                                    {
                                        // The token's Base64 text is decoded to the DER
                                        // certificate (Mono reads no Base64 bytes directly).
                                        clientCert = new X509Certificate2(Convert.FromBase64String(certificate.InnerText));
                                        KeyInfoX509Data keyInfoData = new KeyInfoX509Data(clientCert);
                                        KeyInfo keyInfo = new KeyInfo();
                                        keyInfo.AddClause(keyInfoData);
                                        // Replacing KeyInfo makes the signature check below use
                                        // this certificate's public key. break leaves only the
                                        // token loop, so a later matching reference would replace
                                        // the certificate again.
                                        signedXml.KeyInfo = keyInfo;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            throw new MessageSecurityException("The signature was broken!");
                        }
                    }
                }
            }

            if (clientCert == null)
            {
                throw new MessageSecurityException("No signature found!");
            }
            AsymmetricAlgorithm key;
            // Verifies the digests of all references and the signature value with the key from
            // KeyInfo.
            if (!signedXml.CheckSignatureReturningKey(out key))
            {
                throw new MessageSecurityException("Signing signature was not okay!");
            }

            X509ChainPolicy policy = new X509ChainPolicy();
            policy.ExtraStore.Add(serverCert);

            // AllFlags ignores the chain errors these flags cover, and revocation is not checked,
            // so those errors do not make Build fail. Tying the signer to the partner rests on the
            // comparison below.
            policy.VerificationFlags = X509VerificationFlags.AllFlags;
            policy.RevocationMode = X509RevocationMode.NoCheck;

            var chain = new X509Chain();
            chain.ChainPolicy = policy;
            bool isOk = chain.Build(clientCert);

            if (!isOk)
            {
                throw new MessageSecurityException("Invalid certificate used for signature!");
            }

            // Both the thumbprint and certificate equality must match, so a signer other than
            // serverCert is rejected even when its chain was built.
            if (!clientCert.Thumbprint.Equals(serverCert.Thumbprint) || !serverCert.Equals(clientCert))
            {
                throw new MessageSecurityException("Invalid certificate used for signature!");
            }
        }

        private static String StripReferenceMarker(String str)
        {
            // For example, #X509-1 becomes X509-1; a value without the marker is returned
            // unchanged.
            if (str.StartsWith("#"))
            {
                str = str.Substring(1);
            }
            return str;
        }
    }
}
