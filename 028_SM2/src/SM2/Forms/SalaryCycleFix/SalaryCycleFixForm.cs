/*
 * Runs a step wizard in which each step-bar item is mapped to a page, and selecting or clicking an
 * item swaps that page's control into the content panel. One SalaryFixModel is created when the
 * first page activates and is then handed from page to page, so every step works on the same data.
 * The active page's Next button validates the step and advances the bar, closing the form after
 * the last step. Pages report busy state through a callback that locks the bar.
 */
using System;
using System.Windows.Forms;
using CommonsUI.Controllers;
using CommonsUI.StepProgressBar;
using CommonsUI.StepProgressBar.PageProvider;
using DevExpress.XtraEditors;
using SM2.Forms.SalaryCycleFix.Model;
using SM2.Forms.SalaryCycleFix.Pages;

namespace SM2.Forms.SalaryCycleFix
{
    /// <summary>
    /// Repareer pagaperiode in lonenlijst
    /// </summary>
    // ReSharper disable once RedundantExtendsListEntry
    public partial class SalaryCycleFixForm : XtraForm
    {
        #region Fields

        private readonly StepPageProvider<SalaryFixModel, XtraUserControl> _pageProvider = new StepPageProvider<SalaryFixModel, XtraUserControl>();

        private readonly StepProgressBarController _stepProgressBarController;

        /// <summary>
        /// Current page
        /// </summary>
        private IStepPage<SalaryFixModel, XtraUserControl> _currentPage;
        private readonly MouseScrollController _mouseController;
        #endregion

        #region Construct

        /// <summary>
        /// Default constructor
        /// </summary>
        public SalaryCycleFixForm()
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);
            
            _pageProvider
                .Register(stepProgressBarItemCheck, new DataCheckPage())
                .Register(stepProgressBarItemLLChoose, new SalaryCycleSelectPage())
                .Register(stepProgressBarItemLLFix, new SalaryCycleFixPage());

            
            // Selection changes and clicks both route to ActivatePage, and a move is allowed only
            // if the item's page validates; an item with no registered page yields false and
            // blocks the move.
            _stepProgressBarController = new StepProgressBarController(stepProgressBarSalaryCycleFix)
                .OnSelectedItemChangedAction((item, args) => ActivatePage(item))
                .OnItemClickAction((item, args) => ActivatePage(item))
                .OnValidating(item => _pageProvider.GetPage(item)?.ValidateStep() ?? false);
        }

        #endregion

        #region Methods

        private void ActivatePage(StepProgressBarItem item)
        {
            var page = _pageProvider.GetPage(item);

            // Reselecting the active page is ignored, so its Next handler is never attached twice
            // and the outgoing-page reset below does not run on it.
            if (page == null || _currentPage == page)
            {
                return;
            }

            if (_currentPage != null)
            {
                _currentPage.InitializePage();
                // Unhooked so a page that is no longer shown can't advance the wizard.
                _currentPage.NextButton.Click -= NextButtonOnClick;
            }
            
            // The model is carried over from the outgoing page; a new one is made only on the
            // first activation.
            var currentModel = _currentPage?.Model ?? new SalaryFixModel();
            _currentPage = page;
            _currentPage.Model = currentModel;
            
            var control = page.Control;
                
            panelControlContent.Controls.Clear();
            panelControlContent.Controls.Add(control);
            panelControlContent.Update();
                
            control.Dock = DockStyle.Fill;

            _currentPage.NextButton.Click += NextButtonOnClick;
            _currentPage.Busy = Busy;
            _currentPage.OnActivated();
        }

        private void Busy(bool busy)
        {
            _stepProgressBarController?.SetBusy(busy);
        }

        private void NextButtonOnClick(object sender, EventArgs e)
        {
            if (!_currentPage.ValidateStep())
            {
                return;
            }

            // Advancing fires the selected-item-changed handler, which activates the next page.
            if (!_stepProgressBarController.IsLastItemSelected())
            {
                _stepProgressBarController.SelectNext();
            }
            else
            {
                Close();
            }
        }
        #endregion

        private void Form1_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            
            // Skipped in the designer; at runtime this selection change activates the first page
            // through the controller's handler.
            _stepProgressBarController.SelectNext();
        }
    }
}
