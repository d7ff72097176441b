/*
 * Extends EncryptedXml with a method that recovers the symmetric key held in an EncryptedKey
 * element. It walks the key's KeyInfo clauses in order and stops at the first one that yields a
 * key. A clause can be a key name looked up in a private mapping. It can be X509 data or a raw
 * node, answered by the first supplied certificate with an RSA private key. It can be a retrieval
 * reference, resolved by Id to another EncryptedKey in the loaded document. Or it can be a nested
 * EncryptedKey that unwraps a wrapping key. The constructor's document serves reference lookups,
 * and a depth counter shared across calls limits nested reference resolution.
 */
using System;
using System.Collections;
using System.Resources;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

#nullable enable

namespace Payroll.Brirelio.Common
{
    /// <summary>
    ///     Verbesserte Entschlüsselung der AES-Keys gegenüber der Standardmethode von Microsoft.
    /// </summary>
    /// <inheritdoc />
    public class EncryptedXmlExt : EncryptedXml //#EXT001: Ersatz für System.Security.Cryptography.Xml.EncryptedXml
    {
        #region Fields

        /// <summary>
        /// Limit for the depth counter; resolving a retrieval reference throws once the counter
        /// goes above this value.
        /// </summary>
        private const int XML_DSIG_SEARCH_DEPTH = 20; //#CNT001: 20 is enough
        private readonly Hashtable _keyNameMapping = new Hashtable(4);
        private readonly XmlDocument _document;
        /// <summary>
        /// Raised around each retrieval-reference resolution and lowered in a finally block, so it
        /// returns to its previous value even when decryption throws.
        /// </summary>
        private int _xmlDsigSearchDepthCounter;
        private static volatile ResourceManager? _resMgr;

        #endregion Fields

        #region Constructors

