using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SM2.Forms.ELM;
using SM2.Forms.ELM.YearlyPages;
using SM2.UIModel;
using Xunit;

namespace SM2.Tests.Viewgen
{
    /// <summary>
    /// The ELM reports of a declaration (C13: the viewgen plugins 045 over 026) as the user sees them in the ELM window:
    /// the yearly wizard's send page generates them ("ELM Auswertungen") and a double click shows one in the PDF viewer.
    /// </summary>
    [Collection("main")]
    public class ElmReportsTests : IDisposable
    {
        // An AHV declaration as the wizard's page holds it (the declaration of a calculated month: see tests/SM2.Tests/Elm).
        private const string Declaration =
            "<sd:SalaryDeclaration xmlns:sd='http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration'><sd:Company>" +
            "<sd:CompanyDescription><sd:Name><sd:HR-RC-Name>Muster AG</sd:HR-RC-Name></sd:Name></sd:CompanyDescription>" +
            "<sd:Staff><sd:Person><sd:Particulars><sd:SocialInsuranceIdentification><sd:SV-AS-Number>756.1234.5678.97</sd:SV-AS-Number></sd:SocialInsuranceIdentification>" +
            "<sd:Lastname>E1</sd:Lastname><sd:Firstname>Test</sd:Firstname><sd:DateOfBirth>1980-05-05</sd:DateOfBirth></sd:Particulars>" +
            "<sd:AHV-AVS-Salaries><sd:AHV-AVS-Salary institutionIDRef='#AHV-AVS-1'><sd:AccountingTime from='2026-01-01' until='2026-01-31'/>" +
            "<sd:AHV-AVS-Income>6000.00</sd:AHV-AVS-Income></sd:AHV-AVS-Salary></sd:AHV-AVS-Salaries></sd:Person></sd:Staff>" +
            "<sd:Institutions><sd:AHV-AVS institutionID='#AHV-AVS-1'><sd:AK-CC-BranchNumber>100.000</sd:AK-CC-BranchNumber></sd:AHV-AVS></sd:Institutions>" +
            "<sd:SalaryTotals><sd:AHV-AVS-Totals><sd:AHV-AVS-Total institutionIDRef='#AHV-AVS-1'><sd:TotalAHV-AVS-Incomes>6000.00</sd:TotalAHV-AVS-Incomes></sd:AHV-AVS-Total></sd:AHV-AVS-Totals></sd:SalaryTotals>" +
            "</sd:Company><sd:GeneralSalaryDeclarationDescription><sd:AccountingPeriod>2026</sd:AccountingPeriod></sd:GeneralSalaryDeclarationDescription></sd:SalaryDeclaration>";

        private readonly MainProgram _program;

        public ElmReportsTests(MainProgram program)
        {
            _program = program;
        }

        /// <summary>The ELM window is closed (its yearly wizard would stay on the send page).</summary>
        public void Dispose()
        {
            foreach (var elm in Application.OpenForms.OfType<MainElmForm>().ToList())
                elm.Close();
        }

        [Fact]
        public void YearlyWizard_GeneratesTheDeclarationsReports_AndShowsOneAsPdf()
        {
            MainProgram.Click(_program.Window, "accordionControlElementESD_Click");
            MainProgram.Pump(() => Application.OpenForms.OfType<MainElmForm>().Any());
            var elm = Application.OpenForms.OfType<MainElmForm>().First();
            MainProgram.Click(elm, "accordionControlElementJahresmeldung_Click");
            var content = ((Control)elm.CurrentControl).Controls.Find("panelControlContent", true).Single();
            var param = content.Controls.OfType<ParamInputPage>().Single();
            Field<CommonsUI.UserControls.XtraUserControlJahrSelektion>(param, "xtraUserControlJahrSelektion1").SetJahr(2026);
            Field<SpinEdit>(param, "spinEditVonMonat").Value = 1;
            Field<SpinEdit>(param, "spinEditBisMonat").Value = 1;
            Field<CheckEdit>(param, "checkEditAHV").Checked = true;
            Field<CheckEdit>(param, "checkEditSteuer").Checked = true;
            using (new MainProgram.Dialogs(DialogResult.OK))
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field<SimpleButton>(param, "simpleButtonNext"), new object[] { EventArgs.Empty });
            var sendPage = content.Controls.OfType<SendDataPage>().Single();
            // the yearly tax part (salary certificates), not the monthly tax at source
            Assert.True(sendPage.Model.BrirelioXmlInputParams.IsSteuerSelected);
            Assert.False(sendPage.Model.BrirelioXmlInputParams.IsQSTSelected);
            sendPage.Model.Xml = Declaration;

            using (new MainProgram.Dialogs(DialogResult.OK))
                MainProgram.Click(sendPage, "simpleButtonGenerateReports_Click");

            var grid = Field<DevExpress.XtraGrid.GridControl>(sendPage, "gridControlReports");
            var reports = ((System.Collections.IEnumerable)grid.DataSource).Cast<ElmReportView>().ToList();
            // (the salary certificates "Lohnausweise" are signed with the active transmitter's certificate first: listed where one is set up)
            Assert.Equal(new[] { "AHV Lohnbescheinigung", "AHV Lohnbescheinigung (Freie Eingabe)" }, reports.Select(x => x.Title).Take(2));
            // the report's double click (the list's action) opens it in the PDF viewer
            sendPage.GetType().GetMethod("DoPreview", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(sendPage, new object[] { reports[0] });
            var viewer = Application.OpenForms.OfType<CommonsUI.PdfViewer>().Single(x => x.Visible);
            Assert.Equal("AHV Lohnbescheinigung - Brirelio", viewer.Text);
            var text = PdfText(viewer.Controls.OfType<DevExpress.XtraPdfViewer.PdfViewer>().Single().DocumentFilePath);
            viewer.Close();
            Assert.Contains("E1 Test, AHV-Nr.: 756.1234.5678.97, Geburtsdatum: 1980-05-05", text);
            Assert.Contains("AHV-AVS-Income: 6000.00", text);
        }

        /// <summary>The text lines of the PDF (the renderer writes each line with one Tj).</summary>
        internal static string PdfText(string pdf)
        {
            var text = new System.Text.StringBuilder();
            foreach (PdfSharp.Pdf.PdfPage page in PdfSharp.Pdf.IO.PdfReader.Open(pdf, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import).Pages)
                foreach (var op in PdfSharp.Pdf.Content.ContentReader.ReadContent(page).OfType<PdfSharp.Pdf.Content.Objects.COperator>().Where(o => o.OpCode.Name == "Tj"))
                    text.AppendLine(((PdfSharp.Pdf.Content.Objects.CString)op.Operands[0]).Value);
            return text.ToString();
        }

        private static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
    }
}
