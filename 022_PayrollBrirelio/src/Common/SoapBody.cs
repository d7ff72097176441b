/*
 * Element type for the SOAP body, created directly with prefix, name, namespace and owning
 * document.
 */
using System.Xml;

namespace Payroll.Brirelio.Common
{
    internal class SoapBody : XmlElement
    {
        protected internal SoapBody(string prefix, string localName, string namespaceUri, XmlDocument doc) : base(prefix, localName, namespaceUri, doc)
        {
        }
    }
}
