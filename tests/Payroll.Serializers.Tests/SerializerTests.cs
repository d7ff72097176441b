/*
 * Round-trips a login context through the string serializer factory in XML and Json.NET form. It
 * also checks that a small XmlConverterBase subclass writes an element tree and reads its value
 * back.
 */
using Payroll.Serializers;
using Payroll.Serializers.Enums;
using Payroll.Serializers.Xml;
using System.Xml;
using Xunit;

namespace Payroll.Serializers.Tests
{
    // Same shape as the login context the main program hands to the admin program.
    public class LoginContext
    {
        public string CultureInfo { get; set; }
        public int UserID { get; set; }
        public string Server { get; set; }
        public string ConnectionString { get; set; }
    }

    public class SerializerTests
    {
        [Theory]
        [InlineData(SerializerType.Xml, "<?xml")]
        [InlineData(SerializerType.JsonNet, "{")]
        public void LoginContext_RoundTrips(SerializerType type, string start)
        {
            var serializer = PayrollStringSerializerFactory.Create<LoginContext>(type);
            // The connection string contains a quote and a '<', so both formats must escape them
            // and restore them.
            var ctx = new LoginContext { CultureInfo = "fr-CH", UserID = 7, Server = "127.0.0.1,14330", ConnectionString = "Data Source=x;User ID=sa;Password=a\"<b" };

            var text = serializer.Serialize(ctx);
            var back = serializer.Deserialize(text);

            // The leading text shows which format the factory chose.
            Assert.StartsWith(start, text);
            Assert.Equal(ctx.CultureInfo, back.CultureInfo);
            Assert.Equal(ctx.UserID, back.UserID);
            Assert.Equal(ctx.Server, back.Server);
            Assert.Equal(ctx.ConnectionString, back.ConnectionString);
        }

        /// <summary>
        /// ToXml builds a Person root with an id attribute and a Name child. FromXml reads Name
        /// from the document element and passes the text through unchanged.
        /// </summary>
        private class NameConverter : XmlConverterBase<string>
        {
            public override XMLEntryBase ToXml(string name)
            {
                var root = new XMLEntry("Person").Attribute("id", "1");
                new XMLValueEntry(root, "Name", name);
                return root;
            }

            public override string FromXml(XmlDocument xml) => ExtractValueFomNode(xml.DocumentElement, "Name", "", s => s);
        }

        [Fact]
        public void XmlConverter_WritesTreeAndReadsItBack()
        {
            var converter = new NameConverter();

            // The umlauts check that the non-ASCII text survives the utf-8 encoding declared in
            // the output.
            var xml = converter.Serialize("Müller Söhne");

            Assert.Contains("<Person id=\"1\">", xml);
            Assert.Contains("encoding=\"utf-8\"", xml);
            Assert.Equal("Müller Söhne", converter.Deserialize(xml));
        }
    }
}
