/*
 * Describes a page hosted in the main MDI window: its MDIPages type, id, form and fluent form
 * control, plus New, Save, Load, Undo, Delete and Validate operations a host can call. Dirty state
 * is read through IsDirty and reported through the callback given to NotifyDirtAction, which
 * returns an IMdiFormItem so the call can chain. ReadOnly and MdiId are settable; every other
 * property is get-only. MdiFormItemValidationType names when validation applies.
 */
using DevExpress.XtraEditors;
using SM2.Forms.Main;

namespace SM2
{
    internal interface IMdiFormItem
    {
        MainFormPageController.MDIPages       MDIType                  { get; }
        IMdiFormItem                          NotifyDirtAction         ( System.Action<bool> action );
        object                                CurrentControl           { get; }
        MdiFormItemValidationType             MdiFormItemValidationType { get; }
        string                                MdiId                    { get; set; }
        void                                  NewData                  ();
        void                                  SaveData                 ();
        void                                  LoadData                 ();
        void                                  UndoData                 ();
        void                                  DeleteData               ();
        bool                                  ValidateData             ();
        XtraForm                              Form                     { get; }
        bool                                  IsDirty                  { get; }
        bool                                  ReadOnly                 { get; set; }
        void                                  OnActivated              ( ClientAppCtx context );
        DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl FluentFormControl { get; }
    }

    /// <summary>
    /// ValidateOnSave is 0 and so the default value.
    /// </summary>
    public enum MdiFormItemValidationType
    {
        ValidateOnSave,
        /// <summary>
        /// ValidateOnLoad shares this value, 1, so the two names compare equal and ToString on 1
        /// may return either name.
        /// </summary>
        ValidateOnSaveOnLoad,
        // The name MdiFormController reads for the same value.
        ValidateOnLoad = ValidateOnSaveOnLoad,
    }
}
