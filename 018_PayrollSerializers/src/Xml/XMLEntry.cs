/*
 * Element that holds only children and attributes. Every constructor passes a null value, so
 * Process writes no text for it, and a given parent gets it as a child.
 */
namespace Payroll.Serializers.Xml
{
    public class XMLEntry : XMLEntryBase
    {
        public XMLEntry(XMLEntryBase parent, string name, string ns) : base(parent, name, ns, null, true)
        {
        }

        public XMLEntry(XMLEntryBase parent, string name) : base(parent, name, null, null, true)
        {
        }

        public XMLEntry(string name, string ns) : base(null, name, ns, null, true)
        {
        }

        public XMLEntry(string name) : base(null, name, null, null, true)
        {
        }
    }
}
