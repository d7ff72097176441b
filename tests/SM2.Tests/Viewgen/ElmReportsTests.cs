using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Tests.Elm;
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
    public class ElmReportsTests
    {
        private readonly MainProgram _program;

        public ElmReportsTests(MainProgram program)
        {
            _program = program;
        }

        [Fact]
        public void YearlyWizard_GeneratesTheDeclarationsReports_AndShowsOneAsPdf()
        {
            var client = new ElmClient(_program.Master.Client);
            var restore = client.SharedDataRestorer();
            try
            {
                client.CalculatedMonth();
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
                using (new MainProgram.Dialogs(DialogResult.OK))
                    typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field<SimpleButton>(param, "simpleButtonNext"), new object[] { EventArgs.Empty });
                var sendPage = content.Controls.OfType<SendDataPage>().Single();
                // the page builds the declaration with the schemas beside the running program; under the runner the test
                // builds it with the page's parameters and the schemas of the test's folder (as tests/SM2.Tests/Elm does)
                sendPage.Model.BrirelioXmlInputParams.EmployeeToBeExcluded = new Mitarbeiter().AllePersonenData()
                    .Where(x => x.PersNr != "E1" && x.PersNr != "E2").Select(x => x.key_mitarbeiter).ToList();
                if (string.IsNullOrEmpty(sendPage.Model.Xml))
                    sendPage.Model.Xml = new Payroll.Brirelio.ModelBuilder.BrireLioModelFactory(sendPage.Model.BrirelioXmlInputParams, typeof(ElmReportsTests).Assembly.Location).Build();

                using (new MainProgram.Dialogs(DialogResult.OK))
                    MainProgram.Click(sendPage, "simpleButtonGenerateReports_Click");

                var grid = Field<DevExpress.XtraGrid.GridControl>(sendPage, "gridControlReports");
                var reports = ((System.Collections.IEnumerable)grid.DataSource).Cast<ElmReportView>().ToList();
                Assert.Equal(new[] { "AHV Lohnbescheinigung", "AHV Lohnbescheinigung (Freie Eingabe)" }, reports.Select(x => x.Title));
                // the report's double click (the grid's action) opens it in the PDF viewer
                sendPage.GetType().GetMethod("DoPreview", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(sendPage, new object[] { reports[0] });
                var viewer = Application.OpenForms.OfType<CommonsUI.PdfViewer>().Single(x => x.Visible);
                Assert.Equal("AHV Lohnbescheinigung - Brirelio", viewer.Text);
                var pdf = viewer.Controls.OfType<DevExpress.XtraPdfViewer.PdfViewer>().Single().DocumentFilePath;
                var text = PdfText(pdf);
                Assert.Contains("E1 Test, AHV-Nr.: 756.1234.5678.97, Geburtsdatum: 1980-05-05", text);
                Assert.Contains("TotalAHV-AVS-Incomes: 10500.00", text);
                viewer.Close();
            }
            finally
            {
                restore();
            }
        }

        /// <summary>The text lines of the PDF (the renderer writes each line with one Tj).</summary>
        private static string PdfText(string pdf)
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
