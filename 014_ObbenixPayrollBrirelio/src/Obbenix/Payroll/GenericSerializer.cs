/*
 * Turns any XmlSerializer-compatible object into an XML string and back; both methods keep no
 * state and build a fresh serializer for T on each call.
 */
using System.Text;
using System.Xml.Serialization;
using System.IO;

namespace Obbenix.Payroll {
    public class GenericSerializer {

        /// <summary>
        /// StringWriter reports UTF-16 by default, so overriding Encoding makes the XML declaration
        /// say utf-8 even though the result is still a .NET string.
        /// </summary>
        private class Utf8StringWriter : StringWriter {
            public override Encoding Encoding { get { return Encoding.UTF8; } }
        }

        public static string Serialize<T>(T obj) {
            XmlSerializer xs = new XmlSerializer(typeof(T));

            using (StringWriter stream = new Utf8StringWriter()) {
                xs.Serialize(stream, obj);
                return stream.ToString();
            }
        }

        public static T Deserialize<T>(string xml) {
            XmlSerializer xs = new XmlSerializer(typeof(T));
            return (T)xs.Deserialize(new StringReader(xml));
        }
    }
}
