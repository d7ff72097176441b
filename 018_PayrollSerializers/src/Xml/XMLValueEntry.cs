/*
 * Element that carries text. Every constructor forwards the value with escaping on, so characters
 * such as < and & become entity references before storage, and a given parent gets the node as a
 * child.
 */
namespace Payroll.Serializers.Xml
{
    public class XMLValueEntry : XMLEntryBase
    {
        public XMLValueEntry(XMLEntryBase parent, string name, string ns, string value) : base(parent, name, ns, value,
            true)
        {
        }

        public XMLValueEntry(string name, string ns, string value) : this(null, name, ns, value)
        {
        }

        public XMLValueEntry(XMLEntryBase parent, string name, string value) : this(parent, name, null, value)
        {
        }

        public XMLValueEntry(string name, string value) : this(null, name, null, value)
        {
        }
    }
}
