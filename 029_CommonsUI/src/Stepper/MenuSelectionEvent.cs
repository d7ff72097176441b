/*
 * Carries the menu that has just become selected when the stepper controller re-raises a selection
 * change.
 */
using System;

namespace CommonsUI.Stepper
{
    public class MenuSelectionEvent : EventArgs
    {
        public StepperMenu Selected { get; set; }
    }
}
