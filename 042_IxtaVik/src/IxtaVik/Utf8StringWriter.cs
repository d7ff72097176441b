/*
 * String writer reporting UTF-8, so serialized XML declares utf-8.
 */
using System.IO;
using System.Text;

namespace IxtaVik
{
    public sealed class Utf8StringWriter : StringWriter
    {
        public override Encoding Encoding => Encoding.UTF8;
    }
} 
