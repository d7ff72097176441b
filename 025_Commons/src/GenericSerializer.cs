/*
 * Converts objects to and from XML strings with XmlSerializer, built per call for T.
 */
using System.Text;
using System.IO;
using System.Xml.Serialization;

namespace Commons
{
    public class GenericSerializer
    {
        public static string Serialize<T>(T obj, XmlSerializerNamespaces ns = null)
        {
            var xsSubmit = new XmlSerializer(typeof(T));
            // StringWriter normally reports UTF-16, and XmlSerializer writes that encoding into
            // the XML declaration. Utf8StringWriter makes the declaration say utf-8.
            using (var sww = new Utf8StringWriter())
            {
                if (ns == null)
                    xsSubmit.Serialize(sww, obj);
                else
                    xsSubmit.Serialize(sww, obj, ns);
                return sww.ToString();
            }
        }

        public static T Deserialize<T>(string xml)
        {
            var serializer = new XmlSerializer(typeof(T));
            var reader = new StringReader(xml);
            return (T)serializer.Deserialize(reader);
        }

        private class Utf8StringWriter : StringWriter
        {
            public override Encoding Encoding { get { return Encoding.UTF8; } }
        }
    }
}
