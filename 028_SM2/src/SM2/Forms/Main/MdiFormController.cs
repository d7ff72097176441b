/*
 * Manages the MDI child forms docked in a DevExpress DocumentManager and routes editing commands
 * to the active one. Register stores one factory per page key. Show keeps a single reusable
 * instance per page, and ShowNew keeps any number of instances, telling them apart by window title
 * with the dirty marker removed. Current holds the active item and keeps the manager's active
 * document in step with it. Activation, closing and closed events update Current and both
 * registries. Register must run for a page before Show or ShowNew can create it.
 */
using Commons;
using CommonsUI;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors;
using NLog;
using SM2.BIZ;
using SM2.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace SM2.Forms.Main
{
	/// <summary>
	/// Implementation of the document manager pattern.
	/// </summary>
	internal class MdiFormController : IDisposable
	{
		private readonly DevExpress.XtraBars.Docking2010.DocumentManager _manager;
		/// <summary>
		/// Factories keyed by page, filled only by Register and read by Show, Show&lt;T&gt; and
		/// ShowNew.
		/// </summary>
		private readonly Dictionary<MainFormPageController.MDIPages, Func<IMdiFormItem>> _registryFunc;
		/// <summary>
		/// One live instance per page created by Show or Show&lt;T&gt;; entries are removed by
		/// Close or by the Closed handler.
		/// </summary>
		private readonly Dictionary<MainFormPageController.MDIPages, IMdiFormItem> _registryReusableInstances;
		/// <summary>
		/// Instances created by ShowNew; several may share a page type and are told apart by title.
		/// </summary>
		private readonly List<IMdiFormItem> _registryInstances;

		public MdiFormController(DevExpress.XtraBars.Docking2010.DocumentManager manager, Action<IMdiFormItem> onActivated)
		{
			_manager = manager;
			// Keeps Current in step when the user switches tabs; Dispose removes this handler.
			_manager.DocumentActivate += DocumentActivated;
			_manager.View.DocumentProperties.UseFormIconAsDocumentImage = true;
			_registryFunc = new Dictionary<MainFormPageController.MDIPages, Func<IMdiFormItem>>();
			_registryReusableInstances = new Dictionary<MainFormPageController.MDIPages, IMdiFormItem>();
			_registryInstances = new List<IMdiFormItem>();

			_onActivated = onActivated;
		}

		/// <summary>
		/// Register a form 
		/// </summary>
		public MdiFormController Register(MainFormPageController.MDIPages type, Func<IMdiFormItem> createInstance)
		{
			// A second registration for the same page throws, and returning this lets calls be
			// chained.
			if (!_registryFunc.ContainsKey(type))
			{
				Logger.Debug("Registering create function for {0}", type);
				_registryFunc.Add(type, createInstance);
			}
			else
			{
				throw new Exception(string.Format("Form {0} already registered", type));
			}

			return this;
		}

		/// <summary>
		/// Drops exactly one trailing character when the text ends with the dirty marker, so a
		/// title with the marker matches one without it; null or empty text is returned as is.
		/// </summary>
		private string RemoveDirtyFlagMarker(string source)
		{
			if (source.IsNullOrEmpty())
				return source;

			if (!source.EndsWith(CommonsUI.Decorators.DirtyDecorator.DIRTY_MARKER))
				return source;

			return source.Substring(0, source.Length - 1);
		}

		/// <summary>
		/// Builds a fresh form on every call and injects params before matching, so any title set
		/// by injection takes part in the comparison; an unregistered type returns null with no
		/// message.
		/// </summary>
		public IMdiFormItem ShowNew<T>(MainFormPageController.MDIPages type, Action<T> injectParams)
		{
			Logger.Debug("Showing a new instance for type {0}", type);

			IMdiFormItem form = null;

			if (_registryFunc.TryGetValue(type, out Func<IMdiFormItem> func))
			{
				form = func();
				Logger.Debug("Injecting params for type {0}", type);
				// Throws InvalidCastException if T does not match the factory's form type.
				injectParams((T)form);

				using (new WaitCursor())
				{
					var found = _registryInstances.FirstOrDefault(x => RemoveDirtyFlagMarker(x.Form.Text) == form.Form.Text);

					// When a form with the same title is already open, the freshly built form is
					// not registered or shown, and the existing one is brought to front instead.
					if (found == null)
					{
						Logger.Debug("Instance not found, creating one for " + form.Form.Text);
						_registryInstances.Add(form);
						// Unlike Show, MdiId here is the window title, not the form name.
						form.MdiId = form.Form.Text;
						form.Form.MdiParent = _manager.MdiParent;
						form.Form.Closing += Closing;
						form.Form.Closed += Closed;
						// A form with a fluent control is docked without its border effect and
						// with that control hidden.
						if (form.FluentFormControl != null)
						{
							form.Form.FormBorderEffect = FormBorderEffect.None;
							form.FluentFormControl.Visible = false;
						}

						form.Form.Show();
						this.Current = form;
						// Only ValidateOnLoad triggers validation here; ValidateOnSaveOnLoad does
						// not match this comparison.
						if ((int)MdiFormItemValidationType.ValidateOnLoad == (int)this.Current?.MdiFormItemValidationType)
							this.Current.ValidateData();
						Logger.Debug("Showing form " + form.Form.Text);
						return form;
					}

					Logger.Debug("Showing form " + form.Form.Text);
					found.Form.BringToFront();
					Current = found;
					return found;
				}
			}

			return form;
		}
		
		/// <summary>
		/// Closes a window
		/// </summary>
		public void Close(MainFormPageController.MDIPages page)
		{
			// Removes the reusable entry before closing it, then makes the last remaining reusable
			// entry current, if there is one.
			if (_registryReusableInstances.TryGetValue(page, out IMdiFormItem form))
			{
				_registryReusableInstances.Remove(page);
				form.Form.Close();
				var reusable = _registryReusableInstances.LastOrDefault();
				if (reusable.Value != null)
				{
					this.Current = _registryReusableInstances.LastOrDefault().Value;
				}
			}

			// Also closes the first ShowNew instance of that page type, if any.
			_registryInstances.FirstOrDefault(x => x.MDIType == page)?.Form?.Close();
		}

		/// <summary>
		/// Shows a window
		/// </summary>
		public IMdiFormItem Show(MainFormPageController.MDIPages page)
		{
			using (new WaitCursor())
			{
				// An unregistered page shows an error and returns null.
				if (!_registryFunc.TryGetValue(page, out Func<IMdiFormItem> func))
				{
					NotificationHandler.ShowError(FormUtils.MainForm, string.Format("Form {0} not registered", page));
					return null;
				}

				// An existing instance is only reactivated; a closed one was already dropped by
				// the Closed handler, so a new one gets built.
				if (_registryReusableInstances.TryGetValue(page, out IMdiFormItem form))
				{
					Logger.Debug("Instance {0} found", page);
					this.Current = form;
					_manager.View.ActivateDocument(Current.Form);
					return form;
				}

				Logger.Debug("Instance not {0} found, creating new one", page);
				form = func();
				// A factory returning null leaves nothing registered.
				if (form == null)
					return null;
				_registryReusableInstances.Add(page, form);

				Logger.Debug("Showing  {0} {1}", page, form.Form.Name);
				// MdiId comes from the form's name here, unlike ShowNew.
				form.MdiId = form.Form.Name;
				form.Form.MdiParent = _manager.MdiParent;
				form.Form.Closing += Closing;
				form.Form.Closed += Closed;
				if (form.FluentFormControl != null)
				{
					form.Form.FormBorderEffect = FormBorderEffect.None;
					form.FluentFormControl.Visible = false;
				}

				form.Form.Show();
				this.Current = form;
				if ((int)MdiFormItemValidationType.ValidateOnLoad == (int)this.Current?.MdiFormItemValidationType)
					this.Current.ValidateData();
				return form;
			}
		}

		/// <summary>
		/// Shows a window
		/// </summary>
		public IMdiFormItem Show<T>(MainFormPageController.MDIPages page, Action<T> injectParams)
		{
			using (new WaitCursor())
			{
				if (!_registryFunc.TryGetValue(page, out Func<IMdiFormItem> func))
				{
					NotificationHandler.ShowError(FormUtils.MainForm, string.Format("Form {0} not registered", page));
					return null;
				}

				// Params are injected on every call, also into an existing instance before it is
				// activated.
				if (_registryReusableInstances.TryGetValue(page, out IMdiFormItem form))
				{
					Logger.Debug("Instance {0} found", page);
					this.Current = form;
					injectParams((T)form);
					_manager.View.ActivateDocument(Current.Form);
					return form;
				}

				Logger.Debug("Instance not {0} found, creating new one", page);
				form = func();
				if (form == null)
				{
					return null;
				}

				// Injecting before registering means a failing cast leaves the registry unchanged.
				injectParams((T)form);
				_registryReusableInstances.Add(page, form);

				Logger.Debug("Showing  {0} {1}", page, form.Form.Name);
				form.MdiId = form.Form.Name;
				form.Form.MdiParent = _manager.MdiParent;
				if (form.FluentFormControl != null)
				{
					form.FluentFormControl.Visible = false;
					form.Form.FormBorderEffect = FormBorderEffect.None;
				}

				form.Form.Closing += Closing;
				form.Form.Closed += Closed;
				form.Form.Show();
				this.Current = form;
				if ((int)MdiFormItemValidationType.ValidateOnLoad == (int)this.Current?.MdiFormItemValidationType)
					this.Current.ValidateData();
				return form;
			}
		}

		/// <summary>
		/// Whether the window of the page is closed: a closed MDI window is disposed, one whose closing was cancelled is not.
		/// </summary>
		public bool IsClosed(IMdiFormItem item)
		{
			return item.Form == null || item.Form.IsDisposed;
		}

		/// <summary>
		/// Returns a new list, ShowNew instances first, so callers can close forms while iterating.
		/// </summary>
		public List<IMdiFormItem> GetAllOpenDocuments()
		{
			var tmp = new List<IMdiFormItem>();
			tmp.AddRange(_registryInstances);
			tmp.AddRange(_registryReusableInstances.Values);

			return tmp;
		}

		private IMdiFormItem _current;

		public IMdiFormItem Current
		{
			get { return _current; }
			// Null is stored but activates nothing; ActivateDocument is skipped when the form is
			// already the active document.
			set
			{
				_current = value;
				if (_current == null || _manager.View == null)
					return;

				if (this._manager.View.ActiveDocument?.Control != _current.Form)
					_manager.View.ActivateDocument(_current.Form);
			}
		}

		private void DocumentActivated(object sender, DocumentEventArgs e)
		{
			var selectedPage = e.Document;

			if (selectedPage == null)
				return;

			// Matches reusable forms by reference and ShowNew forms by title, with the marker
			// stripped on both sides; with no match Current becomes null and the callback receives
			// null.
			var form = _registryReusableInstances.Values.FirstOrDefault(x => selectedPage.Form == x.Form) 
				?? _registryInstances.FirstOrDefault(x => RemoveDirtyFlagMarker(selectedPage.Form.Text) == RemoveDirtyFlagMarker(x.Form.Text));

			Current = form;
			_onActivated?.Invoke(form);
		}

		private void Closed(object sender, EventArgs e)
		{
			// The sender is the form itself, which also implements IMdiFormItem.
			if (sender is IMdiFormItem item)
			{
				if (_registryReusableInstances.ContainsValue(item))
				{
					var kvp = _registryReusableInstances.FirstOrDefault(x => x.Value == item);
					var page = kvp.Key;
					_registryReusableInstances.Remove(page);
				}

				if (_registryInstances.Contains(item))
				{
					_registryInstances.Remove(item);
				}

				// After removal, the last remaining reusable entry becomes current, but only while
				// a session exists.
				if (SessionManager.Current != null)
				{
					if (_registryReusableInstances.LastOrDefault().Value != null)
					{
						var kvp = _registryReusableInstances.LastOrDefault();
						Current = kvp.Value;
					}
				}

				// Detaching both handlers stops a later show of the same form from getting
				// duplicate handlers.
				item.Form.Closing -= Closing;
				item.Form.Closed -= Closed;
			}
		}

		private void Closing(object sender, CancelEventArgs e)
		{
			if (!(sender is IMdiFormItem item)) return;

			// For a dirty form, Yes saves and No undoes, and both let the close go on; Cancel
			// keeps the form open. Exceptions from SaveData or UndoData are not caught here.
			if (item.IsDirty)
			{
				switch (XtraMessageBox.Show(Resources.Allgemein_Möchten_Sie_die_Änderungen_speichern_, Resources.Allgemein_Ungespeicherte_Daten, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
				{
					case DialogResult.Yes:
						item.SaveData();
						e.Cancel = false;
						break;
					case DialogResult.No:
						item.UndoData();
						e.Cancel = false;
						break;
					case DialogResult.Cancel:
						e.Cancel = true;
						break;
				}
			}
			else
			{
				e.Cancel = false;
			}
		}

		public void New()
		{
			Current?.NewData();
		}

		/// <summary>
		/// Implementation of save all
		/// </summary>
		public bool SaveAll()
		{
			// Works on a copy from GetAllOpenDocuments; a failed validation stops the loop and
			// returns false, leaving earlier forms already saved.
			foreach (var mdiFormItem in GetAllOpenDocuments())
			{
				if (MdiFormItemValidationType.ValidateOnSave == mdiFormItem.MdiFormItemValidationType
				    || MdiFormItemValidationType.ValidateOnSaveOnLoad == mdiFormItem.MdiFormItemValidationType)
				{
					if (!mdiFormItem.ValidateData())
						return false;
				}

				try
				{
					Logger.Debug("Saving " + mdiFormItem.Form.Text);
					mdiFormItem.SaveData();
				}
				catch (Exception ex)
				{
					Logger.Error(ex, "Error saving " + mdiFormItem.Form.Name + ":  " + ex.Message);
					NotificationHandler.ShowError(FormUtils.MainForm, ex);
				}
			}

			return true;
		}

		public bool Save()
		{
			// With no active form there is nothing to save, so the result is true.
			if (Current == null) return true;

			if (MdiFormItemValidationType.ValidateOnSave == Current.MdiFormItemValidationType
			    || MdiFormItemValidationType.ValidateOnSaveOnLoad == Current.MdiFormItemValidationType)
			{
				if (!Current.ValidateData())
					return false;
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

			return true;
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
		/// Only detaches the activation handler; the forms and their handlers are left as they are.
		/// </summary>
		public void Dispose()
		{
			if (_manager != null)
				_manager.DocumentActivate -= DocumentActivated;
		}

		public override string ToString()
		{
			return "MdiFormItem[ Name:" + Current.Form.Name + "]";
		}

		private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
		private readonly Action<IMdiFormItem> _onActivated;

		private System.Collections.Generic.Stack<IMdiFormItem> _activatedItems = new Stack<IMdiFormItem>();

		/// <summary>
		/// Checks the reusable instance first, then the first ShowNew instance of that type;
		/// returns null when neither is open.
		/// </summary>
		public XtraForm HasMDIOpen(MainFormPageController.MDIPages type)
		{
			if (_registryReusableInstances.TryGetValue(type, out var form))
				return form.Form;

			return _registryInstances.FirstOrDefault(x => x.MDIType == type)?.Form;
		}
	}
}
