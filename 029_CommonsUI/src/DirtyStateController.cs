/*
 * Tracks whether the editors inside a form or user control have been changed. It walks the control
 * tree, attaches one change handler per supported editor, and records each editor in a registry so
 * that no control is hooked twice. Any change event from a control not on the ignore list sets
 * IsDirty, and the setter reports each real transition to the callback given through
 * NotifyDirtyAction. Dispose walks the tree again to detach the handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using NLog;
using static DevExpress.XtraEditors.Mask.MaskSettings;

namespace CommonsUI
{
    public class DirtyStateController : IDisposable
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly XtraForm _parentForm;
        private readonly UserControl _parentControl;
        private bool _isDirty = false;
        /// <summary>
        /// Starts false so nothing during wiring can change IsDirty. The constructors enable it
        /// only after subscribing.
        /// </summary>
        private bool _notificationEnabled = false;

        private readonly List<Control> _registry = new List<Control>();
        /// <summary>
        /// Read only in editor_Modified, so it has no effect on RichEditControl, whose handler does
        /// not consult it.
        /// </summary>
        private readonly List<Control> _ignoreRegistry = new List<Control>();
        
        private Action<bool> _notifyAction;

        public DirtyStateController(UserControl control)
        {
            _parentControl = control;
            NotificationEnabled(false);
            SubScribeContainerControlsEvents(control);
            NotificationEnabled(true);
        }
        public DirtyStateController(XtraForm container)
        {
            _parentForm = container;
            NotificationEnabled(false);
            SubScribeContainerControlsEvents(container);
            NotificationEnabled(true);
        }


        /// <summary>
        /// The list is read when an event fires, so this can be called after construction. Adding
        /// the same control twice keeps a single entry.
        /// </summary>
        public DirtyStateController Ignore(Control control)
        {
            if (!_ignoreRegistry.Contains(control))
            {
                _ignoreRegistry.Add(control);
            }
            return this;
        }
        public DirtyStateController NotifyDirtyAction(Action<bool> notifyAction)
        {
            _notifyAction = notifyAction;
            return this;
        }
        public void NotificationEnabled(bool enabled)
        {
            _notificationEnabled = enabled;
        }
        public void SubScribeContainerControlsEvents(Control someContainer)
        {
            foreach (Control c in someContainer.Controls)
            {
                //!! beachtung: reienfolge der if !!
                if (!_registry.Contains(c))
                {
                    // INotifyModified is tested first, and ComboBoxEdit and RadioGroup are tested
                    // before BaseEdit. The DevExpress combo box and radio group derive from
                    // BaseEdit, so a BaseEdit test placed earlier would hook them through Modified
                    // instead of SelectedIndexChanged.
                    if (c is INotifyModified actionNotifiableControl)
                    {
                        // A control with NotifyEnabled false ends the else-if chain here: it gets
                        // no handler and is not registered, though its children are still walked.
                        if (actionNotifiableControl.NotifyEnabled)
                        {
                            actionNotifiableControl.OnModify += editor_Modified;
                            _registry.Add(c);
                        }
                    }
                    else if (c is ComboBoxEdit comboBox)
                    {
                        comboBox.SelectedIndexChanged += editor_Modified;
                        _registry.Add(c);
                    }
                    else if (c is RadioGroup radioGroup)
                    {
                        radioGroup.SelectedIndexChanged += editor_Modified;
                        _registry.Add(c);
                    }
                    else if (c is BaseEdit edit)
                    {
                        edit.Modified += editor_Modified;
                        _registry.Add(c);
                    }
                    else if (c is RichEditControl rtEdit)
                    {
                        rtEdit.TextChanged += rtedit_Modified;
                        _registry.Add(c);
                    }

                    // Recursion happens only for controls not yet registered. Calling this again
                    // for the same container therefore skips already-registered controls and their
                    // children.
                    if (c.Controls.Count > 0)
                    {
                        SubScribeContainerControlsEvents(c);
                    }
                }
            }
        }
        public void UnSubScribeContainerControlsEvents(Control someContainer)
        {
            foreach (Control c in someContainer.Controls)
            {
                if (_registry.Contains(c))
                {
                    if (c is INotifyModified actionNotifiableControl)
                    {
                        if (actionNotifiableControl.NotifyEnabled)
                        {
                            actionNotifiableControl.OnModify -= editor_Modified;
                        }
                    }
                    else if (c is ComboBoxEdit comboBox)
                    {
                        comboBox.SelectedIndexChanged -= editor_Modified;
                    }
                    else if (c is RadioGroup radioGroup)
                    {
                        radioGroup.SelectedIndexChanged -= editor_Modified;
                    }
                    else if (c is BaseEdit edit)
                    {
                        edit.Modified -= editor_Modified;
                    }
                    else if (c is RichEditControl rtEdit)
                    {
                        rtEdit.TextChanged -= rtedit_Modified;
                    }

                    if (c.Controls.Count > 0)
                    {
                        UnSubScribeContainerControlsEvents(c);
                    }
                }
            }
            // Emptying the registry lets a later subscribe call hook the same controls again.
            _registry.Clear();
        }
        public bool IsDirty
        {
            get => _isDirty;
            set
            {
                // Setting the same value, or any value while notifications are disabled, returns
                // without storing it and without calling the callback.
                if (_isDirty == value || !_notificationEnabled)
                {
                    return;
                }
                _isDirty = value;
                // Going clean clears ActiveControl on whichever parent was given to the
                // constructor, which removes focus from the current editor.
                if (!_isDirty)
                {
                    if (_parentControl != null)
                    {
                        _parentControl.ActiveControl = null;
                    }
                    if (_parentForm != null)
                    {
                        _parentForm.ActiveControl = null;
                    }
                }
                _notifyAction?.Invoke(IsDirty);
            }
        }


        /// <summary>
        /// Marks the state dirty only when the control's own Modified flag is set; text changes
        /// that leave the flag unset are ignored.
        /// </summary>
        void rtedit_Modified(object sender, EventArgs e)
        {
            var rtb = sender as RichEditControl;
            if (rtb != null && rtb.Modified)
            {
                IsDirty = true;
            }
        }
        /// <summary>
        /// A sender that is not a Control still marks the state dirty. Only a control on the ignore
        /// list is skipped.
        /// </summary>
        void editor_Modified(object sender, EventArgs e)
        {
            var baseEdit = sender as Control;
            if (baseEdit != null)
            {
                if (_ignoreRegistry.Contains(baseEdit))
                {
                    return;
                }
            }
            IsDirty = true;
        }
        /// <summary>
        /// The constructors set exactly one of these parents, so exactly one tree is detached.
        /// </summary>
        public void Dispose()
        {
            if (_parentForm != null)
            {
                UnSubScribeContainerControlsEvents(_parentForm);
            }
            else if (_parentControl != null)
            {
                UnSubScribeContainerControlsEvents(_parentControl);
            }
        }
    }
}
