/*
 * Element type for the SOAP header, created directly with prefix, name, namespace and owning
 * document.
 */
using System.Xml;

namespace Payroll.Brirelio.Common
{
    internal class SoapHead : XmlElement
    {
        protected internal SoapHead(string prefix, string localName, string namespaceUri, XmlDocument doc) : base(prefix, localName, namespaceUri, doc)
        {
        }
    }
}
