/*
 * Node that renders as an XML comment instead of an element.
 */
using System.Xml;

namespace Payroll.Serializers.Xml
{
    public class XMLComment : XMLEntryBase
    {
        public string Comment { get; set; }

        public XMLComment(string comment) : base(null, "comment", comment)
        {
            Comment = comment;
        }

        public new XMLComment XmlTextWriter(XmlTextWriter writer)
        {
            base.XmlTextWriter(writer);
            return this;
        }

        /// <summary>
        /// Writes only the comment text, ignoring attributes and children, and skips the writer
        /// check; XmlWriter rejects text containing "--" or ending in "-".
        /// </summary>
        public override void Process()
        {
            _writer.WriteComment(Comment);
            _writer.Flush();
        }
    }
}
