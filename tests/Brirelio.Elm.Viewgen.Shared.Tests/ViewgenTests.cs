/*
 * Tests the shared viewgen pieces. ViewgenDocument must read the schema version, company address,
 * person count and file name from a DeclareSalary wrapper. AbstractReportFacade.Invoke is
 * exercised through TestFacade, which looks for "TaxSalary" data, writes its messages to a
 * StringWriter, and has a GetReport that throws instead of returning a report. Utils.XmlToPdf is
 * run with a stylesheet written to a temp folder that emits XSL-FO. The test checks both the PDF
 * header and the intermediate foStr.xml left in TempDir.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using Brirelio.Elm.Viewgen.Shared;
using Xunit;
using Version = Brirelio.Elm.Viewgen.Shared.Version;

namespace Brirelio.Elm.Viewgen.Shared.Tests
{
    public class ViewgenTests
    {
        /// <summary>
        /// The only related element is TaxSalaries, inside Contact. The test on missing data
        /// expects it not to count as TaxSalary data. The usage test renames it to TaxSalary so the
        /// document has data and Invoke goes on to parse the options.
        /// </summary>
        private const string Declaration =
            "<DeclareSalary xmlns='http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes'" +
            " xmlns:sdc='http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer' xmlns:sd='http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration'>" +
            "<sdc:SalaryDeclaration><sd:Company><sd:CompanyDescription><sd:Address><sd:City>Bern</sd:City></sd:Address></sd:CompanyDescription>" +
            "<sd:Staff><sd:Person><sd:Particulars><sd:Lastname>Muster</sd:Lastname></sd:Particulars></sd:Person>" +
            "<sd:Person><sd:Particulars><sd:Lastname>Beispiel</sd:Lastname></sd:Particulars></sd:Person></sd:Staff>" +
            "<sd:TaxSalaries><sd:Contact><sd:Person>Frau Muster</sd:Person></sd:Contact></sd:TaxSalaries></sd:Company></sdc:SalaryDeclaration></DeclareSalary>";

        private static ViewgenDocument Document(string xml)
        {
            // GetFilename must return this name unchanged.
            return new ViewgenDocument(new MemoryStream(Encoding.UTF8.GetBytes(xml)), "ObbenixReport");
        }

        private class TestFacade : AbstractReportFacade
        {
            public override string GetName() { return "TaxReport"; }
            public override string GetDescription() { return "Tax report"; }
            /// <summary>
            /// None of these tests is meant to reach a report: every path stops at the data check
            /// or at option parsing.
            /// </summary>
            protected override AbstractReport GetReport() { throw new InvalidOperationException("no report in this test"); }
            public override Version GetSupportedVersion() { return Version.NS20200220; }
            protected override string GetTestPattern() { return "TaxSalary"; }
        }

        [Fact]
        public void Document_FindsVersionCompanyAndStaff()
        {
            var vd = Document(Declaration);

            // GetVersion is read as a property. The 20200220 namespaces select NS20200220.
            Assert.Equal(Version.NS20200220, vd.GetVersion);
            // InnerText of the Address element, whose only text is the City.
            Assert.Equal("Bern", vd.GetCompanyAddress().InnerText);
            // Only persons under Staff count. The sd:Person "Frau Muster" inside Contact is not
            // among the 2.
            Assert.Equal(2, vd.GetNumberOfPersons());
            Assert.Equal("ObbenixReport", vd.GetFilename());
        }

        [Fact]
        public void Invoke_ReportsDocumentWithoutDataForThePlugin()
        {
            var facade = new TestFacade();
            var output = new StringWriter();
            facade.SetTextWriter(output);

            // -l FR is a valid option, so the message must come from the missing data, not from
            // the options.
            facade.Invoke(Document(Declaration), new[] { "-l", "FR" });

            Assert.Contains("does not contain any data for TaxReport", output.ToString());
        }

        [Fact]
        public void Invoke_WithUnknownOption_PrintsUsage()
        {
            var facade = new TestFacade();
            var output = new StringWriter();
            facade.SetTextWriter(output);

            // With data present, the unknown option makes Invoke print the usage text. That text
            // names outputFilename and the supported schema namespace.
            facade.Invoke(Document(Declaration.Replace("sd:TaxSalaries", "sd:TaxSalary")), new[] { "--nosuchoption" });

            Assert.Contains("Invalid parameters", output.ToString());
            Assert.Contains("outputFilename", output.ToString());
            Assert.Contains("http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration", output.ToString());
        }

        [Fact]
        public void XmlToPdf_RendersTransformedDocument()
        {
            var dir = Path.Combine(Path.GetTempPath(), "viewgen-" + Guid.NewGuid());
            Directory.CreateDirectory(dir);
            var xsl = Path.Combine(dir, "report.xsl");
            // Writes one fo:block per Staff person, shaped as "language: Lastname", so the output
            // proves both the parameter and the selection.
            File.WriteAllText(xsl,
                "<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform' xmlns:fo='http://www.w3.org/1999/XSL/Format'" +
                " xmlns:sd='http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration'><xsl:param name='language'/>" +
                "<xsl:template match='/'><fo:root><fo:page-sequence master-reference='A4'><fo:flow flow-name='body'>" +
                "<xsl:for-each select='//sd:Staff/sd:Person'><fo:block><xsl:value-of select='$language'/>: <xsl:value-of select='.//sd:Lastname'/></fo:block></xsl:for-each>" +
                "</fo:flow></fo:page-sequence></fo:root></xsl:template></xsl:stylesheet>");
            var output = new MemoryStream();

            // The SortedList entries become XSLT parameters, here language set to de. TempDir is
            // where the intermediate FO file is written.
            Utils.XmlToPdf(new XmlToPdfInfo { Xml = Declaration, XslPath = xsl, TempDir = dir, Arguments = new SortedList { { "language", "de" } } },
                output, new StringWriter());

            Assert.Equal("%PDF", Encoding.ASCII.GetString(output.ToArray(), 0, 4));
            // Beispiel is the second Staff person. Its line in foStr.xml shows the transformed FO
            // is kept in TempDir beside the PDF.
            Assert.Contains("de: Beispiel", File.ReadAllText(Path.Combine(dir, "foStr.xml")));
            Directory.Delete(dir, true);
        }
    }
}
