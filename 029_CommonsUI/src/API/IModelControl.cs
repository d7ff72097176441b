/*
 * Contract for a control that edits a model of type T. It holds an Original and a Current copy,
 * which BeforeAcceptingChanges receives side by side. ToUI and FromUI move values between the
 * model and the editors. Dirty tracking, read-only state, validation and the save, undo and delete
 * hooks surround editing. The Disable methods and SetParentForm return the control so that calls
 * can be chained.
 */
using CommonsUI.API;
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommonsUI.API;

public interface IModelControl<T> : IActivateableControl
{
    IModelControl<T> DisableDirtyStateController();
    void EnableControls();
    IModelControl<T> DisableControlReadonlyState();
    bool IscontrolReadonlyStateActive();
    IModelControl<T> SetParentForm(XtraForm form);
    void NotifyDirtyAction(Action<bool> action);
    void SetDirty();
    bool ValidateUI();
    void LoadData(T model);
    void UndoData();
    void ClearFocus();
    void SaveData();
    void BeforeAcceptingChanges(T toriginal, T current);
    void DeleteData();
    bool IsDirty { get; }

    void ToUI(T model);
    void FromUI(T model);

    void SaveModel(T model);
    void AfterSavingModel(T model);
    void DeleteModel(T model);

    T Original { get; set; }
    T Current { get; set; }

    public Size Size { get; }
    public Control Control { get; }
    public DockStyle Dock { get; set; }
    public bool Readonly { get; set; }
}
