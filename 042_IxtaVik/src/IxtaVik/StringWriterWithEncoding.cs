/*
 * String writer that reports the encoding passed in, so serializers that read Encoding declare
 * that encoding in their output.
 */
using System.IO;
using System.Text;

namespace IxtaVik
{
    public sealed class StringWriterWithEncoding : StringWriter
    {
        readonly Encoding encoding;

        public StringWriterWithEncoding(Encoding encoding)
        {
            this.encoding = encoding;
        }

        public override Encoding Encoding
        {
            get { return encoding; }
        }
    }
}
