/*
 * Tests sd20200220.BarcodeGenerator on a declaration with one person and one TaxSalary. The nested
 * Generator swaps in a tiny stylesheet through the inherited xslt field, so the barcode content is
 * predictable. The test finds the single _b01 image, reads its PDF417 symbol back with Aspose, and
 * checks the symbol layout. The first 14 bytes are a header with two bytes checked, and the rest
 * is a zip whose one entry "txab" holds the stylesheet output.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Xsl;
using Aspose.BarCode.BarCodeRecognition;
using Brirelio.Elm.Viewgen.Shared;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace Brirelio.Elm.Viewgen.Plugin.Barcode.Tests
{
    public class BarcodeGeneratorTests
    {
        // The tax-certificate stylesheet is not in the repository: the test gives the generator a
        // small one that writes the person's name and the tax index.
        private class Generator : sd20200220.BarcodeGenerator
        {
            public Generator()
            {
                var transform = new XslCompiledTransform();
                transform.Load(XmlReader.Create(new StringReader(
                    "<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform' xmlns:sd='http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration'>" +
                    "<xsl:output method='text' encoding='utf-8'/><xsl:param name='TaxIndex'/><xsl:param name='Hrrc'/>" +
                    "<xsl:template match='/'><xsl:value-of select='$Hrrc'/>;<xsl:value-of select='//sd:Lastname'/>;<xsl:value-of select='$TaxIndex'/></xsl:template></xsl:stylesheet>")));
                // The assertion below expects "Muster AG;Muster;1", so the generator must pass the
                // HR-RC-Name as Hrrc and 1 as TaxIndex.
                xslt = transform;
            }
        }

        /// <summary>
        /// The particulars here are the values the file name assertion expects to see run together.
        /// </summary>
        private const string Declaration =
            "<sd:SalaryDeclaration xmlns:sd='http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration'><sd:Company>" +
            "<sd:CompanyDescription><sd:Name><sd:HR-RC-Name>Muster AG</sd:HR-RC-Name></sd:Name><sd:Address><sd:ZIP-Code>3000</sd:ZIP-Code></sd:Address></sd:CompanyDescription>" +
            "<sd:Staff><sd:Person><sd:Particulars><sd:Social-InsuranceIdentification><sd:SV-AS-Number>756.1234.5678.97</sd:SV-AS-Number></sd:Social-InsuranceIdentification>" +
            "<sd:Lastname>Muster</sd:Lastname><sd:Firstname>Anna</sd:Firstname><sd:Sex>F</sd:Sex><sd:DateOfBirth>1980-01-31</sd:DateOfBirth></sd:Particulars>" +
            "<sd:TaxSalaries><sd:TaxSalary/></sd:TaxSalaries></sd:Person></sd:Staff></sd:Company></sd:SalaryDeclaration>";

        [Fact]
        public void GenerateBarcodeFiles_WritesPdf417WithHeaderAndZippedData()
        {
            var dir = Path.Combine(Path.GetTempPath(), "bcd-" + Guid.NewGuid());
            var vd = new ViewgenDocument(new MemoryStream(Encoding.UTF8.GetBytes(Declaration)), "test.xml");

            new Generator().GenerateBarcodeFiles(vd, 1, dir, "bcd", ImageFormat.Png, false);

            // Single requires exactly one file whose name carries the _b01 suffix.
            var first = Directory.GetFiles(dir).Single(f => f.Contains("_b01."));
            // The path must contain SV number, last name, first name, 1, sex, birth date and
            // TaxSalary1 joined with no separators, exactly as in this string.
            Assert.Contains("756.1234.5678.97MusterAnna1F1980-01-31TaxSalary1", first);
            byte[] symbol;
            using (var image = new Bitmap(first))
                symbol = new BarCodeReader(image, DecodeType.Pdf417).ReadBarCodes().Single().CodeBytes;

            // Only these two header bytes are checked. The other header bytes may hold anything.
            Assert.Equal((byte)'z', symbol[4]);
            Assert.Equal(3, symbol[9]);
            // The zip data starts right after the 14 header bytes and runs to the end of the
            // symbol.
            using (var zip = new ZipInputStream(new MemoryStream(symbol, 14, symbol.Length - 14)))
            {
                Assert.Equal("txab", zip.GetNextEntry().Name);
                Assert.Equal("Muster AG;Muster;1", new StreamReader(zip, Encoding.UTF8).ReadToEnd());
            }
            Directory.Delete(dir, true);
        }
    }
}
