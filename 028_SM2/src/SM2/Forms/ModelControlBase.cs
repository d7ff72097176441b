/*
 * Binds one model of type T to a control's editors through the same load, undo, save and delete
 * cycle as ModelControlBaseSimple, with extra hooks. LoadUi sets IsLoading around ToUI, so
 * SetDirty ignores calls made while the editors are being filled, including in DeleteData, where
 * notifications are not muted. The Load event creates a mouse-scroll controller and, unless
 * disabled first, a dirty-state controller attached to the control returned by
 * GetUserControl4DirtyStateController. Here AfterLoading is reached only through
 * SetControlsReadonly or EnableControls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers;
using Commons;

namespace SM2.Forms
{
    internal partial class ModelControlBase<T> : XtraUserControl, IModelControl<T>, IActivateableControl, ILayoutRestoreable
    {
        protected DirtyStateController DirtyStateController;
        private Action<bool> _notifyDirty;
        private bool _disableDirtyStateController;
        protected XtraForm MainParent;
        /// <summary>
        /// Created in the Load event and disposed in Dispose.
        /// </summary>
        protected MouseScrollController MouseController;
        /// <summary>
        /// True only while ToUI runs inside LoadUi.
        /// </summary>
        protected bool IsLoading = false;
        private bool _controlReadonlyStateActive = true;

        protected ModelControlBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empty ILayoutRestoreable member for subclasses to fill.
        /// </summary>
        public virtual void RestoreDefault()
        {
        }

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

            DirtyStateController?.NotifyDirtyAction(_notifyDirty);
        }

        public void SetDirty()
        {
            // Calls that arrive while LoadUi is filling the editors are ignored, so a freshly
            // loaded model doesn't start dirty.
            if (DirtyStateController != null && !IsLoading)
                DirtyStateController.IsDirty = true;
        }

        Size IModelControl<T>.Size => base.Size;

        public virtual bool ValidateUI()
        {
            return true;
        }

        /// <summary>
        /// With a null model, Original keeps its previous value while Current becomes null.
        /// </summary>
        public void LoadData(T model)
        {
            Current = model;
            if (model != null)
                Original = ObjectCopier.Clone(model);

            DirtyStateController?.NotificationEnabled(false);

            LoadUi(Current);

            DirtyStateController?.NotificationEnabled(true);
            if (DirtyStateController != null)
                DirtyStateController.IsDirty = false;

            // If readonly handling is disabled, this returns early and AfterLoading is not called
            // for the load.
            SetControlsReadonly(Readonly);
        }

        public virtual void OnActivated(IClientCtx context)
        {
        }

        protected virtual void AfterLoading(bool readOnly)
        {
        }

        protected virtual void BeforeUndoData()
        {
        }

        public void UndoData()
        {
            // Current now shares its reference with Original.
            Current = Original;

            ClearFocus();

            DirtyStateController?.NotificationEnabled(false);

            // The hook runs with notifications muted and after Current already points to Original.
            BeforeUndoData();

            LoadUi(Current);

            DirtyStateController?.NotificationEnabled(true);
            if (DirtyStateController != null)
                DirtyStateController.IsDirty = false;

            SetControlsReadonly(Readonly);
        }

        public virtual void ClearFocus()
        {
            
        }

        public void SaveData()
        {
            // ClearFocus runs before FromUI reads the editors, unlike the simple base.
            ClearFocus();
            FromUI(Current);
            BeforeAcceptingChanges(Original, Current);
            SaveModel(Current);
            AfterSavingModel(Current);

            // Both references now point to the saved object, so undo returns to it.
            Original = Current;
            if (DirtyStateController != null)
                DirtyStateController.IsDirty = false;

            SetControlsReadonly(Readonly);
        }

        public virtual void BeforeAcceptingChanges(T toriginal, T current)
        {
        }

        public void DeleteData()
        {
            DeleteModel(Current);
            Original = default(T);
            Current = default(T);

            // Going through LoadUi keeps SetDirty quiet even though notifications stay on here.
            LoadUi(Current);
            if (DirtyStateController != null)
                DirtyStateController.IsDirty = false;

            SetControlsReadonly(Readonly);
        }

        private void LoadUi(T model)
        {
            IsLoading = true;
            ToUI(model);
            IsLoading = false;
        }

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

        /// <summary>
        /// Virtual; the base unlocks everything whatever Readonly is and whether or not readonly
        /// handling is active.
        /// </summary>
        public virtual void EnableControls()
        {
            foreach(Control c in Control.Controls)
            {
                FormUtils.EnableDisableControls(c, true);
            }
            AfterLoading(false);
        }

        /// <summary>
        /// Virtual so subclasses can replace the locking; the base does nothing when readonly
        /// handling is disabled.
        /// </summary>
        protected virtual void SetControlsReadonly(bool readonlyFlag)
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
        /// Override to make the dirty-state controller watch a different user control.
        /// </summary>
        protected virtual UserControl GetUserControl4DirtyStateController
        {
            get { return this; }
        }

        private void ModelControlBase_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            MouseController = new MouseScrollController(this);

            if (!_disableDirtyStateController)
            {
                DirtyStateController = new DirtyStateController(GetUserControl4DirtyStateController);
                // No null check is needed, because the controller was created on the line above.
                DirtyStateController.NotifyDirtyAction(_notifyDirty);
            }
        }
    }
}
