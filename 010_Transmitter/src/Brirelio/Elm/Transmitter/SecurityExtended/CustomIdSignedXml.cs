/*
 * Extends SignedXml so that a signature Reference such as #X resolves to an element whose Id
 * attribute sits in any namespace. The signature checker uses it in place of plain SignedXml. The
 * base lookup is tried first, and the namespace-blind scan runs only when that finds nothing.
 */
using System.Security.Cryptography.Xml;
using System.Xml;

namespace Brirelio.Elm.Transmitter.SecurityExtended
{
    internal class CustomIdSignedXml : SignedXml
    {
        public CustomIdSignedXml(XmlDocument doc) : base(doc) { }

        private static readonly string[] IdAttrs = { "Id" };

        public override XmlElement GetIdElement(XmlDocument doc, string id)
        {
            var elem = base.GetIdElement(doc, id);
            if (elem != null)
            {
                return elem;
            }

            // The fallback compares only the local name, so wsu:Id="X" matches as well as Id="X".
            foreach (var attr in IdAttrs)
            {
                elem = FindElementByIdAttribute(doc, attr, id);
                if (elem != null)
                {
                    break;
                }
            }

            return elem;
        }

        private static XmlElement FindElementByIdAttribute(XmlDocument doc, string localName, string id)
        {
            XmlElement found = null;
            // Walks every element in document order and keeps scanning after the first hit, so a
            // duplicate is detected.
            foreach (XmlNode node in doc.GetElementsByTagName("*"))
            {
                var candidate = node as XmlElement;
                if (candidate == null)
                {
                    continue;
                }
                foreach (XmlAttribute attribute in candidate.Attributes)
                {
                    if (attribute.LocalName == localName && attribute.Value == id)
                    {
                        if (found != null)
                        {
                            // the same id on more than one element cannot be resolved unambiguously
                            return null;
                        }
                        found = candidate;
                        break;
                    }
                }
            }
            return found;
        }
    }
}
