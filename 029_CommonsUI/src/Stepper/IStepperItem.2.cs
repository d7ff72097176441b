/*
 * Declares one page of a stepper over model type T. Each page links to its controller and its
 * user-control adapter, exposes its menu and content, and carries state flags. It also declares
 * load, save, delete, validation and unlock operations.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Commons;
using Commons.API.Stepper;

namespace CommonsUI.Stepper
{
    public interface IStepperItem<T> where T : IStepperData
    {
        int Id { get; set; }
        string Title { get; set; }

        /// <summary>
        /// Both links are settable, so the controller and the user control can be wired in after
        /// the item has been constructed.
        /// </summary>
        StepperController<T> Controller { get; set; }
        IStepperUserControl<T> UserControls { get; set; }

        StepperMenu Menu { get; }
        UserControl Content { get; }

        bool Optional { get; set; }
        bool Locked { get; set; }
        bool Dirty { get; set; }
        bool Enabled { get; set; }
        bool Selected { get; set; }
        T Model { get;}

        void Load();
        void Save();
        void Delete();
        bool Stored();
        bool ValidatePage();
        void Unlock(bool unlock);
        void InitAction();
        /// <summary>
        /// Receives the full list of items.
        /// </summary>
        void PersistentDataChanged(List<IStepperItem<T>> items);
    }
}
