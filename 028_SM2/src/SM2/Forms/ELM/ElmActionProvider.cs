/*
 * Wraps ElmTransmitterAction for the payroll UI, configuring each instance fluently from the test
 * flag, the replacement flag, the input parameters and an optional prepared XML. Creating a
 * declaration runs at once behind a cancellable wait form and returns the XML. Sending opens the
 * transmission dialog modally and returns its XML. Saving, previewing and validating return a
 * UIAction that has not been executed; the caller runs it, and it places the resulting XML into
 * its arguments under the name "xml".
 */
using CommonsUI;
using Commons;
using Payroll.Brirelio.ModelBuilder;

namespace SM2.Forms.ELM
{
    class ElmActionProvider
    {
        /// <summary>
        /// The XML is captured by the closure, so the returned value is whatever the body assigned
        /// by the time Execute returned. It stays empty if the body never reached that assignment.
        /// </summary>
        public string CreateSalaryDeclarationAction(bool is4Test, bool isErsatzMeldung, BrirelioXmlInputParams inputParams, ELMTransmissionType transmissionType)
        {
            string xml = string.Empty;

            var action = new UIAction(FormUtils.MainForm,
                Properties.Resources.ElmActionProvider_CreateSalaryDeclarationAction_ELM_Daten_werden_vorbereitet,
                (args) =>
                {
                    var transmitterAction = new ElmTransmitterAction().Is4Test(is4Test)
                        .ErsatzMeldung(isErsatzMeldung)
                        .BrirelioXmlInputParams(inputParams)
                        .ELMTransmissionType(transmissionType)
                        .CreateSalaryDeclaration(args);

                    xml = transmitterAction.GetXml();
                });

            action.WaitForm(typeof(WaitFormWithProgBarAndCancel)).Execute();

            return xml;
        }

        /// <summary>
        /// ShowDialog blocks until the user closes the dialog, which can happen only after the send
        /// has finished. The result is empty if the send threw.
        /// </summary>
        public string SendSalaryDeclarationAction(bool is4Test, bool isErsatzMeldung,
            BrirelioXmlInputParams inputParams, ELMTransmissionType transmissionType = ELMTransmissionType.YEARLY, System.Action jobFinishedAction = null, string xml = null)
        {
            var form = new ElmTransmissionForm()
                .ElmTransmitterAction(new ElmTransmitterAction().Is4Test(is4Test)
                .ELMTransmissionType(transmissionType)
                .ErsatzMeldung(isErsatzMeldung)
                .Xml(xml)
                .BrirelioXmlInputParams(inputParams)
                .AfterJobFinishedAction(jobFinishedAction));

            form.ShowDialog();

            return form.GetXml();
        }

        /// <summary>
        /// Only the wait form is set here; the caller must execute the returned action.
        /// </summary>
        public IUIAction SaveSalaryDeclarationAction(bool is4Test, bool isErsatzMeldung, BrirelioXmlInputParams inputParams, string xml = null)
        {
            var action = new UIAction(FormUtils.MainForm,
                Properties.Resources.SaveSalaryDeclaration,
                (args) =>
                {
                    var transmitterAction = new ElmTransmitterAction().Is4Test(is4Test)
                        .ErsatzMeldung(isErsatzMeldung)
                        .BrirelioXmlInputParams(inputParams)
                        .Xml(xml)
                        .CreateAndSaveSalaryDeclaration(args);

                    args.AddParameter(typeof(string), "xml", transmitterAction.GetXml());
                });

            action.WaitForm(typeof(WaitFormWithProgBar));

            return action;
        }

        /// <summary>
        /// Same pattern as saving, but the transmitter previews the declaration instead of saving
        /// it.
        /// </summary>
        public IUIAction ViewSalaryDeclarationAction(bool is4Test, bool isErsatzMeldung,
            BrirelioXmlInputParams inputParams, string xml = null)
        {
            var action = new UIAction(FormUtils.MainForm,
                Properties.Resources.ViewSalaryDeclaration,
                (args) =>
                {
                    var transmitterAction = new ElmTransmitterAction().Is4Test(is4Test)
                        .ErsatzMeldung(isErsatzMeldung)
                        .BrirelioXmlInputParams(inputParams)
                        .Xml(xml)
                        .CreateAndViewSalaryDeclaration(args);

                    args.AddParameter(typeof(string), "xml", transmitterAction.GetXml());
                });

            action.WaitForm(typeof(WaitFormWithProgBar));

            return action;
        }

        /// <summary>
        /// Same pattern again, with the transmitter validating the declaration; the XML is returned
        /// through the "xml" argument.
        /// </summary>
        public IUIAction ValidateSalaryDeclarationAction(bool is4Test, bool isErsatzMeldung,
            BrirelioXmlInputParams inputParams, string xml = null)
        {
            var action = new UIAction(FormUtils.MainForm,
                Properties.Resources.ValidateSalaryDeclaration,
                (args) =>
                {
                    var transmitterAction = new ElmTransmitterAction().Is4Test(is4Test)
                        .ErsatzMeldung(isErsatzMeldung)
                        .BrirelioXmlInputParams(inputParams)
                        .Xml(xml)
                        .ValidateSalaryDeclaration(args);

                    args.AddParameter(typeof(string), "xml", transmitterAction.GetXml());
                });

            action.WaitForm(typeof(WaitFormWithProgBar));

            return action;
        }
    }
}
