/*
 * View side of a stepper step. ToUI fills the editors from a model of type T, FromUI copies their
 * values back into a model, ValidateUI is checked before saving, and Unlock toggles editing. The
 * control links back to its IStepperItem and may expose no content, since both members are
 * nullable.
 */
using Commons.API.Stepper;
using System.Windows.Forms;

namespace CommonsUI.Stepper;

public interface IStepperUserControl<T> where T : IStepperData
{
    ///<summary>
    /// StepperItem.
    /// </summary>
    IStepperItem<T>? StepperItem { get; set; }

    ///<summary>
    /// Content. Necessary for the item on the first loading.
    /// </summary>
    UserControl? Content { get; }

    ///<summary>
    /// Update the view with a stepper item.
    /// </summary>
    void ToUI(T model);

    ///<summary>
    /// Update the data with the view.
    /// </summary>
    void FromUI(T model);
    
    ///<summary>
    /// Validate the view before a save operation.
    /// </summary>
    bool ValidateUI();

    ///<summary>
    /// Control editable or not.
    /// </summary>
    void Unlock(bool unlock);

    ///<summary>
    /// Is the actual item selected or not.
    /// </summary>
    void InitAction();
}
