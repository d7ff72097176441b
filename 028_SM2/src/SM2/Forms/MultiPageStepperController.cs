/*
 * Shows one page of a multi-step wizard at a time inside a content panel, with a step progress bar
 * driving which page that is. Selecting or clicking a bar item swaps in the matching page and
 * hands it the shared model. The page's Next and Previous buttons are then rewired to move the
 * bar. Pages report busy state through a delegate that toggles the bar's busy indicator.
 */
using CommonsUI.StepProgressBar;
using CommonsUI.StepProgressBar.PageProvider;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;

namespace SM2.Forms
{
    internal class MultiPageStepperController<TM>
    {
        private readonly StepPageProvider<TM, XtraUserControl> _pageProvider;
        private readonly StepProgressBarController _stepProgressBarController;
        private IStepPage<TM, XtraUserControl> _currentPage;
        private readonly Control _contentPanel;

        /// <summary>
        /// This instance is used only when no page has been shown yet. After that, each new page
        /// gets the model of the page it replaces. Activator.CreateInstance throws if TM has no
        /// public parameterless constructor.
        /// </summary>
        public TM Model { get; set; } = Activator.CreateInstance<TM>();

        internal MultiPageStepperController(StepPageProvider<TM, XtraUserControl> pageProvider, StepProgressBar progressbar,  Control contentPanel)
        {
            _pageProvider = pageProvider;
            _contentPanel = contentPanel;
            // The validating hook returns false when the provider has no page for the item, so
            // that step cannot be passed.
            _stepProgressBarController = new StepProgressBarController(progressbar)
                .OnSelectedItemChangedAction(
                    (item, args) =>
                    {
                        ActivatePage(item);
                    })
                .OnItemClickAction((item, args) =>
                    {
                        ActivatePage(item);
                    })
                .OnValidating(item => _pageProvider.GetPage(item)?.ValidateStep() ?? false);
        }

        public void SelectNext()
        {
            _stepProgressBarController.SelectNext();
        }

        public MultiPageStepperController<TM> AllowUserInteraction()
        {
            _stepProgressBarController.AllowUserInteraction(true);
            return this;
        }

        private void ActivatePage(StepProgressBarItem item)
        {
            var page = _pageProvider.GetPage(item);
            // Returning early when the same page is selected again keeps its button handlers from
            // being attached twice.
            if (page is null || _currentPage == page)
            {
                return;
            }

            // The old page's handlers are detached first, so clicks on a page that is no longer
            // shown do not move the bar.
            if (_currentPage is not null)
            {
                if (_currentPage.NextButton is not null)
                {
                    _currentPage.NextButton.Click -= NextButtonOnClick;
                }

                if (_currentPage.PreviousButton is not null)
                {
                    _currentPage.PreviousButton.Click -= PreviousButtonOnClick;
                }
            }
            // The model falls back to Model only when there is no current page or its Model is
            // null.
            var model = _currentPage == null || _currentPage.Model == null
                ? Model
                : _currentPage.Model;

            _currentPage = page;
            _currentPage.Model = model;
            _currentPage.InitializePage();

            var control = page.Control;
            // The panel stays hidden while its control is replaced and the page is activated. It
            // is shown again at the end.
            _contentPanel.Visible = false;
            _contentPanel.Controls.Clear();
            _contentPanel.Controls.Add(control);
            _contentPanel.Update();

            control.Dock = DockStyle.Fill;

            if (_currentPage.NextButton is not null)
            {
                _currentPage.NextButton.Click += NextButtonOnClick;
            }

            if (_currentPage.PreviousButton is not null)
            {
                _currentPage.PreviousButton.Click += PreviousButtonOnClick;
            }

            _currentPage.Busy = Busy;
            
            _currentPage.OnActivated();

            _contentPanel.Visible = true;
        }

        private void Busy(bool busy)
        {
            _stepProgressBarController?.SetBusy(busy);
        }

        private void PreviousButtonOnClick(object sender, EventArgs e)
        {
            // On the first item, Previous does nothing.
            if (_stepProgressBarController.IsFirstItemSelected())
            {
                return;
            }

            _stepProgressBarController.SelectPrev();
        }

        private void NextButtonOnClick(object sender, EventArgs e)
        {
            // A page that fails validation blocks Next. On the last item, Next also does nothing.
            if (!_currentPage.ValidateStep())
            {
                return;
            }

            if (_stepProgressBarController.IsLastItemSelected())
            {
                return;
            }

            _stepProgressBarController.SelectNext();
        }

        
    }
}
