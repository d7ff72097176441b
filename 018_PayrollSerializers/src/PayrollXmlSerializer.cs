/*
 * Implements the string serializer contract with XmlSerializer, turning objects into XML text
 * whose declaration says UTF-8 and turning XML text back into objects. Null input on write returns
 * null and blank input on read returns default(T), so neither case reaches XmlSerializer.
 */
using Payroll.Serializers.API;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace Payroll.Serializers
{
    internal class PayrollXmlSerializer<T> : IPayrollStringSerializer<T>
    {
        public string Serialize(T toBeSerialized)
        {
            if (toBeSerialized == null)
            {
                return null;
            }

            // The writer reports UTF-8, which XmlSerializer writes into the XML declaration in
            // place of StringWriter's default UTF-16.
            using (var stringWriter = new StringWriterWithEncoding(Encoding.UTF8))
            {
                var serializer = new XmlSerializer(typeof(T));
                serializer.Serialize(stringWriter, toBeSerialized);
                return stringWriter.ToString();
            }
        }

        public T Deserialize(string toBeDeSerialized)
        {
            if (string.IsNullOrWhiteSpace(toBeDeSerialized))
            {
                return default;
            }

            T toBeReturned;
            using (var reader = new StringReader(toBeDeSerialized))
            {
                var serializer = new XmlSerializer(typeof(T));
                // XmlSerializer throws InvalidOperationException when the text is not valid XML
                // for T.
                toBeReturned = (T)serializer.Deserialize(reader);
            }

            return toBeReturned;
        }

        /// <summary>
        /// Private nested writer that takes only an encoding and hides the public
        /// StringWriterWithEncoding inside this class.
        /// </summary>
        private sealed class StringWriterWithEncoding : StringWriter
        {
            public StringWriterWithEncoding(Encoding encoding)
            {
                Encoding = encoding;
            }

            public override Encoding Encoding { get; }
        }
    }
}
