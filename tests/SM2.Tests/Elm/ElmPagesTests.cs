using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SM2.Forms.ELM;
using Xunit;

namespace SM2.Tests.Elm
{
    /// <summary>
    /// The ELM window of the main window used as the user uses it (B14, C12, C13): opened from the main window's accordion,
    /// each of its pages chosen in its own accordion.
    /// </summary>
    [Collection("main")]
    public class ElmPagesTests
    {
        private readonly MainProgram _program;

        public ElmPagesTests(MainProgram program)
        {
            _program = program;
        }

        private MainElmForm OpenElmWindow()
        {
            MainProgram.Click(_program.Window, "accordionControlElementESD_Click");
            MainProgram.Pump(() => Application.OpenForms.OfType<MainElmForm>().Any());
            return Application.OpenForms.OfType<MainElmForm>().First();
        }

        [Theory]
        [InlineData("accordionControlElementEma_Click", "EinAustrittForm")]
        [InlineData("accordionControlElementMonatlicheMeldungen_Click", "MonthlyNotification")]
        [InlineData("accordionControlElementJahresmeldung_Click", "YearlyNotificationForm")]
        [InlineData("accordionControlElementRückmeldungenAbholen_Click", "RückmeldungenAbholenForm")]
        [InlineData("accordionControlElementBVG_Click", "BvgNotificationForm")]
        [InlineData("accordionControlElementLohnausweisId_Click", "LohnausweisRektifikatForm")]
        [InlineData("accordionControlElementMeldungenListe_Click", "MeldungenForm")]
        [InlineData("accordionControlElementAhvSplit_Click", "AhvSplitForm")]
        public void EachElmPage_OpensInTheElmWindow(string handler, string page)
        {
            var elm = OpenElmWindow();
            MainProgram.Click(elm, handler);
            MainProgram.Pump(() => elm.CurrentControl?.GetType().Name == page);
            Assert.Equal(page, elm.CurrentControl?.GetType().Name);
            Assert.True(((Control)elm.CurrentControl).Visible);
        }
    }
}
