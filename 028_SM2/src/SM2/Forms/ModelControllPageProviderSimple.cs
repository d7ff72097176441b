/*
 * Provides a base editing control that moves a model between its inputs and a Current/Original
 * pair, tracks unsaved changes through a DirtyStateController, and switches its inputs between
 * editable and read-only. It also provides a provider that builds one such control per page on
 * first request and caches it. Subclasses override ToUI, FromUI, SaveModel, DeleteModel and the
 * hooks, while callers drive LoadData, SaveData, UndoData and DeleteData. The dirty controller
 * only exists after the control's Load event, so every dirty-related call made before then does
 * nothing.
 */
using Commons;
using Commons.Exceptions;
using CommonsUI;
using DevExpress.Data.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SM2.Forms;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;

#pragma warning disable CS1591 // Fehlendes XML-Kommentar für، öffentlich sichtbaren Typ oder Element

namespace SM2.Forms
{
    internal class ModelControlBaseSimple<T> : XtraUserControl, IModelControl<T>, IActivateableControl
    {
        /// <summary>
        /// This stays null until the Load event, and stays null for good in the designer or when
        /// DisableDirtyStateController was called first.
        /// </summary>
        protected DirtyStateController DirtyStateController;
        /// <summary>
        /// The action is kept here so that one set before Load can still be handed to the
        /// controller created in Load.
        /// </summary>
        private Action<bool> _notifyDirty;
        private System.ComponentModel.IContainer components;

        public ModelControlBaseSimple()
        {
            InitializeComponent();
        }

        private bool _disableDirtyStateController;

        /// <summary>
        /// Prevents the execution of dirtyStateController.NotificationEnabled(false); within LoadData
        /// </summary>
        /// <returns></returns>
        public IModelControl<T> DisableDirtyStateController()
        {
            // The flag is read only by the Load handler, so this call has an effect only before
            // the control first loads.
            _disableDirtyStateController = true;
            return this;
        }
        private bool _controlReadonlyStateActive = true;

        /// <summary>
        /// Prevents activating/deactivating the readonly-state of controls of this model control
        /// </summary>
        /// <returns></returns>
        public IModelControl<T> DisableControlReadonlyState()
        {
            // With this off, LoadData, UndoData, SaveData and DeleteData leave the inputs'
            // editable state alone and skip the AfterLoading call made from SetControlsReadonly.
            _controlReadonlyStateActive = false;
            return this;
        }
        public bool IscontrolReadonlyStateActive()
        {
            return _controlReadonlyStateActive;
        }

        protected XtraForm MainParent;
        public IModelControl<T> SetParentForm(XtraForm form)
        {
            this.MainParent = form;
            return this;
        }
        /// <summary>
        /// Sets the action which is invoked when a control
        /// is dirty so buttons can be enabled in parent form UI
        /// </summary>
        /// <param name="action"></param>
        public void NotifyDirtyAction(Action<bool> action)
        {
            _notifyDirty = action;
            // Before Load the controller is null, so only the field is set; the Load handler
            // passes the action on later.
            DirtyStateController?.NotifyDirtyAction(_notifyDirty);
        }

        public void SetDirty()
        {
            // This does nothing before Load or when tracking is disabled.
            if (DirtyStateController != null)
            {
                DirtyStateController.IsDirty = true;
            }
        }
        /// <summary>
        /// Supposed to execute some validation logic to ensure no invalid data
        /// can be saved. Should be executed before saving data (SaveData method)
        /// </summary>
        /// <returns>True if validation successful, false otherwise</returns>
        public virtual bool ValidateUI()
        {
            return true;
        }



