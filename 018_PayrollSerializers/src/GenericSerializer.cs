/*
 * Turns any object XmlSerializer can handle into XML text and back. It builds a new XmlSerializer
 * for the requested type on each call and keeps no state between calls.
 */
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace Payroll.Serializers
{
    public class GenericSerializer
    {
        public static string Serialize<T>(T obj)
        {
            var serializer = new XmlSerializer(typeof(T));

            using (var stringWriter = new Utf8StringWriter())
            {
                serializer.Serialize(stringWriter, obj);
                return stringWriter.ToString();
            }
        }

        public static T Deserialize<T>(string xml)
        {
            var serializer = new XmlSerializer(typeof(T));
            return (T)serializer.Deserialize(new StringReader(xml));
        }

        private class Utf8StringWriter : StringWriter
        {
            /// <summary>
            /// StringWriter reports UTF-16 by default, and XmlSerializer copies the writer's
            /// encoding into the XML declaration, so this override makes the declaration say utf-8.
            /// </summary>
            public override Encoding Encoding => new UTF8Encoding();
        }
    }
}
