/*
 * Runs the AHV and QST report facades on small sd20200220 declarations and checks the PDFs they
 * write by extracting text. PdfText opens the PDF with PDFsharp and collects the string of every
 * Tj operator on every page, one line each. The AHV test checks header, institution, person,
 * period, income and total lines. The QST test first asks QstUtils.GetKantone for the cantons,
 * then invokes the facade with -c for one canton. Only persons whose salary refers to that
 * canton's institution may appear.
 */
using System.IO;
using System.Linq;
using System.Text;
using Brirelio.Elm.Viewgen.Plugin.Report.Ahv.sd20200220;
using Brirelio.Elm.Viewgen.Plugin.Report.Qst;
using Brirelio.Elm.Viewgen.Plugin.Report.Qst.sd20200220;
using Brirelio.Elm.Viewgen.Shared;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.IO;
using Xunit;

namespace Brirelio.Elm.Viewgen.Plugin.Reports.Tests
{
    public class DomainReportTests
    {
        /// <summary>
        /// The salary and the total both point to the institution through institutionIDRef AHV1,
        /// which matches institutionID on the AHV-AVS entry.
        /// </summary>
        private const string Declaration =
            "<sd:SalaryDeclaration xmlns:sd='http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration'><sd:Company>" +
            "<sd:CompanyDescription><sd:Name><sd:HR-RC-Name>Muster AG</sd:HR-RC-Name></sd:Name>" +
            "<sd:Address><sd:Street>Hauptstrasse 1</sd:Street><sd:ZIP-Code>3000</sd:ZIP-Code><sd:City>Bern</sd:City></sd:Address></sd:CompanyDescription>" +
            "<sd:Staff><sd:Person><sd:Particulars><sd:SocialInsuranceIdentification><sd:SV-AS-Number>756.1234.5678.97</sd:SV-AS-Number></sd:SocialInsuranceIdentification>" +
            "<sd:Lastname>Muster</sd:Lastname><sd:Firstname>Anna</sd:Firstname><sd:DateOfBirth>1980-01-31</sd:DateOfBirth></sd:Particulars>" +
            "<sd:AHV-AVS-Salaries><sd:AHV-AVS-Salary institutionIDRef='AHV1'><sd:AccountingTime from='2026-01-01' until='2026-01-31'/>" +
            "<sd:AHV-AVS-Income>6500.00</sd:AHV-AVS-Income><sd:ALV-AC-Income>6500.00</sd:ALV-AC-Income></sd:AHV-AVS-Salary></sd:AHV-AVS-Salaries></sd:Person></sd:Staff>" +
            "<sd:Institutions><sd:AHV-AVS institutionID='AHV1'><sd:AK-CC-BranchNumber>002.000</sd:AK-CC-BranchNumber><sd:AK-CC-CustomerNumber>4711</sd:AK-CC-CustomerNumber></sd:AHV-AVS></sd:Institutions>" +
            "<sd:SalaryTotals><sd:AHV-AVS-Totals><sd:AHV-AVS-Total institutionIDRef='AHV1'><sd:TotalAHV-AVS-Incomes>6500.00</sd:TotalAHV-AVS-Incomes></sd:AHV-AVS-Total></sd:AHV-AVS-Totals></sd:SalaryTotals>" +
            "</sd:Company><sd:GeneralSalaryDeclarationDescription><sd:AccountingPeriod>2026-01</sd:AccountingPeriod></sd:GeneralSalaryDeclarationDescription></sd:SalaryDeclaration>";

