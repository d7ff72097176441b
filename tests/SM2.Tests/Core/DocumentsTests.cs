/*
 * Drives the company and employee documents pages from the main window held by the shared
 * MainProgram fixture, reaching private state by reflection. Each test opens a page through named
 * click handlers. Drop then writes a temporary text file, hands a FileDrop drag event to the
 * documents grid's drop handler and deletes the file, so what the page keeps must be its own copy.
 * Field reads the page's private document list and document service so the listed metadata and the
 * stored bytes can be checked. The employee test first inserts its own employee row with SQL, so
 * the listed owner key can be compared with the key that insert returned.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonsUI.UserControls;
using DocumentService.API.Model;
using SM2.Forms.Firma;
using SM2.Forms.Personal;
using Xunit;

namespace SM2.Tests.Core
{
    /// <summary>
    /// The documents pages of the company and of an employee, opened from the main window: a file dropped on the list is
    /// stored in the client database for its owner and listed, its content read back as the page opens it.
    /// </summary>
    [Collection("main")]
    public class DocumentsTests
    {
        /// <summary>
        /// Shared fixture of the "main" collection; both tests use its Window, and the employee
        /// test also uses its client database.
        /// </summary>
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
            // The company window is only looked up after the condition handed to Pump finds it
            // among the open forms; First throws if it is still missing.
            var company = Application.OpenForms.OfType<MainFirmaForm>().First();
            MainProgram.Click(company, "accordionControlElementFirmaDocs_Click");
            Application.DoEvents();

            // CurrentControl is the page the documents handler just showed; Drop searches it for
            // the document grid.
            var documents = Drop((Control)company.CurrentControl, "Arbeitsvertrag");

            var listed = Field<System.ComponentModel.BindingList<IDocumentMetadata>>(documents, "_documentList");
            // The name begins with the stem handed to Drop, followed by the random suffix Drop
            // appends, and exactly one such entry may be listed.
            var document = Assert.Single(listed, d => d.Name.StartsWith("Arbeitsvertrag"));
            Assert.Equal(".txt", document.Type);
            var service = Field<DocumentService.API.Service.IDocService>(documents, "_documentService");
            // Drop wrote the text "Vertrag", so the bytes GetData returns must decode in UTF-8 to
            // that word, although the temporary file is already deleted.
            Assert.Equal("Vertrag", System.Text.Encoding.UTF8.GetString(service.GetData(document).Data));
            company.Close();
        }

        [Fact]
        public void EmployeeDocumentAddedAndListed()
        {
            // SCOPE_IDENTITY yields the new employee's key, which the listed document's FKOwner
            // must equal later.
            var person = System.Convert.ToInt32(_program.Master.Client.Execute("INSERT INTO sal_mitarbeiter (FK_Firma, PersNr, Name, Vorname) VALUES (1, '4711', 'Dokument', 'Doris'); SELECT SCOPE_IDENTITY()"));
            MainProgram.Click(_program.Window, "accordionControlElementEmployee_Click");
            MainProgram.Pump(() => Application.OpenForms.OfType<PersonalSearchForm>().Any());
            var search = Application.OpenForms.OfType<PersonalSearchForm>().First();
            // the search list's edit action opens the employee's window
            search.GetType().GetMethod("DoEdit", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(search, new object[] { new Payroll.Model.PersBrowserStruct { key_mitarbeiter = person, PersNr = "4711", Name = "Dokument", Vorname = "Doris" } });
            MainProgram.Pump(() => Application.OpenForms.OfType<MainPersonalForm>().Any());
            var employee = Application.OpenForms.OfType<MainPersonalForm>().First();
            MainProgram.Click(employee, "accordionControlElementDokumenten_Click");
            Application.DoEvents();

            var documents = Drop((Control)employee.CurrentControl, "Zeugnis");

            // Single without a predicate: the newly inserted employee has no other documents, so
            // exactly one entry must be listed.
            var document = Assert.Single(Field<System.ComponentModel.BindingList<IDocumentMetadata>>(documents, "_documentList"));
            Assert.StartsWith("Zeugnis", document.Name);
            Assert.Equal(person, document.FKOwner);
            // CreatedBy must be the id of the user logged into the current session.
            Assert.Equal(SM2.BIZ.SessionManager.Current.LoggedInUser.Id, document.CreatedBy);
            employee.Close();
            search.Close();
        }

        /// <summary>A new file dropped on the documents list of a page, as the user drops it from the file manager.</summary>
        private static DocumentControl Drop(Control page, string name)
        {
            var documents = page.Controls.Find("documentControl1", true).OfType<DocumentControl>().Single();
            // A new GUID per call keeps each file name unique in the temp folder, e.g. Zeugnis-<32
            // hex digits>.txt.
            var file = Path.Combine(Path.GetTempPath(), name + "-" + System.Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(file, "Vertrag");
            // The event carries the file path under FileDrop, as a drop from the file manager
            // does, with both allowed effect and effect set to Move.
            MainProgram.Click(documents, "gridControl_DragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { file }), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
            File.Delete(file);
            return documents;
        }

        /// <summary>
        /// Reads a private instance field by name; with a wrong name GetField returns null and the
        /// call throws.
        /// </summary>
        private static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
    }
}
