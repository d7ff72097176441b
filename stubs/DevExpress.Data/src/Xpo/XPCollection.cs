// Stand-in for DevExpress.Xpo collections (XPCollection, XPCollection<T>, sorting), written from the project's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
	public class SortProperty
	{
		public SortProperty() { }
		public SortProperty(string propertyName, SortingDirection direction) : this(new OperandProperty(propertyName), direction) { }
		public SortProperty(CriteriaOperator property, SortingDirection direction) { Property = property; Direction = direction; }
		public CriteriaOperator Property { get; set; }
		public string PropertyName
		{
			get => (Property as OperandProperty)?.PropertyName ?? Property?.ToString();
			set => Property = new OperandProperty(value);
		}
		public SortingDirection Direction { get; set; }
	}

	public class SortingCollection : CollectionBase
	{
		public SortingCollection() { }
		public SortingCollection(params SortProperty[] sortProperties) { foreach (var p in sortProperties) Add(p); }
		public SortingCollection(object owner, params SortProperty[] sortProperties) : this(sortProperties) { }
		public SortProperty this[int index] => (SortProperty)List[index];
		public int Add(SortProperty property) => List.Add(property);
		public void Add(SortingCollection sortProperties) { foreach (SortProperty p in sortProperties) Add(p); }
	}

	/// <summary>Common part of the collections: class, criteria, sorting, lazy loading, in-memory filter.</summary>
	public abstract class XPBaseCollection : Component, IList, IBindingList, ITypedList, ISupportInitialize
	{
		private List<object> _items;
		private CriteriaOperator _criteria;
		private CriteriaOperator _filter;
		private SortingCollection _sorting = new SortingCollection();
		private int _top;
		private XPMemberInfo _associationMember;
		private object _associationOwner;
		private Session _session;
		private XPClassInfo _classInfo;
		private Type _objectType;

		protected XPBaseCollection() { }

		protected XPBaseCollection(Session session, XPClassInfo objectClassInfo)
		{
			_session = session;
			_classInfo = objectClassInfo;
		}

		[DefaultValue(null)]
		public Session Session
		{
			get => _session ?? (_session = XpoDefault.Session);
			set { _session = value; _items = null; }
		}

		public XPClassInfo ObjectClassInfo
		{
			get => _classInfo ?? (_objectType == null ? null : _classInfo = Session.GetClassInfo(_objectType));
			set { _classInfo = value; _items = null; }
		}

		public Type ObjectType
		{
			get => _classInfo?.ClassType ?? _objectType;
			set { _objectType = value; _classInfo = null; _items = null; }
		}

		public bool LoadingEnabled { get; set; } = true;
		public bool DeleteObjectOnRemove { get; set; }
		public bool IsLoaded => _items != null;
		public bool SelectDeleted { get; set; }
		/// <summary>
		/// CaseSensitive is stored but never read in this stub, so the in-memory Filter compares
		/// strings the same way whatever it is set to, unlike XPO, where this setting decides
		/// whether filter string comparisons are case-sensitive.
		/// </summary>
		public bool CaseSensitive { get; set; }
		public int SkipReturnedObjects { get; set; }

		public CriteriaOperator Criteria
		{
			get => _criteria;
			set { _criteria = value; _items = null; }
		}

		/// <summary>Filter applied in memory over the loaded objects.</summary>
		public CriteriaOperator Filter
		{
			get => _filter;
			set { _filter = value; }
		}

		public SortingCollection Sorting
		{
			get => _sorting;
			set { _sorting = value ?? new SortingCollection(); _items = null; }
		}

		public int TopReturnedObjects
		{
			get => _top;
			set { _top = value; _items = null; }
		}

		internal void SetAssociation(object owner, XPMemberInfo referenceMember)
		{
			_associationOwner = owner;
			_associationMember = referenceMember;
		}

		private List<object> Items
		{
			get
			{
				if (_items == null)
				{
					_items = new List<object>();
					if (LoadingEnabled) LoadItems();
				}
				return _items;
			}
		}

		private void LoadItems()
		{
			var criteria = _criteria;
			if (_associationMember != null)
			{
				if (Session.IsNewObject(_associationOwner)) return;
				criteria = GroupOperator.And(new BinaryOperator(new OperandProperty(_associationMember.Name), new OperandValue(_associationOwner), BinaryOperatorType.Equal), criteria);
			}
			if (ObjectClassInfo == null) return;
			_items.AddRange(Session.GetObjects(ObjectClassInfo, criteria, _sorting, SkipReturnedObjects, _top, SelectDeleted, false).Cast<object>());
		}

		private IEnumerable<object> Visible => ReferenceEquals(_filter, null) ? Items : Items.Where(o => CriteriaEvaluator.Fit(_filter, o));

		public void Load() { var _ = Items; }

		/// <summary>
		/// Reload in this stub only drops and refetches the list and raises no ListChanged event.
		/// Bound controls therefore see no reset, unlike XPO, which notifies bindings when the
		/// collection is reloaded. Setting Criteria, Sorting or Filter raises nothing here either.
		/// </summary>
		public void Reload() { _items = null; Load(); }

		public int Count => ReferenceEquals(_filter, null) ? Items.Count : Visible.Count();

		public object this[int index]
		{
			get => ReferenceEquals(_filter, null) ? Items[index] : Visible.ElementAt(index);
			set => throw new NotSupportedException();
		}

		public int BaseAdd(object newObject)
		{
			// The stub does not check the object's session, unlike XPO, which throws a
			// DifferentObjectsSessionException when an object from another session is added. Here
			// any non-null object is accepted, and one already present returns its current index
			// without a ListChanged event.
			if (newObject == null) return -1;
			var idx = Items.IndexOf(newObject);
			if (idx >= 0) return idx;
			Items.Add(newObject);
			if (_associationMember != null) _associationMember.SetValue(newObject, _associationOwner);
			ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.ItemAdded, Items.Count - 1));
			return Items.Count - 1;
		}

		public bool BaseRemove(object theObject)
		{
			var idx = Items.IndexOf(theObject);
			if (idx < 0) return false;
			Items.RemoveAt(idx);
			if (_associationMember != null && ReferenceEquals(_associationMember.GetValue(theObject), _associationOwner)) _associationMember.SetValue(theObject, null);
			if (DeleteObjectOnRemove) Session.Delete(theObject);
			ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.ItemDeleted, idx));
			return true;
		}

		public object Lookup(object key) => Items.FirstOrDefault(o => Equals(Session.NormalizeKey(ObjectClassInfo, ObjectClassInfo.GetId(o)), Session.NormalizeKey(ObjectClassInfo, key)));

		public IEnumerator GetEnumerator() => Visible.ToList().GetEnumerator();

		// IList
		int IList.Add(object value) => BaseAdd(value);
		void IList.Clear() { foreach (var o in Items.ToList()) BaseRemove(o); }
		bool IList.Contains(object value) => Visible.Contains(value);
		int IList.IndexOf(object value) => Visible.ToList().IndexOf(value);
		void IList.Insert(int index, object value) => BaseAdd(value);
		void IList.Remove(object value) => BaseRemove(value);
		void IList.RemoveAt(int index) => BaseRemove(this[index]);
		bool IList.IsReadOnly => false;
		bool IList.IsFixedSize => false;
		void ICollection.CopyTo(Array array, int index) { foreach (var o in Visible) array.SetValue(o, index++); }
		bool ICollection.IsSynchronized => false;
		object ICollection.SyncRoot => this;

		// IBindingList
		public event ListChangedEventHandler ListChanged;
		object IBindingList.AddNew() => AddNewObject();
		public object AddNewObject()
		{
			var obj = ObjectClassInfo.CreateNewObject(Session);
			BaseAdd(obj);
			return obj;
		}
		void IBindingList.AddIndex(PropertyDescriptor property) { }
		void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			Sorting = new SortingCollection(new SortProperty(property.Name, direction == ListSortDirection.Descending ? SortingDirection.Descending : SortingDirection.Ascending));
		}
		int IBindingList.Find(PropertyDescriptor property, object key) => Visible.ToList().FindIndex(o => Equals(property.GetValue(o), key));
		void IBindingList.RemoveIndex(PropertyDescriptor property) { }
		void IBindingList.RemoveSort() { Sorting = new SortingCollection(); }
		bool IBindingList.AllowEdit => true;
		bool IBindingList.AllowNew => true;
		bool IBindingList.AllowRemove => true;
		bool IBindingList.IsSorted => _sorting.Count > 0;
		ListSortDirection IBindingList.SortDirection => _sorting.Count > 0 && _sorting[0].Direction == SortingDirection.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending;
		PropertyDescriptor IBindingList.SortProperty => _sorting.Count > 0 ? TypeDescriptor.GetProperties(ObjectType).Find(_sorting[0].PropertyName, true) : null;
		bool IBindingList.SupportsChangeNotification => true;
		bool IBindingList.SupportsSearching => true;
		bool IBindingList.SupportsSorting => true;

		// ITypedList
		public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) =>
			ObjectType == null ? new PropertyDescriptorCollection(new PropertyDescriptor[0]) : TypeDescriptor.GetProperties(ObjectType);
		public string GetListName(PropertyDescriptor[] listAccessors) => ObjectType?.Name ?? string.Empty;

		// ISupportInitialize (designer)
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class XPCollection : XPBaseCollection
	{
		public XPCollection() { }
		public XPCollection(IContainer container) { container?.Add(this); }
		public XPCollection(Session session) : base(session, null) { }
		public XPCollection(Session session, Type objType) : base(session, (session ?? XpoDefault.Session).GetClassInfo(objType)) { }
		public XPCollection(Session session, Type objType, CriteriaOperator theCriteria, params SortProperty[] sortProperties) : this(session, objType)
		{
			Criteria = theCriteria;
			Sorting = new SortingCollection(sortProperties);
		}
		public XPCollection(Session session, XPClassInfo objectClassInfo) : base(session, objectClassInfo) { }
		public XPCollection(Session session, XPClassInfo objectClassInfo, CriteriaOperator theCriteria, params SortProperty[] sortProperties) : base(session, objectClassInfo)
		{
			Criteria = theCriteria;
			Sorting = new SortingCollection(sortProperties);
		}
		public XPCollection(Type objType) : this(XpoDefault.Session, objType) { }
		public XPCollection(Type objType, CriteriaOperator theCriteria, params SortProperty[] sortProperties) : this(XpoDefault.Session, objType, theCriteria, sortProperties) { }

		public int Add(object newObject) => BaseAdd(newObject);
		public void Remove(object theObject) => BaseRemove(theObject);

		internal static XPCollection ForAssociation(Session session, object owner, XPMemberInfo collectionMember)
		{
			var elementInfo = session.GetClassInfo(collectionMember.CollectionElementType);
			var collection = new XPCollection(session, elementInfo);
			collection.SetAssociation(owner, AssociationHelper.FindReferenceMember(elementInfo, collectionMember));
			return collection;
		}
	}

	/// <summary>Typed collection of the objects of one class that fit Criteria, loaded on first use.</summary>
	public class XPCollection<T> : XPBaseCollection, IList<T>, IReadOnlyList<T>
	{
		public XPCollection() : this(XpoDefault.Session) { }
		public XPCollection(Session session) : base(session, (session ?? XpoDefault.Session).GetClassInfo(typeof(T))) { }
		public XPCollection(Session session, CriteriaOperator theCriteria, params SortProperty[] sortProperties) : this(session)
		{
			Criteria = theCriteria;
			if (sortProperties != null) Sorting = new SortingCollection(sortProperties);
		}
		public XPCollection(Session session, bool loadingEnabled) : this(session) { LoadingEnabled = loadingEnabled; }
		public XPCollection(Session session, IEnumerable originalCollection) : this(session, false)
		{
			foreach (var o in originalCollection) BaseAdd(o);
		}
		public XPCollection(Session session, IEnumerable originalCollection, CriteriaOperator filter) : this(session, originalCollection) { Filter = filter; }
		public XPCollection(CriteriaOperator theCriteria, params SortProperty[] sortProperties) : this(XpoDefault.Session, theCriteria, sortProperties) { }

		internal static XPCollection<T> ForAssociation(Session session, object owner, XPMemberInfo collectionMember)
		{
			var collection = new XPCollection<T>(session);
			collection.SetAssociation(owner, AssociationHelper.FindReferenceMember(collection.ObjectClassInfo, collectionMember));
			return collection;
		}

		public new T this[int index] => (T)base[index];
		T IList<T>.this[int index] { get => (T)base[index]; set => throw new NotSupportedException(); }

		public void Add(T newObject) => BaseAdd(newObject);
		public void AddRange(IEnumerable<T> newObjects) { foreach (var o in newObjects) BaseAdd(o); }
		public bool Remove(T theObject) => BaseRemove(theObject);
		public new T Lookup(object key) => (T)base.Lookup(key);
		public T FirstOrDefault() => this.Cast<T>().FirstOrDefault();

		public int IndexOf(T item) => ((IList)this).IndexOf(item);
		public void Insert(int index, T item) => BaseAdd(item);
		public void RemoveAt(int index) => BaseRemove(base[index]);
		public void Clear() => ((IList)this).Clear();
		public bool Contains(T item) => ((IList)this).Contains(item);
		public void CopyTo(T[] array, int arrayIndex) { foreach (T o in (IEnumerable)this) array[arrayIndex++] = o; }
		bool ICollection<T>.IsReadOnly => false;

		public new IEnumerator<T> GetEnumerator() => ((IEnumerable)this).Cast<T>().ToList().GetEnumerator();
		IEnumerator<T> IEnumerable<T>.GetEnumerator() => GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => base.GetEnumerator();
	}

	internal static class AssociationHelper
	{
		/// <summary>The member of the element class that refers back to the owner in the same association.</summary>
		internal static XPMemberInfo FindReferenceMember(XPClassInfo elementInfo, XPMemberInfo collectionMember)
		{
			var ownerType = collectionMember.Owner.ClassType;
			return elementInfo.PersistentProperties.FirstOrDefault(m => m.ReferenceType != null && m.AssociationName != null && m.AssociationName == collectionMember.AssociationName)
				?? elementInfo.PersistentProperties.FirstOrDefault(m => m.ReferenceType != null && m.MemberType.IsAssignableFrom(ownerType))
				?? throw new InvalidOperationException($"No reference member for association '{collectionMember.AssociationName}' in {elementInfo.ClassType.Name}");
		}
	}
}
