/*
 * Drives the dialog that the factory builds from a parsed dialog message, on a real WinForms
 * message loop. The message holds one paragraph that shows a value and one, in section s1, that
 * asks for a string answer. ShowDialog blocks the test thread, so a timer ticking on that loop
 * finds the open dialog, clicks OK once without an answer, fills in the answer editor and clicks
 * OK again. The test then checks the returned result and the answer written back into the message
 * object.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using Payroll.Brirelio.Dialog.Controls;
using Payroll.Brirelio.Dialog.IOC;
using Payroll.Brirelio.Model;
using StructureMap;
using Xunit;

namespace Payroll.Brirelio.Dialog.Tests
{
    public class BrirelioDialogFactoryTests
    {
        private const string Message =
            "<DialogMessage xmlns=\"http://www.brirelio.ch/schema/common/20200220/Common\">" +
            "<Creation>2024-01-15T10:30:00</Creation><StoryID>story-1</StoryID><StandardDialogID>0000.0001.0001-001</StandardDialogID>" +
            "<Title>Rückfrage AHV</Title><Description>Bitte ergänzen</Description>" +
            "<Paragraph><ID>1</ID><Label>Versicherten-Nr.</Label><Value><ValueString>756.1234.5678.97</ValueString></Value></Paragraph>" +
            "<Paragraph sectionIDRef=\"s1\"><ID>2</ID><Label>Bemerkung</Label><Answer><String /></Answer></Paragraph>" +
            "<Section sectionID=\"s1\"><Heading>Angaben</Heading></Section>" +
            "</DialogMessage>";

        /// <summary>
        /// The factory is resolved from a container configured with the dialog registry, so its
        /// dependencies come from that registry.
        /// </summary>
        private static BrirelioDialogFactory Factory() =>
            new Container(new BrirelioDialogRegistry()).GetInstance<BrirelioDialogFactory>();

        /// <summary>
        /// The root element is given explicitly as DialogMessage in the message namespace, matching
        /// the XML above.
        /// </summary>
        private static DialogMessageType Parse(string xml) =>
            (DialogMessageType)new XmlSerializer(typeof(DialogMessageType), new XmlRootAttribute("DialogMessage") { Namespace = "http://www.brirelio.ch/schema/common/20200220/Common" })
                .Deserialize(new StringReader(xml));

        /// <summary>
        /// Walks the control tree depth first, each control followed by all its descendants, so
        /// nested editors inside input controls are reached.
        /// </summary>
        private static IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        [Fact]
        public void ShowDialog_RequiresTheAnswerAndWritesItIntoTheMessage()
        {
            var message = Parse(Message);
            bool stayedOpenWithoutAnswer = false;
            // A WinForms timer ticks on the message loop that ShowDialog runs, which is how the
            // test acts on the modal dialog; it checks every 200 ms until the dialog is open.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<BrirelioDialog>().FirstOrDefault();
                if (dialog == null) return;
                timer.Stop();
                try
                {
                    // This first click happens while the answer is still empty: the dialog must
                    // stay visible with no result, and that is recorded for the assertion after
                    // ShowDialog returns.
                    dialog.AcceptButton.PerformClick();
                    stayedOpenWithoutAnswer = dialog.Visible && dialog.DialogResult == DialogResult.None;
                    // The shown value is a disabled editor of the same kind; the answer is the enabled one.
                    var answer = All(dialog).OfType<ParagraphStringInputControl>().SelectMany(All).OfType<BaseEdit>().Single(x => x.Enabled);
                    answer.EditValue = "neue Adresse";
                    dialog.AcceptButton.PerformClick();
                }
                finally
                {
                    // A dialog that stays open would block the test run.
                    if (dialog.DialogResult == DialogResult.None) dialog.Close();
                }
            };
            timer.Start();

            var result = Factory().ShowDialog(message);

            Assert.False(result.IsError);
            Assert.Equal(DialogResult.OK, result.Result);
            Assert.True(stayedOpenWithoutAnswer);
            // The second paragraph's answer item is where the dialog must write the entered text.
            Assert.Equal("neue Adresse", ((AnswerStringType)((ParagraphAnswerType)message.Paragraph[1].Item).Item).Value);
        }

        [Fact]
        public void ShowDialog_ReportsAnAnswerTypeItCannotShow()
        {
            var message = Parse(Message);
            ((ParagraphAnswerType)message.Paragraph[1].Item).Item = new ParagraphValueType();

            // The second paragraph's answer now holds a value type, which the dialog has no input
            // control for; no timer runs here, so the test relies on ShowDialog returning an error
            // that starts with "Fehler: ".
            var result = Factory().ShowDialog(message);

            Assert.True(result.IsError);
            Assert.StartsWith("Fehler: ", result.Error);
        }
    }
}
