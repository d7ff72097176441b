/*
 * Adds a key-unwrapping routine to EncryptedXml that takes RSA private keys from a certificate
 * collection supplied by the caller. It walks the EncryptedKey's KeyInfo clauses in order and
 * returns on the first clause it can act on. Key names are looked up in a table held by the
 * instance, retrieval-method references are followed inside the owning document, and nested
 * encrypted keys are unwrapped through the base DecryptEncryptedKey. A depth counter limits
 * chained references, and finding no key gives null rather than an exception.
 */
using System;
using System.Collections;
using System.Resources;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Xml;

namespace Payroll.Brirelio.Common
{
    public class EncryptedXmlExt : EncryptedXml
    {
        /// <summary>
        /// Nesting limit for followed references: the check trips once the counter exceeds 20, so
        /// the 21st nested level throws.
        /// </summary>
        private const int XML_DSIG_SEARCH_DEPTH = 20;

        /// <summary>
        /// Current depth of followed references for this instance, restored in a finally block.
        /// </summary>
        private int _xmlDsigSearchDepthCounter = 0;
        private readonly XmlDocument _document;

        /// <summary>
        /// Shared across instances and created lazily by GetResourceString.
        /// </summary>
        private static volatile ResourceManager _resMgr;
        private readonly Hashtable _keyNameMapping = new Hashtable(4);

        public EncryptedXmlExt(XmlDocument doc) : base(doc)
        {
            _document = doc;
        }

        /// <summary>
        /// A null encryptedKey throws; a missing KeyInfo returns null.
        /// </summary>
        public byte[] DecryptEncryptedKeyFromKnownCertificates(EncryptedKey encryptedKey, X509Certificate2Collection knownCertificate2Collection)
        {
            if (encryptedKey == null)
                throw new ArgumentNullException("encryptedKey");
            if (encryptedKey.KeyInfo == null)
                return null;
            IEnumerator enumerator = encryptedKey.KeyInfo.GetEnumerator();
            while (enumerator.MoveNext())
            {
                if (enumerator.Current is KeyInfoName)
                {
                    string keyName = ((KeyInfoName)enumerator.Current).Value;
                    object obj = this._keyNameMapping[keyName];
                    // An unknown key name stops the whole walk, so later clauses are not tried and
                    // null is returned.
                    if (obj == null)
                        break;
                    // A symmetric entry unwraps the key directly. Otherwise the entry is cast to
                    // RSA, with OAEP padding chosen only when the key algorithm is rsa-oaep-mgf1p
                    // and PKCS#1 v1.5 padding used otherwise.
                    SymmetricAlgorithm symmetricAlgorithm = obj as SymmetricAlgorithm;
                    if (symmetricAlgorithm != null)
                        return EncryptedXml.DecryptKey(encryptedKey.CipherData.CipherValue,
                                                                      symmetricAlgorithm);
                    bool flag2 = encryptedKey.EncryptionMethod != null && encryptedKey.EncryptionMethod.KeyAlgorithm == "http://www.w3.org/2001/04/xmlenc#rsa-oaep-mgf1p";
                    return EncryptedXml.DecryptKey(encryptedKey.CipherData.CipherValue, (RSA)obj, flag2);
                }
                if (enumerator.Current is KeyInfoX509Data)
                {
                    // Uses the first certificate in the collection that has an RSA private key,
                    // without comparing it with the clause's X509 data. If no certificate has one,
                    // the loop breaks and null is returned.
                    X509Certificate2Enumerator certificateEnumerator = knownCertificate2Collection.GetEnumerator();
                    while (certificateEnumerator.MoveNext())
                    {
                        if (certificateEnumerator.Current != null)
                        {
                            var privateKey = certificateEnumerator.Current.PrivateKey as RSA;
                            if (privateKey != null)
                            {
                                var oaep = encryptedKey.EncryptionMethod != null && encryptedKey.EncryptionMethod.KeyAlgorithm == "http://www.w3.org/2001/04/xmlenc#rsa-oaep-mgf1p";
                                return EncryptedXml.DecryptKey(encryptedKey.CipherData.CipherValue, privateKey, oaep);
                            }
                        }
                    }
                    break;
                }
                // Runs the same certificate search for any other generic KeyInfo node.
                if (enumerator.Current is KeyInfoNode)
                {
                    X509Certificate2Enumerator certificateEnumerator = knownCertificate2Collection.GetEnumerator();
                    while (certificateEnumerator.MoveNext())
                    {
                        var privateKey = certificateEnumerator.Current?.PrivateKey as RSA;
                        if (privateKey != null)
                        {
                            var oaep = encryptedKey.EncryptionMethod != null && encryptedKey.EncryptionMethod.KeyAlgorithm == "http://www.w3.org/2001/04/xmlenc#rsa-oaep-mgf1p";
                            return EncryptedXml.DecryptKey(encryptedKey.CipherData.CipherValue, privateKey, oaep);
                        }
                    }
                    break;
                }
                var retriveMethod = enumerator.Current as KeyInfoRetrievalMethod;
                if (retriveMethod != null)
                {
                    // The referenced element is loaded as a new EncryptedKey and unwrapped by the
                    // base DecryptEncryptedKey.
                    var idref = this.ExtractIdFromLocalUri(retriveMethod.Uri);
                    EncryptedKey encryptedKey2 = new EncryptedKey();
                    encryptedKey2.LoadXml(this.GetIdElement(this._document, idref));
                    try
                    {
                        // The counter is raised before the check and lowered in finally, so it
                        // returns to its previous value on success and on any exception.
                        this._xmlDsigSearchDepthCounter++;
                        if (this.IsOverXmlDsigRecursionLimit())
                            throw new XmlException();
                        return this.DecryptEncryptedKey(encryptedKey2);
                    }
                    finally
                    {
                        this._xmlDsigSearchDepthCounter--;
                    }
                }
                // Clauses of an unrecognised type are skipped, and a nested key that cannot be
                // unwrapped moves the walk on to the next clause.
                if (!(enumerator.Current is KeyInfoEncryptedKey)) continue;
                EncryptedKey encryptedKey1 = ((KeyInfoEncryptedKey)enumerator.Current).EncryptedKey;
                byte[] sessionKey = this.DecryptEncryptedKey(encryptedKey1);
                if (sessionKey == null) continue;
                // The inner key becomes the key of the symmetric algorithm named by the outer
                // key's encryption method, and that algorithm then unwraps the outer cipher value.
                SymmetricAlgorithm symmetricAlgorithm1 = (SymmetricAlgorithm)CryptoConfig.CreateFromName(encryptedKey.EncryptionMethod.KeyAlgorithm);
                symmetricAlgorithm1.Key = sessionKey;
                return EncryptedXml.DecryptKey(encryptedKey.CipherData.CipherValue, symmetricAlgorithm1);
            }
            return null;
        }


