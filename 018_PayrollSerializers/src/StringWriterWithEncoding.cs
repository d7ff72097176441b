/*
 * StringWriter that writes into a StringBuilder supplied by the caller but reports the encoding it
 * is given, so XML writers put that encoding in their declaration.
 */
using System.IO;
using System.Text;

namespace Payroll.Serializers
{
    public class StringWriterWithEncoding : StringWriter
    {
        public StringWriterWithEncoding(StringBuilder builder, Encoding encoding) : base(builder)
        {
            Encoding = encoding;
        }

        public override Encoding Encoding { get; }
    }
}