        /// <summary>
        /// Two persons, each with one salary pointing to a different institution: Muster to QST1
        /// (ZH) and Beispiel to QST2 (BE).
        /// </summary>
        private const string TaxAtSource =
            "<sd:SalaryDeclaration xmlns:sd='http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration'><sd:Company><sd:Staff>" +
            "<sd:Person><sd:Particulars><sd:Lastname>Muster</sd:Lastname></sd:Particulars><sd:TaxAtSourceSalaries><sd:TaxAtSourceSalary institutionIDRef='QST1'>" +
            "<sd:CurrentMonth>2026-01</sd:CurrentMonth><sd:Current><sd:TaxAtSource>650.00</sd:TaxAtSource></sd:Current></sd:TaxAtSourceSalary></sd:TaxAtSourceSalaries></sd:Person>" +
            "<sd:Person><sd:Particulars><sd:Lastname>Beispiel</sd:Lastname></sd:Particulars><sd:TaxAtSourceSalaries><sd:TaxAtSourceSalary institutionIDRef='QST2'>" +
            "<sd:CurrentMonth>2026-01</sd:CurrentMonth><sd:Current><sd:TaxAtSource>300.00</sd:TaxAtSource></sd:Current></sd:TaxAtSourceSalary></sd:TaxAtSourceSalaries></sd:Person></sd:Staff>" +
            "<sd:Institutions><sd:TaxAtSource institutionID='QST1'><sd:CantonID>ZH</sd:CantonID></sd:TaxAtSource><sd:TaxAtSource institutionID='QST2'><sd:CantonID>BE</sd:CantonID></sd:TaxAtSource></sd:Institutions>" +
            "</sd:Company></sd:SalaryDeclaration>";

        private static ViewgenDocument Document(string xml)
        {
            return new ViewgenDocument(new MemoryStream(Encoding.UTF8.GetBytes(xml)), "test.xml");
        }

        /// <summary>The text lines of the PDF (the renderer writes each line with one Tj).</summary>
        private static string PdfText(byte[] pdf)
        {
            var text = new StringBuilder();
            // Import mode reads the finished PDF from the byte array. Lines from all pages go into
            // one text in page order.
            foreach (PdfPage page in PdfReader.Open(new MemoryStream(pdf), PdfDocumentOpenMode.Import).Pages)
                foreach (var op in ContentReader.ReadContent(page).OfType<COperator>().Where(o => o.OpCode.Name == "Tj"))
                    text.AppendLine(((CString)op.Operands[0]).Value);
            return text.ToString();
        }

        [Fact]
        public void AhvReport_RendersTheDeclarationsAhvFiguresAsPdf()
        {
            var output = new MemoryStream();

            // With -l DE the fixed labels checked below, such as AHV-Lohnbescheinigung and
            // Periode, must come out in German.
            new AhvReportFacade().Invoke(Document(Declaration), new[] { "-l", "DE" }, output);

            var text = PdfText(output.ToArray());
            Assert.Contains("AHV-Lohnbescheinigung", text);
            Assert.Contains("Institution: AHV1", text);
            Assert.Contains("Muster Anna, AHV-Nr.: 756.1234.5678.97", text);
            // The period is built from the from and until attributes of AccountingTime.
            Assert.Contains("Periode: 2026-01-01 - 2026-01-31", text);
            // Figures are labelled with their raw element names followed by the value.
            Assert.Contains("AHV-AVS-Income: 6500.00", text);
            Assert.Contains("TotalAHV-AVS-Incomes: 6500.00", text);
        }

        [Fact]
        public void QstReport_OnePdfPerCanton_ListsThatCantonsPersonsOnly()
        {
            var vd = Document(TaxAtSource);
            var kantone = QstUtils.GetKantone(vd);

            // The cantons must come back in this order, so index 1 below is BE.
            Assert.Equal(new[] { "ZH", "BE" }, kantone.Select(k => k.InsuranceID));
            var output = new MemoryStream();
            // -c passes BE's InsuranceID. Only Beispiel, whose salary points to QST2, belongs to
            // that canton.
            new QstReportFacade().Invoke(vd, new[] { "-l", "DE", "-c", kantone[1].InsuranceID }, output);
            var text = PdfText(output.ToArray());
            Assert.Contains("Beispiel", text);
            Assert.Contains("TaxAtSource: 300.00", text);
            // Muster's salary points to the ZH institution, so his name must not appear in the BE
            // report.
            Assert.DoesNotContain("Muster", text);
        }
    }
}
