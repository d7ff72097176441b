/*
 * Name and value pair with an optional namespace, written as an XML attribute.
 */
using Payroll.Serializers.API;

namespace Payroll.Serializers.Xml
{
    public class Attribute : IAttribute
    {
        public Attribute(string name, string value)
        {
            Name = name;
            Value = value;
        }

        /// <summary>
        /// The arguments come in the order name, namespace, value.
        /// </summary>
        public Attribute(string name, string ns, string value)
        {
            Name = name;
            Value = value;
            NameSpace = ns;
        }

        public string NameSpace { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }

    }
}