        /// <summary>
        /// Setting data to inputs without setting status to dirty.
        /// Done when leaving one model control, defining buttons depending on current model controL
        /// </summary>
        public void LoadData(T model)
        {
            Current = model;

            // Original gets a copy made by ObjectCopier.Clone, so later edits to Current do not
            // reach it. With a null model, Original keeps its previous value.
            if (model != null)
                Original = ObjectCopier.Clone(model);
            // Notifications are off while ToUI fills the inputs, so value changes made by code are
            // not counted as user edits. The flag is also cleared afterwards.
            DirtyStateController?.NotificationEnabled(false);
            ToUI(Current);
            DirtyStateController?.NotificationEnabled(true);
            if (DirtyStateController != null)
            {
                DirtyStateController.IsDirty = false;
            }
            SetControlsReadonly(Readonly);
            // AfterLoading also runs inside SetControlsReadonly when read-only handling is active,
            // so overrides can be called twice in one load and must tolerate repeats.
            AfterLoading(Readonly);
        }

        protected virtual void AfterLoading(bool readOnly) {
        }

        /// <summary>
        /// Restore the original data
        /// </summary>
        public void UndoData()
        {
            Current = Original;
            ClearFocus();
            DirtyStateController?.NotificationEnabled(false);
            ToUI(Current);
            DirtyStateController?.NotificationEnabled(true);
            if (DirtyStateController != null)
                DirtyStateController.IsDirty = false;
            SetControlsReadonly(Readonly);
        }
        /// <summary>
        /// Clears focus from all inputs, so that all values are set to the model. Done before saving.
        /// </summary>
        public virtual void ClearFocus()
        {
        }
        /// <summary>
        /// Sets resulting model for 'save-operation'.
        /// Delegates method to implementation class.
        /// </summary>
        public void SaveData()
        {
            // FromUI writes the input values into Current before the hooks run. SaveData does not
            // call ClearFocus, so callers that need pending edits committed call it first.
            FromUI(Current);
            // The hook sees the loaded state and the edited state side by side, before SaveModel
            // persists the edited one.
            BeforeAcceptingChanges(Original, Current);
            SaveModel(Current);
            AfterSavingModel(Current);
            // Current becomes the state that UndoData restores.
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
            // After deletion both copies are reset to default(T) and passed to ToUI, so ToUI
            // overrides must accept default, which is null for reference types.
            DeleteModel(Current);
            Original = default(T);
            Current = default(T);
            ToUI(Current);
            if (DirtyStateController != null)
                DirtyStateController.IsDirty = false;
            SetControlsReadonly(Readonly);
        }

        /// <summary>
        /// Reports false whenever no controller exists.
        /// </summary>
        public bool IsDirty { get { return DirtyStateController?.IsDirty ?? false; } }

        /// <summary>
        /// Set UI inputs to data
        /// </summary>
        /// <param name="model"></param>
        public virtual void ToUI(T model)
        {
        }

        /// <summary>
        /// Set UI inputs to data
        /// </summary>
        public virtual void FromUI(T model)
        {
        }

        public virtual void SaveModel(T model)
        {
        }

        public virtual void AfterSavingModel(T model)
        {
        }

        public virtual void OnActivated(ClientAppCtx context)
        {
        }

        public virtual void DeleteModel(T model)
        {
        }

        public T Original { get; set; }

        public T Current { get; set; }

        /// <summary>
        /// Placement of model control in parent control
        /// </summary>
        Size IModelControl<T>.Size => Size;

        public Control Control { get { return this; } }

        /// <summary>
        /// The value is applied to the inputs by LoadData, UndoData, SaveData and DeleteData;
        /// setting it alone changes no input.
        /// </summary>
        public bool Readonly { get; set; }

