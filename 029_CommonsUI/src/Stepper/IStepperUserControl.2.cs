using System.Windows.Forms;
using Commons.API.Stepper;

namespace CommonsUI.Stepper
{
    /// <summary> IStepperUserControl is the counterpart of the StepperLinkItem. It provides the data to display in business style
    /// and converts it into user interface components</summary>
    public interface IStepperUserControl<T> where T : IStepperData
    {
        /// <summary> The corresponding controller.</summary>
        IStepperItem<T> StepperItem { get; set; }

        /// <summary> Returning the corresponding UserControl (which is in fact the content of the IStepperUserControl)</summary>
        UserControl Content { get;}

        /// <summary> Converts given model to the user interface components </summary>
        void ToUI(T model);

        /// <summary> Converts the input given in the user interface components to given model</summary>
        void FromUI(T model);

        /// <summary> Validates the input of the user interface components </summary>
        bool ValidateUI();

        void Unlock(bool unlock);
        void InitAction();
    }
}
