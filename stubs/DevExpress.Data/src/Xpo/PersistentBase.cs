// Stand-in for the DevExpress.Xpo persistent base classes (PersistentBase, XPBaseObject, XPLiteObject, XPObject), written from the project's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
	public interface IXPSimpleObject
	{
		Session Session { get; }
		XPClassInfo ClassInfo { get; }
	}

	public interface IXPObject : IXPSimpleObject
	{
		void OnLoading();
		void OnLoaded();
		void OnSaving();
		void OnSaved();
		void OnDeleting();
		void OnDeleted();
	}

	public interface IXPInvalidateableObject
	{
		bool IsInvalidated { get; }
	}

	public class ObjectChangeEventArgs : EventArgs
	{
		public ObjectChangeEventArgs(Session session, object obj, ObjectChangeReason reason, string propertyName, object oldValue, object newValue)
		{
			Session = session; Object = obj; Reason = reason; PropertyName = propertyName; OldValue = oldValue; NewValue = newValue;
		}
		public Session Session { get; }
		public object Object { get; }
		public ObjectChangeReason Reason { get; }
		public string PropertyName { get; }
		public object OldValue { get; }
		public object NewValue { get; }
	}

	public enum ObjectChangeReason { Reset, PropertyChanged, BeginEdit, CancelEdit, EndEdit, Delete, Saving, Saved, Loading, Loaded, Deleted, Undeleted }

	public delegate void ObjectChangeEventHandler(object sender, ObjectChangeEventArgs e);

	/// <summary>Base of persistent classes: belongs to one session, keeps values set by name, reports changes to the session.</summary>
	[NonPersistentClass]
	public abstract class PersistentBase : IXPObject, INotifyPropertyChanged, IXPInvalidateableObject
	{
		private readonly Dictionary<string, object> _values = new Dictionary<string, object>();
		private Session _session;

		protected PersistentBase() : this(XpoDefault.Session) { }

		protected PersistentBase(Session session)
		{
			_session = session;
			if (session != null && !session.IsObjectsLoading)
			{
				session.RegisterNewObject(this);
				AfterConstruction();
			}
		}

		internal void SetSession(Session session) => _session = session;
		internal bool IsLoadingInternal { get; set; }
		internal bool IsDeletedInternal { get; set; }

		[Browsable(false)]
		public Session Session => _session;

		[Browsable(false)]
		public XPClassInfo ClassInfo => (_session?.Dictionary ?? XpoDefault.Dictionary).GetClassInfo(GetType());

		[Browsable(false)]
		public bool IsLoading => IsLoadingInternal || (_session?.IsObjectsLoading ?? false);

		[Browsable(false)]
		public bool IsSaving => _session?.IsObjectsSaving ?? false;

		[Browsable(false)]
		public bool IsDeleted => IsDeletedInternal;

		/// <summary>
		/// Always false in this stub, unlike XPO, where an object reports true once it has been
		/// invalidated and may no longer be used.
		/// </summary>
		[Browsable(false)]
		public bool IsInvalidated => false;

		[Browsable(false)]
		public object This => this;

		public event PropertyChangedEventHandler PropertyChanged;
		public event ObjectChangeEventHandler Changed;

		public virtual void AfterConstruction() { }
		protected virtual void OnLoading() { }
		protected virtual void OnLoaded() { }
		protected virtual void OnSaving() { }
		protected virtual void OnSaved() { }
		protected virtual void OnDeleting() { }
		protected virtual void OnDeleted() { }

		void IXPObject.OnLoading() => OnLoading();
		void IXPObject.OnLoaded() => OnLoaded();
		void IXPObject.OnSaving() => OnSaving();
		void IXPObject.OnSaved() => OnSaved();
		void IXPObject.OnDeleting() => OnDeleting();
		void IXPObject.OnDeleted() => OnDeleted();

		internal void InvokeOnLoaded() => OnLoaded();
		internal void InvokeOnSaving() => OnSaving();
		internal void InvokeOnSaved() => OnSaved();
		internal void InvokeOnDeleting() => OnDeleting();
		internal void InvokeOnDeleted() => OnDeleted();

		/// <summary>Reports a change: the session collects the object for the next commit.</summary>
		protected virtual void OnChanged(string propertyName, object oldValue, object newValue)
		{
			if (IsLoading) return;
			_session?.RegisterChange(this);
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
			Changed?.Invoke(this, new ObjectChangeEventArgs(_session, this, ObjectChangeReason.PropertyChanged, propertyName, oldValue, newValue));
		}

		protected void OnChanged(string propertyName) => OnChanged(propertyName, null, null);

		protected void OnChanged() => OnChanged(null, null, null);

		protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
		{
			if (EqualityComparer<T>.Default.Equals(propertyValueHolder, newValue)) return false;
			var old = propertyValueHolder;
			propertyValueHolder = newValue;
			OnChanged(propertyName, old, newValue);
			return true;
		}

		protected bool SetPropertyValue<T>(string propertyName, T newValue)
		{
			_values.TryGetValue(propertyName, out var old);
			if (Equals(old, newValue) && _values.ContainsKey(propertyName)) return false;
			_values[propertyName] = newValue;
			OnChanged(propertyName, old, newValue);
			return true;
		}

		protected bool SetPropertyValue(string propertyName, object newValue) => SetPropertyValue<object>(propertyName, newValue);

		protected T GetPropertyValue<T>(string propertyName)
		{
			if (_values.TryGetValue(propertyName, out var v) && v != null) return (T)v;
			return default(T);
		}

		protected object GetPropertyValue(string propertyName) => _values.TryGetValue(propertyName, out var v) ? v : null;

		protected object GetPropertyValue([CallerMemberName] string propertyName = null, bool dummy = false) => GetPropertyValue(propertyName);

		/// <summary>Delayed members are read with the row here, and kept like any value set by name.</summary>
		protected T GetDelayedPropertyValue<T>(string propertyName) => GetPropertyValue<T>(propertyName);

		protected object GetDelayedPropertyValue(string propertyName) => GetPropertyValue(propertyName);

		protected bool SetDelayedPropertyValue<T>(string propertyName, T newValue) => SetPropertyValue(propertyName, newValue);

		protected bool SetDelayedPropertyValue(string propertyName, object newValue) => SetPropertyValue(propertyName, newValue);

		/// <summary>The objects of an association: those whose reference member of the same association points here.</summary>
		protected XPCollection<T> GetCollection<T>(string propertyName)
		{
			var key = "@collection:" + propertyName;
			if (_values.TryGetValue(key, out var existing)) return (XPCollection<T>)existing;
			var collection = XPCollection<T>.ForAssociation(_session, this, ClassInfo.GetMember(propertyName));
			_values[key] = collection;
			return collection;
		}

		protected XPCollection GetCollection(string propertyName)
		{
			var key = "@collection:" + propertyName;
			if (_values.TryGetValue(key, out var existing)) return (XPCollection)existing;
			var member = ClassInfo.GetMember(propertyName);
			var collection = XPCollection.ForAssociation(_session, this, member);
			_values[key] = collection;
			return collection;
		}

		public object GetMemberValue(string propertyName) => ClassInfo.GetMember(propertyName).GetValue(this);

		public void SetMemberValue(string propertyName, object newValue) => ClassInfo.GetMember(propertyName).SetValue(this, newValue);

		public object Evaluate(DevExpress.Data.Filtering.CriteriaOperator expression) => expression?.Evaluate(this);

		public object Evaluate(string expression) => Evaluate(DevExpress.Data.Filtering.CriteriaOperator.Parse(expression));

		public bool Fit(DevExpress.Data.Filtering.CriteriaOperator criteria) => DevExpress.Data.Filtering.Helpers.CriteriaEvaluator.Fit(criteria, this);

		public void Reload() => _session?.Reload(this);
	}

	[NonPersistentClass]
	public abstract class XPBaseObject : PersistentBase, IEditableObject
	{
		protected XPBaseObject() : base() { }
		protected XPBaseObject(Session session) : base(session) { }

		public virtual void Save() => Session.Save(this);
		public virtual void Delete() => Session.Delete(this);

		/// <summary>
		/// The three edit methods do nothing here, unlike XPO, where CancelEdit restores the member
		/// values held when BeginEdit was called.
		/// </summary>
		public void BeginEdit() { }
		public void CancelEdit() { }
		public void EndEdit() { }
	}

	/// <summary>Persistent class without the service columns: the class names its own key.</summary>
	[NonPersistentClass]
	public abstract class XPLiteObject : XPBaseObject
	{
		protected XPLiteObject() : base() { }
		protected XPLiteObject(Session session) : base(session) { }
	}

	[NonPersistentClass]
	public abstract class XPCustomObject : XPBaseObject
	{
		protected XPCustomObject() : base() { }
		protected XPCustomObject(Session session) : base(session) { }
	}

	/// <summary>Persistent class with an auto-generated int key named Oid.</summary>
	[NonPersistentClass]
	public abstract class XPObject : XPCustomObject
	{
		private int _oid = -1;

		protected XPObject() : base() { }
		protected XPObject(Session session) : base(session) { }

		[Key(true), Persistent("OID")]
		public int Oid
		{
			get => _oid;
			set => SetPropertyValue(nameof(Oid), ref _oid, value);
		}
	}
}
