using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonsUI.UserControls;
using DocumentService.API.Model;
using SM2.Forms.Firma;
using Xunit;

namespace SM2.Tests.Core
{
    /// <summary>
    /// The documents page of the company, opened from the main window: a file dropped on its list is stored in the client
    /// database and listed, its content read back as the page opens it.
    /// </summary>
    [Collection("main")]
    public class DocumentsTests
    {
        private readonly MainProgram _program;

        public DocumentsTests(MainProgram program)
        {
            _program = program;
        }

        [Fact]
        public void CompanyDocumentAddedListedAndReadBack()
        {
            MainProgram.Click(_program.Window, "accordionControlElementCompany_Click");
            MainProgram.Pump(() => Application.OpenForms.OfType<MainFirmaForm>().Any());
            var company = Application.OpenForms.OfType<MainFirmaForm>().First();
            MainProgram.Click(company, "accordionControlElementFirmaDocs_Click");
            Application.DoEvents();
            var documents = ((Control)company.CurrentControl).Controls.Find("documentControl1", true).OfType<DocumentControl>().Single();
            var file = Path.Combine(Path.GetTempPath(), "Arbeitsvertrag-" + System.Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(file, "Vertrag");

            MainProgram.Click(documents, "gridControl_DragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { file }), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));

            var listed = Field<System.ComponentModel.BindingList<IDocumentMetadata>>(documents, "_documentList");
            var document = Assert.Single(listed, d => d.Name == Path.GetFileName(file));
            Assert.Equal(".txt", document.Type);
            var service = Field<DocumentService.API.Service.IDocService>(documents, "_documentService");
            Assert.Equal("Vertrag", System.Text.Encoding.UTF8.GetString(service.GetData(document).Data));
            File.Delete(file);
            company.Close();
        }

        private static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
    }
}