        /// <summary>
        /// Enables all controls within this model control, so that they can be edited.
        /// </summary>
        public void EnableControls()
        {

            // This ignores both Readonly and the read-only switch and leaves Readonly unchanged,
            // so the next load or save applies it again.
            foreach (Control c in Control.Controls)
            {
                FormUtils.EnableDisableControls(c, true);
            }

            AfterLoading(false);
        }
        /// <summary>
        /// This method causes that all controls  in Control (within one model control) , so the inputs of model control editable/uneditable
        /// </summary>
        /// <param name="readonlyFlag"></param>
        private void SetControlsReadonly(bool readonlyFlag)
        {

            if (!IscontrolReadonlyStateActive())
            {
                return;
            }

            // Only direct children are visited here; FormUtils.EnableDisableControls recurses into
            // nested controls.
            foreach (Control c in Control.Controls)
            {
                FormUtils.EnableDisableControls(c, !readonlyFlag);
            }

            AfterLoading(readonlyFlag);

        }

     

        private void ModelControlBase_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            if (!_disableDirtyStateController)
            {
                // Load fires after subclass constructors have added their inputs, so the
                // controller is created once those inputs exist, and the stored notify action is
                // passed on at once.
                DirtyStateController = new DirtyStateController(this);
                DirtyStateController?.NotifyDirtyAction(_notifyDirty);
            }
        }




        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Name = "ModelControlBase";
            this.Load += new EventHandler(this.ModelControlBase_Load);
            ResumeLayout(false);
        }
    }

    /// <summary>
    /// Maps each page enum value to a control type and an optional setup action, and creates at
    /// most one control per page.
    /// </summary>
    public class ModControlPageProvider<TModel, TEnum> where TEnum : Enum
    {
        private readonly XtraForm _parent;

        private readonly Dictionary<TEnum, Type> _typeRegistry = new Dictionary<TEnum, Type>();
        /// <summary>
        /// This holds the created controls. Once a page is here, OpenPage returns that instance and
        /// never runs its action again.
        /// </summary>
        private readonly Dictionary<TEnum, IModelControl<TModel>> _registry = new Dictionary<TEnum, IModelControl<TModel>>();
        private readonly Dictionary<TEnum, Action<IModelControl<TModel>>> _actionRegistry = new Dictionary<TEnum, Action<IModelControl<TModel>>>();

        internal ModControlPageProvider(XtraForm parent)
        {
            _parent = parent;
        }

        internal void CloseAll()
        {

        }

        internal IModelControl<TModel> OpenPage(TEnum page)
        {
            if (_registry.TryGetValue(page, out var value))
            {
                return value;
            }

            if (_typeRegistry.TryGetValue(page, out var type))
            {
                // The type needs a public parameterless constructor, and the cast throws if the
                // type does not implement IModelControl<TModel>.
                var instance = (IModelControl<TModel>)Activator.CreateInstance(type);
                instance.SetParentForm(_parent);
                if (_actionRegistry.TryGetValue(page, out var action))
                {
                    // The setup action runs once, after the parent form is set and before the
                    // instance is cached.
                    action.Invoke(instance);
                }
                _registry.Add(page, instance);
                return instance;
            }
            
            // Reached for any page that was never passed to Register.
            throw new ShouldNotHappenException($"No type registered for {page}");
        }

        internal void Register(TEnum page, Type type, Action<IModelControl<TModel>> action)
        {
            Register(page, type);
            // Only the first action for a page is kept, and later ones are silently ignored. This
            // runs after Register(page, type), so if that throws, no action is stored.
            if (!_actionRegistry.ContainsKey(page))
            {
                _actionRegistry.Add(page, action);
            }
        }

        internal void Register(TEnum page, Type type)
        {
            if (type.GetInterfaces().Any(
                i => i.IsGenericType
                     && i.GetGenericTypeDefinition() == typeof(IModelControl<TModel>))) {
                throw new ShouldNotHappenException($"Class {type} must be a {typeof(IModelControl<TModel>)} interface type");
            }
            // The first type registered for a page wins, and later ones are silently ignored.
            if (!_typeRegistry.ContainsKey(page))
            {
                _typeRegistry.Add(page, type);
            }
        }
    }
}
#pragma warning restore CS1591 // Fehlendes XML-Kommentar für، öffentlich sichtbaren Typ oder Element
