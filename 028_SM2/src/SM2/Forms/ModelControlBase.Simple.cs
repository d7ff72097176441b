/*
 * Generic base control that binds one model of type T to its editors, with subclasses supplying
 * ToUI, FromUI, SaveModel and DeleteModel. LoadData keeps the passed model as Current and a clone
 * as Original. UndoData, SaveData and DeleteData move between these two and reset the dirty flag.
 * A dirty-state controller is created in the Load event unless DisableDirtyStateController was
 * called before that, so the fluent setters must run before the control loads. After every cycle
 * the editors are locked or unlocked according to Readonly.
 */
using CommonsUI;
using CommonsUI.API;
using Commons;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SM2.Forms
{
    internal partial class ModelControlBaseSimple<T> : XtraUserControl, IModelControl<T>, IActivateableControl
    {
        /// <summary>
        /// Stays null until the Load event, and stays null for good if it was disabled, so every
        /// use is null-guarded.
        /// </summary>
        protected DirtyStateController DirtyStateController;
        /// <summary>
        /// Kept so that a callback set before Load can still be handed to the controller when the
        /// controller is created.
        /// </summary>
        private Action<bool> _notifyDirty;
        private bool _disableDirtyStateController;
        protected XtraForm MainParent;
        /// <summary>
        /// When false, SetControlsReadonly changes no editor and does not call AfterLoading.
        /// </summary>
        private bool _controlReadonlyStateActive = true;

        public ModelControlBaseSimple()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only takes effect if called before the Load event, because a controller that already
        /// exists is not removed.
        /// </summary>
        public IModelControl<T> DisableDirtyStateController()
        {
            _disableDirtyStateController = true;
            return this;
        }

        public IModelControl<T> DisableControlReadonlyState()
        {
            _controlReadonlyStateActive = false;
            return this;
        }

        public bool IscontrolReadonlyStateActive()
        {
            return _controlReadonlyStateActive;
        }

        public IModelControl<T> SetParentForm(XtraForm form)
        {
            MainParent = form;
            return this;
        }

        public void NotifyDirtyAction(Action<bool> action)
        {
            _notifyDirty = action;

            // Passes the callback on right away if the controller exists; otherwise the Load
            // handler does it.
            DirtyStateController?.NotifyDirtyAction(_notifyDirty);
        }

        public void SetDirty()
        {
            if (DirtyStateController != null)
                DirtyStateController.IsDirty = true;
        }

        Size IModelControl<T>.Size => base.Size;

        public virtual bool ValidateUI()
        {
            return true;
        }

        /// <summary>
        /// Original is a clone, so editing Current leaves it untouched; with a null model, Original
        /// keeps whatever value it had before.
        /// </summary>
        public void LoadData(T model)
        {
            Current = model;
            if (model != null)
                Original = ObjectCopier.Clone(model);

            // Notifications are muted while ToUI fills the editors, so loading doesn't mark the
            // control dirty; afterwards the flag is cleared explicitly.
            DirtyStateController?.NotificationEnabled(false);

            ToUI(Current);

            DirtyStateController?.NotificationEnabled(true);
            if (DirtyStateController != null)
                DirtyStateController.IsDirty = false;

            // AfterLoading is thus called here even when readonly handling is disabled, and twice
            // when it is active.
            SetControlsReadonly(Readonly);

            AfterLoading(Readonly);
        }

        protected virtual void AfterLoading(bool readOnly)
        {
        }

        public void UndoData()
        {
            // Current now refers to the same object as Original, not to a fresh copy.
            Current = Original;

            ClearFocus();

            DirtyStateController?.NotificationEnabled(false);

            ToUI(Current);

            DirtyStateController?.NotificationEnabled(true);
            if (DirtyStateController != null)
                DirtyStateController.IsDirty = false;

            SetControlsReadonly(Readonly);
        }

        public virtual void ClearFocus()
        {
            
        }

        /// <summary>
        /// Runs FromUI, BeforeAcceptingChanges, SaveModel and AfterSavingModel in that order; if
        /// any of them throws, Original and the dirty flag keep their old values.
        /// </summary>
        public void SaveData()
        {
            FromUI(Current);
            BeforeAcceptingChanges(Original, Current);
            SaveModel(Current);
            AfterSavingModel(Current);

            // Original and Current become one object, so a later UndoData returns to this saved
            // state.
            Original = Current;
            if (DirtyStateController != null)
                DirtyStateController.IsDirty = false;

            SetControlsReadonly(Readonly);
        }

        public virtual void BeforeAcceptingChanges(T toriginal, T current)
        {
        }

        /// <summary>
        /// After DeleteModel, both models become default(T), which is null for reference types, and
        /// ToUI receives that value; unlike LoadData, notifications are not muted here.
        /// </summary>
        public void DeleteData()
        {
            DeleteModel(Current);
            Original = default(T);
            Current = default(T);

            ToUI(Current);
            if (DirtyStateController != null)
                DirtyStateController.IsDirty = false;

            SetControlsReadonly(Readonly);
        }

        /// <summary>
        /// Reports false when no controller exists.
        /// </summary>
        public bool IsDirty => DirtyStateController?.IsDirty ?? false;

        public T Original { get; set; }
        
        public T Current { get; set; }

        public Control Control => this;

        public bool Readonly { get; set; }

        public virtual void ToUI(T model)
        {
        }

        public virtual void FromUI(T model)
        {
        }

        public virtual void SaveModel(T model)
        {
        }

        public virtual void AfterSavingModel(T model)
        {
        }

        public virtual void DeleteModel(T model)
        {
        }

        public virtual void OnActivated(IClientCtx context)
        {
        }

        /// <summary>
        /// Unlocks every editor whatever Readonly is and even when readonly handling is disabled,
        /// then calls AfterLoading(false).
        /// </summary>
        public void EnableControls()
        {
            foreach(Control c in Control.Controls)
            {
                FormUtils.EnableDisableControls(c, true);
            }

            AfterLoading(false);
        }

        /// <summary>
        /// Only direct children are visited here; FormUtils.EnableDisableControls recurses into
        /// nested controls.
        /// </summary>
        private void SetControlsReadonly(bool readonlyFlag)
        {
            if (!IscontrolReadonlyStateActive())
                return;

            foreach (Control c in Control.Controls)
            {
                FormUtils.EnableDisableControls(c, !readonlyFlag);
            }

            AfterLoading(readonlyFlag);
        }

        /// <summary>
        /// Skipped in the designer, so no controller is built at design time.
        /// </summary>
        private void ModelControlBase_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            if (!_disableDirtyStateController)
            {
                DirtyStateController = new DirtyStateController(this);
                DirtyStateController?.NotifyDirtyAction(_notifyDirty);
            }
        }
    }
}
