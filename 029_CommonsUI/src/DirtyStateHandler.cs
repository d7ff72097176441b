/*
 * Tracks unsaved edits by hooking Modified on every BaseEdit and AutoCorrect on every
 * RichEditControl found recursively in a container. Each hooked control is kept in a dictionary,
 * so subscribing again adds no second handler. Each editor event recomputes IsDirty, which raises
 * NotifyDirty whenever the value changes. Handle asks the user whether to save while the state is
 * dirty, runs the matching action, and then resets the state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Commons;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using NLog;
using static DevExpress.XtraEditors.Mask.MaskSettings;

namespace CommonsUI
{
    public class DirtyStateHandler
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Only the XtraForm constructor sets this, so for a user control, clearing the dirty state
        /// does not touch focus.
        /// </summary>
        private readonly XtraForm _parent;
        private readonly Dictionary<BaseEdit, EventHandler> _registeredHandlers =
            new Dictionary<BaseEdit, EventHandler>();
        private readonly Dictionary<RichEditControl, AutoCorrectEventHandler> _registeredRtbHandlers =
            new Dictionary<RichEditControl, AutoCorrectEventHandler>();
        private bool _isDirty = false;
        /// <summary>
        /// True while Handle runs the chosen action, so a nested Handle call returns without
        /// showing a second prompt.
        /// </summary>
        private bool _isActionHandling = false;
        public EventHandler<GenericEventArgs<bool>> NotifyDirty;


        public DirtyStateHandler(UserControl control)
        {
            SubScribeContainerControlsEvents(control);
        }
        public DirtyStateHandler(XtraForm container)
        {
            _parent = container;
            SubScribeContainerControlsEvents(container);
        }
        public void SubScribeContainerControlsEvents(Control someContainer)
        {
            foreach (Control c in someContainer.Controls)
            {
                if (c is BaseEdit edit && !_registeredHandlers.ContainsKey(edit))
                {
                    edit.Modified += editor_Modified;
                    _registeredHandlers.Add(edit, editor_Modified);
                }
                else if (c is RichEditControl rtEdit && !_registeredRtbHandlers.ContainsKey(rtEdit))
                {
                    rtEdit.AutoCorrect += rtedit_Modified;
                    _registeredRtbHandlers.Add(rtEdit, rtedit_Modified);
                }

                if (c.Controls.Count > 0)
                {
                    SubScribeContainerControlsEvents(c);
                }
            }
        }
        public void UnSubScribeContainerControlsEvents(Control someContainer)
        {
            foreach (Control c in someContainer.Controls)
            {
                // Removes the dictionary entry and the handler for every editor in the tree,
                // whether or not this instance hooked it.
                if (c is BaseEdit edit)
                {
                    _registeredHandlers.Remove(edit);
                    edit.Modified -= editor_Modified;
                }
                else if (c is RichEditControl rtEdit)
                {
                    _registeredRtbHandlers.Remove(rtEdit);
                    rtEdit.AutoCorrect -= rtedit_Modified;
                }

                if (c.Controls.Count > 0)
                {
                    UnSubScribeContainerControlsEvents(c);
                }
            }
        }
        public bool IsDirty
        {
            get => _isDirty;
            set
            {
                if (_isDirty == value)
                {
                    return;
                }
                _isDirty = value;
                if (!_isDirty && _parent != null)
                {
                    _parent.ActiveControl = null;
                }
                NotifyDirty?.Invoke(this, new GenericEventArgs<bool>(IsDirty));
            }
        }
        public void Handle(Action actionYes, Action actionNo, Action actionCancel)
        {
            // Returns without asking when nothing has changed or when a Handle call is already
            // running.
            if (!IsDirty || _isActionHandling)
            {
                return;
            }
            var result = XtraMessageBox.Show(Properties.Resources.DirtyStateHandler_MchtenSiedienderungenspeichern, Properties.Resources.DirtyStateHandler_UngespeicherteDaten, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            _isActionHandling = true;
            switch (result)
            {
                case DialogResult.Yes:
                    actionYes();
                    // The state is cleared after the action has run, so the action still sees
                    // IsDirty as true.
                    IsDirty = false;
                    break;
                case DialogResult.No:
                    actionNo();
                    IsDirty = false;
                    break;
                case DialogResult.Cancel:
                    actionCancel();
                    break;
            }
            _isActionHandling = false;
        }

        /// <summary>
        /// Setting AutoCorrectInfo to null keeps the editor from applying the correction, and the
        /// event is treated as an edit.
        /// </summary>
        void rtedit_Modified(object sender, AutoCorrectEventArgs e)
        {
            if (sender is RichEditControl == false)
            {
                return;
            }
            e.AutoCorrectInfo = null;
            IsDirty = true;
        }
        /// <summary>
        /// Dirty means this editor's value differs from its OldEditValue. Null against null gives
        /// false, null against a value gives true, and otherwise Equals decides. Typing the old
        /// value back therefore clears the state, even if other editors still differ.
        /// </summary>
        void editor_Modified(object sender, EventArgs e)
        {
            var baseEdit = sender as BaseEdit;
            if (baseEdit == null)
            {
                return;
            }
            if (baseEdit.EditValue == null)
            {
                IsDirty = baseEdit.OldEditValue != null;
                return;
            }
            if (baseEdit.OldEditValue == null)
            {
                IsDirty = baseEdit.EditValue != null;
                return;
            }
            IsDirty = baseEdit.EditValue.Equals(baseEdit.OldEditValue) == false;
        }
    }
}
