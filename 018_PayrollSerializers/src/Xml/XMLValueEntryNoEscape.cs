/*
 * Element whose text is stored exactly as given, with escaping off, for values that already hold
 * entity references or markup. Otherwise it behaves like XMLValueEntry and joins a given parent
 * when built.
 */
namespace Payroll.Serializers.Xml
{
    public class XMLValueEntryNoEscape : XMLEntryBase
    {
        public XMLValueEntryNoEscape(XMLEntryBase parent, string name, string ns, string value) : base(parent, name, ns,
            value, false)
        {
        }

        public XMLValueEntryNoEscape(string name, string ns, string value) : this(null, name, ns, value)
        {
        }

        public XMLValueEntryNoEscape(XMLEntryBase parent, string name, string value) : this(parent, name, null, value)
        {
        }

        public XMLValueEntryNoEscape(string name, string value) : this(null, name, null, value)
        {
        }
    }
}
