using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Elm;
using SM2.BIZ.Tests.Elm;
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
    
        [Fact]
        public void YearlyDeclaration_SentFromTheWizard_AndItsResponseFetched()
        {
            var client = new ElmClient(_program.Master.Client);
            var restore = client.SharedDataRestorer();
            try
            {
                YearlyDeclaration(client);
            }
            finally
            {
                restore();
            }
        }

        private void YearlyDeclaration(ElmClient client)
        {
            client.CalculatedMonth();
            _program.Master.Client.Execute("UPDATE sal_mitarbeiter SET AHVNr = N'756.9217.0769.85', Militaereinteilung = N'756.9217.0769.85' WHERE PersNr = N'E2'");
            var data = Path.Combine(Path.GetTempPath(), "elm-distributor-" + Guid.NewGuid().ToString("N"));
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            using (var distributor = new ElmDistributor.ElmDistributor(port, data))
            {
                distributor.Start();
                // the transmitters as the program's settings (appSettings Elm.Transmitter.1.*) give them, naming the distributor
                typeof(ElmTransmitterProvider).GetField("_transmitters", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, ElmTransmitterProvider.Load(new Dictionary<string, string>
                {
                    ["Elm.Transmitter.1.Url"] = $"http://127.0.0.1:{port}/", ["Elm.Transmitter.1.ClientCertificate"] = Path.Combine(data, "client.pfx"),
                    ["Elm.Transmitter.1.ClientCertificatePassword"] = ElmDistributor.TestCertificates.Password,
                    ["Elm.Transmitter.1.ServiceCertificate"] = Path.Combine(data, "service.cer")
                }));
                Assert.Equal($"http://127.0.0.1:{port}/", new ElmTransmitterProvider().GetActive()?.Config.Url);

                var elm = OpenElmWindow();
                MainProgram.Click(elm, "accordionControlElementJahresmeldung_Click");
                var wizard = (Control)elm.CurrentControl;
                var param = wizard.Controls.Find("panelControlContent", true).Single().Controls.OfType<SM2.Forms.ELM.YearlyPages.ParamInputPage>().Single();
                Field<CommonsUI.UserControls.XtraUserControlJahrSelektion>(param, "xtraUserControlJahrSelektion1").SetJahr(2026);
                Field<SpinEdit>(param, "spinEditVonMonat").Value = 1;
                Field<SpinEdit>(param, "spinEditBisMonat").Value = 1;
                Field<CheckEdit>(param, "checkEditAHV").Checked = true;
                var send = wizard.Controls.Find("panelControlContent", true).Single();
                // the page's own build looks for the schemas beside the runner (see below); its messages are answered
                using (new MainProgram.Dialogs(DialogResult.OK))
                    Press(Field<SimpleButton>(param, "simpleButtonNext"));
                var sendPage = send.Controls.OfType<SM2.Forms.ELM.YearlyPages.SendDataPage>().Single();
                Assert.Equal((uint)Commons.BrirelioAuswahl.AHV, sendPage.Model.BrirelioXmlInputParams.Uart);
                // The page builds the declaration with the schemas beside the running program (Application.ExecutablePath):
                // under the test runner that is the runner's folder, so the test builds it with the page's parameters
                // and the schemas of the test's folder.
                // The other employees of the shared client are left out, as the page's exclusion list offers it.
                sendPage.Model.BrirelioXmlInputParams.EmployeeToBeExcluded = new Mitarbeiter().AllePersonenData()
                    .Where(x => x.PersNr != "E1" && x.PersNr != "E2").Select(x => x.key_mitarbeiter).ToList();
                if (string.IsNullOrEmpty(sendPage.Model.Xml))
                    sendPage.Model.Xml = new Payroll.Brirelio.ModelBuilder.BrireLioModelFactory(sendPage.Model.BrirelioXmlInputParams, typeof(ElmPagesTests).Assembly.Location).Build();
                Assert.Contains("AHV-AVS-Salary", sendPage.Model.Xml);

                var transmissions = new List<Form>();
                using (var timer = new Timer { Interval = 200 })
                {
                    timer.Tick += (s, e) =>
                    {
                        foreach (var form in Application.OpenForms.OfType<ElmTransmissionForm>().Where(f => f.Visible).ToList())
                        {
                            if (!transmissions.Contains(form))
                                transmissions.Add(form);
                            // the send has ended when the dialog has the sent XML (empty after an error)
                            if (form.GetXml() != null && Field<SimpleButton>(form, "simpleButtonClose").Enabled)
                                form.Close();
                        }
                    };
                    timer.Start();
                    MainProgram.Click(sendPage, "simpleButtonSend_Click");
                }

                Assert.True(transmissions.Count == 1, "transmission dialogs: " + transmissions.Count);
                Assert.Single(distributor.Declarations);
                var status = new[] { false, true }.SelectMany(fetched => new ELMStatus().Data(fetched)).GroupBy(x => x.Id).Select(x => x.First()).Single(x => x.DeclarationsId != null);
                Assert.True(status.JobFinished);
                Assert.Single(new ELMResult().GetElmResults(status));

                // the response fetched on the responses page: the domain's result is stored as fetched
                MainProgram.Click(elm, "accordionControlElementRückmeldungenAbholen_Click");
                var responses = (Control)elm.CurrentControl;
                var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(responses, "gridViewELMRueckmeldung");
                MainProgram.Pump(() => grid.RowCount > 0);
                grid.FocusedRowHandle = 0;
                MainProgram.Click(responses, "barButtonItemGetResult_ItemClick");
                var result = new ELMResult().GetElmResults(status).Single();
                Assert.True(result.Abgeholt, result.Status + " " + result.Warnungen);
                Assert.Contains("2 person(s) received", result.Warnungen ?? "");
            }
        }

        private static void Press(SimpleButton button) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });

        private static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
    }
}