        private bool IsOverXmlDsigRecursionLimit()
        {
            return _xmlDsigSearchDepthCounter > XML_DSIG_SEARCH_DEPTH; 
        }

        /// <summary>
        /// Drops the first character, the leading #, so uri needs at least one character; a plain
        /// "#abc" gives "abc". For "#xpointer(id('abc'))", id( starts at 9 and the first ) is at
        /// 17, so characters 12 to 16 are taken and the quotes are removed, giving abc. A missing
        /// closing parenthesis throws CryptographicException.
        /// </summary>
        private string ExtractIdFromLocalUri(string uri)
        {
            var id = (uri.Substring(1));

            if (!id.StartsWith("xpointer(id(", StringComparison.Ordinal))
            {
                return id;
            }
            var start = id.IndexOf("id(", StringComparison.Ordinal);
            var end = id.IndexOf(")", StringComparison.Ordinal);

            if (end < 0 || end < start + 3)
            {
                throw new CryptographicException(GetResourceString("Cryptography_Xml_InvalidReference"));
            }

            return id.Substring(start + 3, end - start - 3).Replace("'", "").Replace("\"", "");
        }

        /// <summary>
        /// Reads the message text through a lazily created ResourceManager, using the current UI
        /// culture because null is passed.
        /// </summary>
        private static string GetResourceString(string key)
        {
            if (_resMgr == null)
                _resMgr = new ResourceManager("system.security", typeof(EncryptedXmlExt).Assembly);
            
            // ReSharper disable once AssignNullToNotNullAttribute
            return _resMgr.GetString(key, null);
        }
    }

}
