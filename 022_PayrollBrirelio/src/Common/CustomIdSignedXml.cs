/*
 * Extends signature reference resolution so an id can also be found on an attribute whose local
 * name is Id in any namespace, which the base SignedXml lookup does not match.
 */
using System.Xml;
using System.Security.Cryptography.Xml;


namespace Payroll.Brirelio.Common
{
    internal class CustomIdSignedXml : SignedXml
    {
        private static readonly string[] IdAttrs = new string[1] { "Id" };

        public CustomIdSignedXml(XmlDocument doc) : base(doc)
        {

        }

        /// <summary>
        /// The base lookup runs first, and only a null result triggers the fallback. The first
        /// element in document order with a matching Id attribute wins, and a null id is compared
        /// as the empty string. Returns null when nothing matches.
        /// </summary>
        public override XmlElement GetIdElement(XmlDocument doc, string id)
        {
            XmlElement idElement = base.GetIdElement(doc, id);
            if (idElement != null)
            {
                return idElement;
            }
            foreach (string idAttr in IdAttrs)
            {
                // local-name() ignores the prefix, so an attribute written as prefix:Id is
                // selected as well as a plain Id.
                XmlNodeList candidates = doc.SelectNodes("//*[@*[local-name()='" + idAttr + "']]");
                if (candidates == null)
                {
                    continue;
                }
                foreach (XmlNode candidate in candidates)
                {
                    var element = candidate as XmlElement;
                    if (element == null)
                    {
                        continue;
                    }
                    foreach (XmlAttribute attribute in element.Attributes)
                    {
                        if (attribute.LocalName == idAttr && attribute.Value == (id ?? string.Empty))
                        {
                            idElement = element;
                            break;
                        }
                    }
                    if (idElement != null)
                    {
                        break;
                    }
                }
                if (idElement != null)
                {
                    break;
                }
            }
            return idElement;
        }
    }

}
