/*
 * Shows a summary of the pension declaration built from the params that ParamInputPage stored on
 * the shared Model, and offers sending, saving and viewing the XML. On activation the XML is
 * generated once as a simulation, cached in Model.Xml and rendered through an HTML template. The
 * send button submits a productive transmission, and its callback marks the data date as
 * transmitted in BvgDataService.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.StepProgressBar.PageProvider;
using DevExpress.Utils.Html;
using DevExpress.XtraEditors;
using NLog;
using Payroll.Brirelio.ModelBuilder;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Service;
using SM2.Forms.ELM.Summary;
using SM2.Properties;
using SM2.UIModel;

namespace SM2.Forms.ELM.BVG
{
    internal partial class SendDataPage : XtraUserControl, IStepPage<ElmBvgModel, XtraUserControl>
    {
        private static readonly NLog.ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly ElmActionProvider _elmActionProvider;
        private readonly MouseScrollController _mouseController;
        private readonly BvgDataService _bvgDataService = Bootstrapper.GetInstance<BvgDataService>();
        /// <summary>
        /// Read anew on each activation; together with the sysadmin flag it controls the third
        /// argument of the summary generator.
        /// </summary>
        private bool _isDebugOn;
        public SendDataPage()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            _elmActionProvider = new ElmActionProvider();
        }

        public void InitializePage()
        {
        }

        public XtraUserControl Control { get { return this; } }

        public bool ValidateStep()
        {
            return true;
        }

        public ElmBvgModel Model { get; set; }

        public Action<bool> Busy { get; set; }

        public void OnActivated()
        {

            // A missing key leaves null, which Convert.ToBoolean turns into false.
            FormUtils.MainForm.AppContext.Parameters.TryGetValue("DebugModeOn", out var isDebugOn);
            _isDebugOn = Convert.ToBoolean(isDebugOn);

            // Abbruch bei folgenden Pages
            if (Model?.BrirelioXmlInputParams == null)
                return;

            // Cached across visits; ParamInputPage clears Model.Xml when the params change, which
            // forces a rebuild here.
            if (Model.Xml.IsNullOrEmpty())
            {
                // The preview passes false as the replacement flag, while send and save derive
                // that flag from ErsatzMeldung.
                Model.Xml = _elmActionProvider.CreateSalaryDeclarationAction(Model.BrirelioXmlInputParams.Is4Test, false, Model.BrirelioXmlInputParams, ELMTransmissionType.SimulationTransmission);
            }


            // The third argument is true for system administrators or when debug mode is on.
            var monthlySummaryGenerator = new ElmSendSummaryGenerator(Model.BrirelioXmlInputParams , Model.Xml , SessionManager.Current.LoggedInUser.IsSysAdmin || _isDebugOn);
            htmlContentControl1.HtmlTemplate.Template = monthlySummaryGenerator.Generate();
        }

        public SimpleButton NextButton { get { return null; } }
        public SimpleButton PreviousButton { get { return simpleButtonPrev; } }

        private void simpleButtonSend_Click(object sender, EventArgs e)
        {
            // The transmission receives the params, not the cached Model.Xml.
            _elmActionProvider.SendSalaryDeclarationAction(Model.BrirelioXmlInputParams.Is4Test, Model.BrirelioXmlInputParams.ErsatzMeldung.IsNotNullOrEmpty(), Model.BrirelioXmlInputParams, ELMTransmissionType.ProductiveTransmission, 
                () =>
                {
                    // Skips the marking when no data date was set.
                    if (Model.BrirelioXmlInputParams.BvgDataDate != null)
                    {
                        Logger.Debug("Set BVG gemeldet ");
                        _bvgDataService.SetTransmitted(Model.BrirelioXmlInputParams.BvgDataDate.Value);
                    }
                });
        }


        private void simpleButtonXmlSave_Click(object sender, EventArgs e)
        {
            // Builds the save action and runs it at once with Execute.
            _elmActionProvider.SaveSalaryDeclarationAction(Model.BrirelioXmlInputParams.Is4Test, Model.BrirelioXmlInputParams.ErsatzMeldung.IsNotNullOrEmpty(), Model.BrirelioXmlInputParams).Execute();
        }

        private void htmlContentControl1_ElementMouseClick(object sender, DxHtmlElementMouseEventArgs e)
        {
            // The id matches an element of the generated HTML template.
            if (e.ElementId == "xmlView")
            {
                new UIAction(FormUtils.MainForm, Resources.SendDataPage_htmlContentControl1_ElementMouseClick_ELM_Daten_anzeigen, _ =>
                {
                    // The file name is fixed and the file sits in the user's local application
                    // data folder, so each view overwrites the previous file; Process.Start then
                    // opens it with the program associated with XML files.
                    string filePath = Path.Combine(Application.LocalUserAppDataPath, @"ELM_XML.xml");
                    File.WriteAllText(filePath, Model.Xml,System.Text.Encoding.UTF8);
                    Process.Start(filePath);
                }).NoWaitForm().Execute();
            }
        }

    }
}
