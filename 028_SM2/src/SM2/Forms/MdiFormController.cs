/*
 * Keeps one window per registered payroll page, plus windows opened per set of parameters, inside
 * a docking document manager, and tracks which one is active. Register stores a factory for each
 * page. Show and Show<T> build at most one reusable window per page, while ShowNew builds windows
 * and matches them by caption. Every tracked window gets Closing and Closed handlers, which ask
 * about unsaved changes and then drop the window from tracking. Document activation sets Current,
 * and New, Save, Undo and Delete act on Current, while SaveAll walks every tracked window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonsUI;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors;
using NLog;

namespace SM2.Forms
{
    internal class MdiFormController : IDisposable
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly DevExpress.XtraBars.Docking2010.DocumentManager _manager;
        /// <summary>
        /// Factories keyed by page, filled by Register; each Show method looks a page up here and
        /// fails for a page that was never registered.
        /// </summary>
        private readonly Dictionary<GUI.MainForm.MDIPages, Func<IMdiFormItem>> _registryFunc;
        /// <summary>
        /// Windows opened through Show or Show&lt;T&gt;, at most one per page; the Closed handler
        /// removes the entry.
        /// </summary>
        private readonly Dictionary<GUI.MainForm.MDIPages, IMdiFormItem> _registryReusableInstances;
        /// <summary>
        /// Windows opened through ShowNew, kept unique by caption text rather than by page, so one
        /// page can have several.
        /// </summary>
        private readonly List<IMdiFormItem> _registryInstances;

        /// <summary>
        /// Callback told about every activation, receiving null when the activated document is not
        /// tracked.
        /// </summary>
        private readonly Action<IMdiFormItem> _onActivated;

        internal MdiFormController(DevExpress.XtraBars.Docking2010.DocumentManager manager, Action<IMdiFormItem> onActivated)
        {
            _manager = manager;
            _onActivated = onActivated;

            _manager.DocumentActivate += DocumentActivated;
            // Makes each document tab show the icon of its form.
            _manager.View.DocumentProperties.UseFormIconAsDocumentImage = true;

            _registryFunc = new Dictionary<GUI.MainForm.MDIPages, Func<IMdiFormItem>>();
            _registryReusableInstances = new Dictionary<GUI.MainForm.MDIPages, IMdiFormItem>();
            _registryInstances = new List<IMdiFormItem>();
        }

        /// <summary>
        /// Returns the controller so registrations can be chained; a second registration for the
        /// same page throws instead of replacing the first.
        /// </summary>
        public MdiFormController Register(GUI.MainForm.MDIPages type, Func<IMdiFormItem> createInstance)
        {
            if (_registryFunc.ContainsKey(type) == false)
            {
                Logger.Debug($"Registering create function for {type}");
                _registryFunc.Add(type, createInstance);
            }
            else
            {
                throw new Exception($"Form {type} already registered");
            }

            return this;
        }

        /// <summary>
        /// Returns null silently when the type is unregistered, whereas Show reports an error. T
        /// must be the runtime type of the created item, or the cast throws InvalidCastException.
        /// </summary>
        public IMdiFormItem ShowNew<T>(GUI.MainForm.MDIPages type, Action<T> injectParams)
        {
            Logger.Debug($"Showing a new instance for type {type}");

            IMdiFormItem form = null;
            if (_registryFunc.TryGetValue(type, out var func))
            {
                // A fresh item is always built and given its parameters first, because its
                // caption, which decides reuse, may depend on them.
                form = func();

                Logger.Debug($"Injecting params for type {type}");
                injectParams((T)form);

                using (new WaitCursor())
                {
                    // Two requests that give the same caption, for example the same record opened
                    // twice, reuse the first window.
                    var instance = _registryInstances.FirstOrDefault(x => x.Form.Text == form.Form.Text);
                    if (instance == null)
                    {
                        Logger.Debug("Instance not found, creating one for " + form.Form.Text);

                        _registryInstances.Add(form);
                        // The caption becomes the identifier here, while Show uses the form name.
                        form.MdiId = form.Form.Text;

                        // Settings
                        form.Form.MdiParent = _manager.MdiParent;
                        // Without these handlers the window would skip the save prompt and stay in
                        // the list after closing.
                        form.Form.Closing += Closing;
                        form.Form.Closed += Closed;

                        // Fluent Form
                        if (form.FluentFormControl != null)
                        {
                            // Pages with a fluent form control have it hidden and lose the border
                            // effect while docked.
                            form.Form.FormBorderEffect = FormBorderEffect.None;
                            form.FluentFormControl.Visible = false;
                        }

                        // Show Form
                        form.Form.Show();

                        Current = form;
                        // Only ValidateOnLoad triggers validation here; the save-related types
                        // validate only in Save and SaveAll.
                        if (Current?.MdiFormItemValidationType == MdiFormItemValidationType.ValidateOnLoad)
                        {
                            Current.ValidateData();
                        }

                        Logger.Debug("Showing form " + form.Form.Text);
                    }
                    else
                    {
                        Logger.Debug("Showing form " + form.Form.Text);
                        instance.Form.BringToFront();
                        Current = instance;
                        // The freshly built item is discarded without being shown or tracked, and
                        // the existing window is returned.
                        return instance;
                    }
                }
            }

            return form;
        }

        public IMdiFormItem Show(GUI.MainForm.MDIPages page)
        {
            using (new WaitCursor())
            {
                if (!_registryFunc.TryGetValue(page, out var func))
                {
                    NotificationHandler.ShowError(FormUtils.MainForm, $"Form {page} not registered");
                    return null;
                }

                // A page already open is only activated and made Current; the factory is not
                // called again.
                if (_registryReusableInstances.TryGetValue(page, out var instance))
                {
                    Logger.Debug($"Instance {page} found");

                    Current = instance;
                    _manager.View.ActivateDocument(Current.Form);

                    return instance;
                }

                Logger.Debug($"Instance not {page} found, creating new one");
                var pageItem = func();

                // A factory that returns null leaves nothing tracked, so a later call tries again.
                if (pageItem == null)
                {
                    return null;
                }

                // Tracked before Show, so the Closed handler can find and remove it even if it
                // closes at once.
                _registryReusableInstances.Add(page, pageItem);
                Logger.Debug($"Showing  {page} {pageItem.Form.Name}");

                // The form name serves as the identifier for reusable pages.
                pageItem.MdiId = pageItem.Form.Name;

                // Settings
                pageItem.Form.MdiParent = _manager.MdiParent;
                pageItem.Form.Closing += Closing;
                pageItem.Form.Closed += Closed;
                if (pageItem.FluentFormControl != null)
                {
                    pageItem.Form.FormBorderEffect = FormBorderEffect.None;
                    pageItem.FluentFormControl.Visible = false;
                }
                
                // Show Form
                pageItem.Form.Show();

                Current = pageItem;
                if (Current?.MdiFormItemValidationType == MdiFormItemValidationType.ValidateOnLoad)
                {
                    Current.ValidateData();
                }

                return pageItem;
            }
        }

        public IMdiFormItem Show<T>(GUI.MainForm.MDIPages page, Action<T> injectParams)
        {
            using (new WaitCursor())
            {
                if (!_registryFunc.TryGetValue(page, out var func))
                {
                    NotificationHandler.ShowError(FormUtils.MainForm, $"Form {page} not registered");
                    return null;
                }

                if (_registryReusableInstances.TryGetValue(page, out var instance))
                {
                    Logger.Debug($"Instance {page} found");

                    Current = instance;
                    // Parameters are injected again into the existing window, so reopening a page
                    // with new arguments updates it before activation.
                    injectParams((T)instance);
                    _manager.View.ActivateDocument(Current.Form);

                    return instance;
                }

                Logger.Debug($"Instance not {page} found, creating new one");

                var pageItem = func();
                if (pageItem == null)
                {
                    return null;
                }

                // Injected before the window is tracked or shown, so a failing cast leaves nothing
                // registered.
                injectParams((T)pageItem);
                _registryReusableInstances.Add(page, pageItem);
                Logger.Debug($"Showing  {page} {pageItem.Form.Name}");

                pageItem.MdiId = pageItem.Form.Name;

                // Settings
                pageItem.Form.MdiParent = _manager.MdiParent;
                if (pageItem.FluentFormControl != null)
                {
                    pageItem.FluentFormControl.Visible = false;
                    pageItem.Form.FormBorderEffect = FormBorderEffect.None;
                }
                pageItem.Form.Closing += Closing;
                pageItem.Form.Closed += Closed;

                // Show Form
                pageItem.Form.Show();

                Current = pageItem;
                if (Current?.MdiFormItemValidationType == MdiFormItemValidationType.ValidateOnLoad)
                {
                    Current.ValidateData();
                }

                return pageItem;
            }
        }

        /// <summary>
        /// Returns a new list, ShowNew windows first and then reusable ones, so callers can change
        /// it without touching the registries.
        /// </summary>
        public List<IMdiFormItem> GetAllOpenDocuments()
        {
            var all = new List<IMdiFormItem>();
            all.AddRange(_registryInstances);
            all.AddRange(_registryReusableInstances.Values);
            return all;
        }

        public IMdiFormItem Current { get; set; }

        /// <summary>
        /// Looks the activated form up among reusable windows first and then among ShowNew windows;
        /// an unknown form sets Current to null.
        /// </summary>
        private void DocumentActivated(object sender, DocumentEventArgs e)
        {
            var selectedPage = e.Document;
            if (selectedPage == null) return;

            var current = _registryReusableInstances.Values.FirstOrDefault(x => selectedPage.Form == x.Form) ??
                          _registryInstances.FirstOrDefault(x => selectedPage.Form == x.Form);

            Current = current;
            _onActivated?.Invoke(current);
        }

        private void Closed(object sender, EventArgs e)
        {
            // Acts only when the closing form implements IMdiFormItem itself, because the sender
            // is the form.
            if (!(sender is IMdiFormItem current))
            {
                return;
            }

            if (_registryReusableInstances.ContainsValue(current))
            {
                // The page key is found by reverse lookup, since the dictionary is keyed by page,
                // not by window.
                var key = _registryReusableInstances.FirstOrDefault(x => x.Value == current).Key;
                _registryReusableInstances.Remove(key);
            }

            if (_registryInstances.Contains(current))
            {
                _registryInstances.Remove(current);
            }

            // Detaching both handlers keeps the controller from holding references to a closed
            // form.
            current.Form.Closing -= Closing;
            current.Form.Closed -= Closed;
        }

        private void Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!(sender is IMdiFormItem current))
            {
                return;
            }

            // A clean window closes without a prompt.
            if (current.IsDirty == false)
            {
                e.Cancel = false;
                return;
            }

            var result = XtraMessageBox.Show(
                Properties.Resources.Allgemein_Möchten_Sie_die_Änderungen_speichern_,
                Properties.Resources.Allgemein_Ungespeicherte_Daten, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            // Yes saves and No undoes, and either one lets the window close; Cancel, or dismissing
            // the box, keeps it open.
            switch (result)
            {
                case DialogResult.Yes:
                    current.SaveData();
                    e.Cancel = false;
                    break;
                case DialogResult.No:
                    current.UndoData();
                    e.Cancel = false;
                    break;
                default:
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// Does nothing when no window is active.
        /// </summary>
        public void New()
        {
            Current?.NewData();
        }

        public void SaveAll()
        {
            var all = GetAllOpenDocuments();

            foreach (var page in all)
            {
                // Stops at the first window whose validation fails, so that window and all later
                // ones stay unsaved; windows already saved keep their saves.
                if ((page.MdiFormItemValidationType == MdiFormItemValidationType.ValidateOnSave ||
                     MdiFormItemValidationType.ValidateOnSaveOnLoad == page.MdiFormItemValidationType) &&
                    page.ValidateData() == false)
                {
                    return;
                }

                // A failed save is logged and shown, and the loop goes on with the next window.
                try
                {
                    Logger.Debug("Saving " + page.Form.Text);
                    page.SaveData();
                }
                catch (Exception ex)
                {
                    Logger.Error(ex, "Error saving " + page.Form.Name + ":  " + ex.Message);
                    NotificationHandler.ShowError(FormUtils.MainForm, ex);
                }
            }
        }

        public void Save()
        {
            if (Current == null)
            {
                return;
            }

            // Validation runs only for ValidateOnSave and ValidateOnSaveOnLoad; a ValidateOnLoad
            // window is saved without checking.
            if ((Current.MdiFormItemValidationType == MdiFormItemValidationType.ValidateOnSave ||
                 MdiFormItemValidationType.ValidateOnSaveOnLoad == Current.MdiFormItemValidationType) &&
                Current.ValidateData() == false)
            {
                return;
            }

            try
            {
                Current.SaveData();
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error saving " + Current.Form.Name + ":  " + ex.Message);
                NotificationHandler.ShowError(FormUtils.MainForm, ex);
            }
        }

        public void Undo()
        {
            try
            {
                Current?.UndoData();
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error Undoing " + Current.Form.Name + ":  " + ex.Message);
                NotificationHandler.ShowError(FormUtils.MainForm, ex);
            }
        }

        public void Delete()
        {
            try
            {
                Current?.DeleteData();
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error Deleting " + Current.Form.Name + ":  " + ex.Message);
                NotificationHandler.ShowError(FormUtils.MainForm, ex);
            }
        }

        /// <summary>
        /// Detaches only the activation handler; the Closing and Closed handlers stay on open forms
        /// until they close.
        /// </summary>
        public void Dispose()
        {
            if (_manager == null)
            {
                return;
            }

            _manager.DocumentActivate -= DocumentActivated;
        }

        public override string ToString()
        {
            return "MdiFormItem[ Name:" + Current.Form.Name + "]";
        }

        /// <summary>
        /// Checks the reusable window for the page first, then the first ShowNew window whose
        /// MDIType matches; returns null when neither exists.
        /// </summary>
        public XtraForm HasMDIOpen(GUI.MainForm.MDIPages type)
        {
            return _registryReusableInstances.TryGetValue(type, out var instance) ? instance.Form : _registryInstances.FirstOrDefault(x => x.MDIType == type)?.Form;
        }
    }
}
