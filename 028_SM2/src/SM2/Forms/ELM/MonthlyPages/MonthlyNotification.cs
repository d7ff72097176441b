/*
 * Hosts a two-step monthly notification wizard. ParamInputPage is bound to the select item and
 * DataCalculationPage to the send item of the step bar. MultiPageStepperController then shows the
 * page for the current step in the content panel. The constructor only wires these parts together,
 * and Load starts the first step.
 */
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using SM2.Forms.ELM.MonthlyPages;
using SM2.UIModel;
using CommonsUI.StepProgressBar.PageProvider;

namespace SM2.Forms.ELM.MonthlyPages
{
    internal partial class MonthlyNotification : ModelControlBase<ElmModel>
    {
        private readonly MultiPageStepperController<ElmMonthlyModel> _multiPageStepperController;

        private readonly CommonsUI.Controllers.MouseScrollController _mouseController;

        private readonly StepPageProvider<ElmMonthlyModel, XtraUserControl> _pageProvider = new StepPageProvider<ElmMonthlyModel, XtraUserControl>();

        public MonthlyNotification()
        {
            InitializeComponent();
            _mouseController = new CommonsUI.Controllers.MouseScrollController(this);

            // Registers the pages before the controller is built, so the controller receives a
            // filled provider.
            _pageProvider
                .Register(this.stepProgressBarItemSelect, new ParamInputPage())
                .Register(this.stepProgressBarItemSend, new DataCalculationPage());

            _multiPageStepperController = new MultiPageStepperController<ElmMonthlyModel>(
                _pageProvider,
                this.stepProgressBar,
                this.panelControlContent);
        }

        private void Form1_Load(object sender, System.EventArgs e)
        {
            // Load also runs in the designer, and returning here keeps the wizard from stepping
            // there.
            if (this.DesignMode) return;

            // The constructor selects no step, so this call is what starts the wizard.
            _multiPageStepperController.SelectNext();
        }
    }
}
