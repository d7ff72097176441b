/*
 * Extends SignedXml reference resolution: when the base lookup finds no element for a reference
 * id, every element of the document is scanned for an attribute whose local name is in idAttrs and
 * whose value equals the id. An id carried by more than one distinct element raises
 * CryptographicException instead of returning one of them.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace Brirelio.Elm.Viewgen.Shared
{
    /// <summary>
    /// Custom SignedXml implementation which also finds elements by other "Id attributes"
    /// assigned the identifier with xmlns attributes and thus removed from their scope.
    /// </summary>
    internal class CustomIdSignedXml : SignedXml
    {
        /// <summary>
        /// Local names tried in order; the first name that finds an element ends the search.
        /// </summary>
        private static readonly string[] idAttrs = 
        {
            "Id"
        };


        public CustomIdSignedXml(XmlDocument doc) : base(doc)
        { }


        public override XmlElement GetIdElement(XmlDocument doc, String id)
        {
            // The base result is kept whenever it exists, so the custom scan only adds matches.
            var e = base.GetIdElement(doc, id);

            if (e != null)
            {
                return e;
            }
                
            foreach (var s in idAttrs)
            {
                e = FindElementByIdAttribute(doc, s, id);

                if (e != null)
                {
                    break;
                }
            }
            return e;
        }


        private static XmlElement FindElementByIdAttribute(XmlDocument doc, string attrName, string id)
        {
            XmlElement found = null;
            foreach (XmlNode node in doc.GetElementsByTagName("*"))
            {
                var element = node as XmlElement;
                if (element == null)
                {
                    continue;
                }
                foreach (XmlAttribute attr in element.Attributes)
                {
                    // LocalName ignores the prefix, so a namespaced attribute such as "x:Id"
                    // matches as well as plain "Id".
                    if (attr.LocalName == attrName && attr.Value == id)
                    {
                        // Scanning goes on after the first hit so that a second element with the
                        // same id can be detected.
                        if (found != null && found != element)
                        {
                            throw new CryptographicException("Malformed reference element.");
                        }
                        found = element;
                        break;
                    }
                }
            }
            return found;
        }
    }
}
