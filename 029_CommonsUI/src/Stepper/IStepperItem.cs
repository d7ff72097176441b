/*
 * Contract for one step of a stepper, generic over its IStepperData model. It carries identity,
 * its controller, menu, content and an optional user control. It also keeps flags for optional,
 * locked, dirty, enabled and selected, and offers load, save, delete, stored-check, validation and
 * unlock operations. PersistentDataChanged hands the item the full list of items.
 */
using Commons.API.Stepper;
using System.Windows.Forms;
using System.Collections.Generic;

namespace CommonsUI.Stepper;

/// <summary>
/// Generic interface for a stepper item to create a user defined stepper item.
/// </summary>
/// <typeparam name="T">specific stepper usercontrol</typeparam>
public interface IStepperItem<T> where T : IStepperData
{
    int Id { get; set; }
    string Title { get; set; }
    StepperController<T> Controller { get; set; }
    IStepperUserControl<T>? UserControls { get; set; }
    StepperMenu Menu { get; }
    UserControl Content { get; }
    bool Optional { get; set; }
    bool Locked { get; set; }
    bool Dirty { get; set; }
    bool Enabled { get; set; }
    bool Selected { get; set; }
    T? Model { get; }
    void Load();
    void Save();
    void Delete();
    bool Stored();
    bool ValidatePage();
    void Unlock(bool unlock);
    void InitAction();

    /// <summary>
    /// Is the items data have been changed, so this method gets called.
    /// </summary>
    /// <param name="items">List of all stepper items</param>
    void PersistentDataChanged(List<IStepperItem<T>> items);
}
