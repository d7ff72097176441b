/*
 * After Decorate attaches it to a WizardControl, each page change moves keyboard focus to the
 * wizard's Next button when that button exists and is enabled. Otherwise focus goes to the wizard
 * itself. Disposing detaches the handler and disposes the wizard as well.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraWizard;

namespace CommonsUI.Decorators
{
    public class FocusButtonWizardDecorator : IDisposable
    {
        private WizardControl _control;

        public FocusButtonWizardDecorator Decorate(WizardControl control)
        {
            this._control = control;
            this._control.SelectedPageChanged += FocusNextButton;

            return this;
        }

        private void FocusNextButton(object sender, WizardPageChangedEventArgs e)
        {
            Control nextButton = GetNextButton();
            if (nextButton != null && nextButton.Enabled)
            {
                nextButton.Focus();
            }
            else
            {
                _control.Focus();
            }
        }

        private Control GetNextButton()
        {
            foreach (Control control in _control.Controls)
            {
                // The button is found by caption: the first child whose Text equals NextText wins,
                // and none is found if no caption matches.
                if (control.Text == _control.NextText)
                {
                    return control;
                }
            }

            return null;
        }

        private Control GetFinishButton()
        {
            foreach (Control control in _control.Controls)
            {
                if (control.Text == _control.FinishText)
                {
                    return control;
                }
            }

            return null;
        }


        public virtual void Dispose()
        {
            if (_control != null)
            {
                _control.SelectedPageChanged -= FocusNextButton;
            }
            // The decorator disposes the wizard it was given.
            _control?.Dispose();
        }
    }
}
