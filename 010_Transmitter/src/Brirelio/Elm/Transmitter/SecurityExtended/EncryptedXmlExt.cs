/*
 * Extends EncryptedXml with a key lookup for WS-Security messages. EncryptionUtils.Decrypt calls
 * DecryptEncryptedKeyFromKnownCertificates with the client certificate when the inherited
 * DecryptEncryptedKey found no key. That method walks the EncryptedKey's KeyInfo clauses in order
 * and unwraps the session key with the first clause it can use. Referenced or nested keys are
 * handed back to the inherited methods, and a depth counter shared across those nested calls
 * bounds them.
 */
using System;
using System.Collections;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Xml;

using System.ServiceModel;

namespace Brirelio.Elm.Transmitter.SecurityExtended
{
    /// <summary>
    /// see https://stackoverflow.com/questions/3732716/decrypt-encrypted-xml-file-with-ws-security-using-a-certificate-in-c-sharp
    /// </summary>
    public class EncryptedXmlExt : EncryptedXml
    {
        /// <summary>
        /// Nesting depth of retrieval-method lookups, raised before and lowered after each nested
        /// decryption.
        /// </summary>
        private int _mXmlDsigSearchDepthCounter = 0;

        /// <summary>
        /// Limit: the 21st nested lookup throws.
        /// </summary>
        private int _mXmlDsigSearchDepth = 20;

        private XmlDocument _mDocument;

        /// <summary>
        /// Maps a key name to an RSA or SymmetricAlgorithm key for KeyInfoName clauses.
        /// </summary>
        private Hashtable _mKeyNameMapping = new Hashtable(4);

        public EncryptedXmlExt(XmlDocument doc) : base(doc)
        {
            this._mDocument = doc;
        }

        public byte[] DecryptEncryptedKeyFromKnownCertificates(EncryptedKey encryptedKey, X509Certificate2Collection knownCertificate2Collection)
        {
            if (encryptedKey == null)
            {
                throw new ArgumentNullException("encryptedKey");
            }
            // With no KeyInfo there is no way to pick a key, so the method returns null rather
            // than throwing.
            if (encryptedKey.KeyInfo == null)
            {
                return null;
            }
            IEnumerator enumerator = encryptedKey.KeyInfo.GetEnumerator();
            while (enumerator.MoveNext())
            {
                KeyInfoName keyInfoName = enumerator.Current as KeyInfoName;
                if (keyInfoName != null)
                {
                    var name = keyInfoName.Value;
                    object obj = this._mKeyNameMapping[name];
                    // An unknown name stops the search, so later clauses are not tried and null is
                    // returned.
                    if (obj == null)
                    {
                        break;
                    }
                    SymmetricAlgorithm symmetricAlgorithm = obj as SymmetricAlgorithm;
                    if (symmetricAlgorithm != null)
                    {
                        return EncryptedXml.DecryptKey(encryptedKey.CipherData.CipherValue, symmetricAlgorithm);
                    }
                    // OAEP padding is used only when EncryptionMethod is rsa-oaep-mgf1p; otherwise
                    // PKCS#1 v1.5 is used.
                    bool sOAEP = encryptedKey.EncryptionMethod != null && encryptedKey.EncryptionMethod.KeyAlgorithm == XmlEncRSAOAEPUrl;
                    return EncryptedXml.DecryptKey(encryptedKey.CipherData.CipherValue, (RSA)obj, sOAEP);
                }
                else if (enumerator.Current is KeyInfoX509Data)
                {
                    // The first known certificate with an RSA private key is used, without
                    // comparing it to the X509Data. If no certificate has one, null is returned.
                    foreach (X509Certificate2 item in knownCertificate2Collection)
                    {
                        RSA rSA = item.PrivateKey as RSA;
                        if (rSA != null)
                        {
                            bool sOAEP = encryptedKey.EncryptionMethod != null && encryptedKey.EncryptionMethod.KeyAlgorithm == XmlEncRSAOAEPUrl;
                            return EncryptedXml.DecryptKey(encryptedKey.CipherData.CipherValue, rSA, sOAEP);
                        }
                    }
                    break;
                }
                EncryptedKey encryptedKey2 = null;
                KeyInfoRetrievalMethod keyInfoRetrievalMethod = enumerator.Current as KeyInfoRetrievalMethod;
                if (keyInfoRetrievalMethod != null)
                {
                    // #EK-1 and #xpointer(id('EK-1')) both give EK-1.
                    string id = SecurityUtils.ExtractIdFromLocalUri(keyInfoRetrievalMethod.Uri);
                    encryptedKey2 = new EncryptedKey();
                    encryptedKey2.LoadXml(GetIdElement(_mDocument, id));
                    try
                    {
                        // The counter is raised before recursing so chained references cannot loop
                        // without end, and the finally block restores the depth on every exit.
                        _mXmlDsigSearchDepthCounter++;
                        if (IsOverXmlDsigRecursionLimit())
                        {
                            throw new XmlException();
                        }
                        return DecryptEncryptedKey(encryptedKey2);
                    }
                    finally
                    {
                        _mXmlDsigSearchDepthCounter--;
                    }
                }
                KeyInfoEncryptedKey keyInfoEncryptedKey = enumerator.Current as KeyInfoEncryptedKey;
                if (keyInfoEncryptedKey != null)
                {
                    encryptedKey2 = keyInfoEncryptedKey.EncryptedKey;
                    byte[] array = DecryptEncryptedKey(encryptedKey2);
                    if (array != null)
                    {
                        // The inner key is unwrapped first. It then serves as the key-wrap
                        // algorithm named by the outer EncryptionMethod to unwrap the outer cipher
                        // value.
                        SymmetricAlgorithm symmetricAlgorithm2 = (SymmetricAlgorithm)CryptoConfig.CreateFromName(encryptedKey.EncryptionMethod.KeyAlgorithm);
                        symmetricAlgorithm2.Key = array;
                        return EncryptedXml.DecryptKey(encryptedKey.CipherData.CipherValue, symmetricAlgorithm2);
                    }
                }
            }
            return null;
        }

        private bool IsOverXmlDsigRecursionLimit()
        {
            return this._mXmlDsigSearchDepthCounter > this._mXmlDsigSearchDepth;
        }
    }
}