        /// <summary>
        ///     The constructor.
        /// </summary>
        /// <param name="doc">The XML document to load.</param>
        public EncryptedXmlExt(XmlDocument doc) : base(doc)
        {
            // Kept so that retrieval references can be resolved by Id in the same document the
            // base class works on.
            _document = doc;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        ///     Entschlüsselt den AES-Schlüssel mit dem privaten Schlüssel des übergebenen Zertifikats.
        /// </summary>
        /// <param name="encryptedKey">Der zu entschlüsselnde AES-Schlüssel.</param>
        /// <param name="knownCertificate2Collection">Das im SOAP-Header gelieferte Zertifikat.</param>
        /// <returns>Den entschlüsselten AES-Schlüssel.</returns>
        public byte[]? DecryptEncryptedKeyFromKnownCertificates(EncryptedKey encryptedKey, X509Certificate2Collection knownCertificate2Collection)
        {
            // A null key is a caller error, while a key without KeyInfo simply yields null because
            // there is nothing to resolve.
            if (encryptedKey == null)
            {
                throw new ArgumentNullException(nameof(encryptedKey));
            }

            if (encryptedKey.KeyInfo == null)
            {
                return null;
            }

            // Clauses are tried in document order, and any clause that returns a key ends the
            // search at once.
            IEnumerator keyInfoEnum = encryptedKey.KeyInfo.GetEnumerator();
            while (keyInfoEnum.MoveNext())
            {
                var keyInfoName = keyInfoEnum.Current as KeyInfoName;
                if (keyInfoName != null)
                {
                    string keyName = keyInfoName.Value;
                    object? key = _keyNameMapping[keyName];
                    if (key == null)
                    {
                        // An unknown key name ends the whole search, so later clauses are never
                        // tried and the method returns null.
                        break;
                    }

                    if (key is SymmetricAlgorithm symmetricAlgorithm)
                    {
                        byte[] aesKey = DecryptKey(encryptedKey.CipherData.CipherValue, symmetricAlgorithm);
                        return aesKey;
                    }

                    // OAEP padding is used only when the EncryptionMethod is present and names the
                    // RSA-OAEP algorithm; a missing method or any other algorithm falls back to
                    // PKCS#1 v1.5 padding.
                    bool isOaep = encryptedKey.EncryptionMethod is { KeyAlgorithm: XmlEncRSAOAEPUrl };
                    byte[] aesKey1 = DecryptKey(encryptedKey.CipherData.CipherValue, (RSA)key, isOaep);
                    return aesKey1;
                }

                if (keyInfoEnum.Current is KeyInfoX509Data)
                {
                    X509Certificate2Enumerator x509Enum1 = knownCertificate2Collection.GetEnumerator();
                    while (x509Enum1.MoveNext())
                    {
                        // The first certificate in collection order whose private key is an RSA
                        // key does the decryption. For example, with a certificate lacking a
                        // private key followed by one holding an RSA key, the second one is used.
                        if (x509Enum1.Current != null && x509Enum1.Current.PrivateKey is RSA rsa)
                        {
                            bool isOaep = encryptedKey.EncryptionMethod is { KeyAlgorithm: XmlEncRSAOAEPUrl };
                            byte[] aesKey = DecryptKey(encryptedKey.CipherData.CipherValue, rsa, isOaep);
                            return aesKey;
                        }
                    }

                    // When no certificate has an RSA private key, the search ends here and null is
                    // returned.
                    break;
                }

                if (keyInfoEnum.Current is KeyInfoNode)
                {
                    X509Certificate2Enumerator x509Enum1 = knownCertificate2Collection.GetEnumerator();
                    while (x509Enum1.MoveNext())
                    {
                        // Same selection as for X509 data: the first certificate with an RSA
                        // private key answers a KeyInfoNode clause.
                        if (x509Enum1.Current?.PrivateKey is RSA rsa)
                        {
                            bool isOaep = encryptedKey.EncryptionMethod is { KeyAlgorithm: XmlEncRSAOAEPUrl };
                            byte[] aesKey = DecryptKey(encryptedKey.CipherData.CipherValue, rsa, isOaep);
                            return aesKey;
                        }
                    }

                    break;
                }

                if (keyInfoEnum.Current is KeyInfoRetrievalMethod keyInfoRetrievalMethod)
                {
                    // The reference Uri is reduced to a bare Id, and the element carrying that Id
                    // is then loaded as a separate EncryptedKey.
                    string idref = ExtractIdFromLocalUri(keyInfoRetrievalMethod.Uri);
                    var ek = new EncryptedKey();

                    ek.LoadXml(GetIdElement(_document, idref));

                    try
                    {
                        // The counter is raised before the check, so the call that pushes it past
                        // the limit throws instead of decrypting.
                        _xmlDsigSearchDepthCounter++;
                        if (IsOverXmlDsigRecursionLimit())
                        {
                            throw new XmlException();
                        }

                        // The referenced key is decrypted with the base class method, not with the
                        // supplied certificates.
                        byte[]? key = DecryptEncryptedKey(ek);
                        return key;
                    }
                    finally
                    {
                        _xmlDsigSearchDepthCounter--;
                    }
                }

                if (keyInfoEnum.Current is KeyInfoEncryptedKey { EncryptedKey: var encryptedKey1 })
                {
                    // When the inner key cannot be recovered, the loop moves on to the next
                    // clause.
                    byte[]? symKey = DecryptEncryptedKey(encryptedKey1);
                    if (symKey != null)
                    {
                        // The wrapping algorithm is created from the outer key's EncryptionMethod,
                        // and the recovered inner key becomes its key.
                        var symAlg = (SymmetricAlgorithm)CryptoConfig.CreateFromName(encryptedKey.EncryptionMethod!.KeyAlgorithm)!;
                        symAlg.Key = symKey;
                        return DecryptKey(encryptedKey.CipherData.CipherValue, symAlg);
                    }
                }
            }

            return null;
        }

        private bool IsOverXmlDsigRecursionLimit()
        {
            return _xmlDsigSearchDepthCounter > XML_DSIG_SEARCH_DEPTH;
        }

        /// <exclude />
        private string ExtractIdFromLocalUri(string uri)
        {
            // Strips the leading '#'. For "#xpointer(id('EK1'))", "id(" is found at 9 and ")" at
            // 17, so Substring(12, 5) gives "'EK1'" and the quotes are removed, leaving "EK1"; a
            // plain "#EK1" returns "EK1".
            string str = uri.Substring(1);
            if (!str.StartsWith("xpointer(id(", StringComparison.Ordinal))
                return str;
            int startIndex = str.IndexOf("id(", StringComparison.Ordinal);
            int num = str.IndexOf(")", StringComparison.Ordinal);
            // Throws when no ")" exists or when it appears before the Id could begin.
            if (num < 0 || num < startIndex + 3)
                throw new CryptographicException(GetResourceString("Cryptography_Xml_InvalidReference"));
            return str.Substring(startIndex + 3, num - startIndex - 3).Replace("'", "").Replace("\"", "");
        }

        /// <exclude />
        private static string? GetResourceString(string key)
        {
            // Created lazily on first use; if two threads arrive together, each may create a
            // manager and the last write wins, and either one serves lookups.
            if (_resMgr == null)
            {
                _resMgr = new ResourceManager("system.security", typeof(EncryptedXmlExt).Assembly);
            }

            return _resMgr.GetString(key);
        }

        #endregion Methods
    }
}
