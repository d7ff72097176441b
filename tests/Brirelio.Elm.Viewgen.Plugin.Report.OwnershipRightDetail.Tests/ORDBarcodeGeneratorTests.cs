/*
 * Tests ORDBarcodeGenerator on a person with two FormularA forms and one FormularC form. The
 * nested Generator's stylesheet prints the BarcodeType and ORDIndex parameters as "type#index".
 * Read then decodes a barcode image back to that text, so each file can be matched to the form and
 * index it was made for. File names end in the form type, its index within that type, and a _bNN
 * barcode number.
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
using Brirelio.Elm.Viewgen.Plugin.Report.OwnershipRightDetail.sd20200220;
using Brirelio.Elm.Viewgen.Shared;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace Brirelio.Elm.Viewgen.Plugin.Report.OwnershipRightDetail.Tests
{
    public class ORDBarcodeGeneratorTests
    {
        // The form stylesheet is not in the repository: the test gives the generator a small one
        // that writes the form type and the form's index.
        private class Generator : ORDBarcodeGenerator
        {
            public Generator()
            {
                var transform = new XslCompiledTransform();
                transform.Load(XmlReader.Create(new StringReader(
                    "<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'>" +
                    "<xsl:output method='text' encoding='utf-8'/><xsl:param name='BarcodeType'/><xsl:param name='ORDIndex'/>" +
                    "<xsl:template match='/'><xsl:value-of select='$BarcodeType'/>#<xsl:value-of select='$ORDIndex'/></xsl:template></xsl:stylesheet>")));
                // XslCompiledTransform passes the two parameters in from the generator, so the
                // decoded text shows which form and index the generator used for that image.
                xslt = transform;
            }
        }

        /// <summary>
        /// Indexes are counted per form type: the two FormularA forms become A1 and A2, and the
        /// FormularC becomes C1, not 3.
        /// </summary>
        private const string Declaration =
            "<sd:SalaryDeclaration xmlns:sd='http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration'><sd:Company>" +
            "<sd:CompanyDescription><sd:Name><sd:HR-RC-Name>Muster AG</sd:HR-RC-Name></sd:Name></sd:CompanyDescription>" +
            "<sd:Staff><sd:Person><sd:Particulars><sd:Lastname>Muster</sd:Lastname><sd:Firstname>Anna</sd:Firstname><sd:Sex>F</sd:Sex>" +
            "<sd:DateOfBirth>1980-01-31</sd:DateOfBirth></sd:Particulars>" +
            "<sd:OwnershipRightDetail><sd:FormularA/><sd:FormularA/><sd:FormularC/></sd:OwnershipRightDetail></sd:Person></sd:Staff></sd:Company></sd:SalaryDeclaration>";

        /// <summary>
        /// Decodes the one PDF417 symbol in the image, skips the 14-byte header, and returns the
        /// first zip entry as UTF-8 text. Single throws if the image holds no barcode or more than
        /// one.
        /// </summary>
        private static string Read(string file)
        {
            byte[] symbol;
            using (var image = new Bitmap(file))
                symbol = new BarCodeReader(image, DecodeType.Pdf417).ReadBarCodes().Single().CodeBytes;
            using (var zip = new ZipInputStream(new MemoryStream(symbol, 14, symbol.Length - 14)))
            {
                zip.GetNextEntry();
                return new StreamReader(zip, Encoding.UTF8).ReadToEnd();
            }
        }

        [Fact]
        public void GenerateBarcodeFiles_MakesOneBarcodePerForm()
        {
            var dir = Path.Combine(Path.GetTempPath(), "ord-" + Guid.NewGuid());
            var vd = new ViewgenDocument(new MemoryStream(Encoding.UTF8.GetBytes(Declaration)), "test.xml");

            new Generator().GenerateBarcodeFiles(vd, 1, dir, "ord", ImageFormat.Png, false);

            var files = Directory.GetFiles(dir).Select(Path.GetFileName).ToList();
            // The second FormularA gets index 2 in both its file name and its barcode text.
            Assert.Equal("FormularA#2", Read(Path.Combine(dir, files.Single(f => f.EndsWith("FormularA2_b01.Png")))));
            Assert.Equal("FormularC#1", Read(Path.Combine(dir, files.Single(f => f.EndsWith("FormularC1_b01.Png")))));
            // The first FormularA needs a second barcode (_b02), while the FormularC form has no
            // second barcode.
            Assert.Contains(files, f => f.EndsWith("FormularA1_b02.Png"));
            Assert.DoesNotContain(files, f => f.EndsWith("FormularC1_b02.Png"));
            Directory.Delete(dir, true);
        }
    }
}
