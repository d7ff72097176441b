// Stand-in for DevExpress.Xpo.Session / UnitOfWork (identity map, loading, saving, raw SQL), written from the project's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
	/// <summary>
	/// Loads and saves persistent objects through a data layer. Each object is loaded once per session
	/// (identity map). Outside a transaction Save/Delete write at once; inside BeginTransaction (and
	/// always in a UnitOfWork) changes are collected and written in one database transaction on commit.
	/// </summary>
	public class Session : IDisposable, IServiceProvider
	{
		private readonly Dictionary<XPClassInfo, Dictionary<object, object>> _identityMap = new Dictionary<XPClassInfo, Dictionary<object, object>>();
		private readonly List<object> _toSave = new List<object>();
		private readonly List<object> _toDelete = new List<object>();
		private readonly HashSet<object> _newObjects = new HashSet<object>(ReferenceEqualityComparer.Instance);
		private readonly HashSet<object> _deletedObjects = new HashSet<object>(ReferenceEqualityComparer.Instance);
		private readonly IDisposable[] _toDispose;
		private IDataLayer _dataLayer;
		private int _loading;

		static Session()
		{
			CriteriaEvaluator.KeyResolver = o => o is PersistentBase pb ? pb.ClassInfo.GetId(o) : null;
		}

		public Session() : this(XpoDefault.DataLayer) { }

		/// <summary>The process-wide session (XpoDefault.Session).</summary>
		public static Session DefaultSession => XpoDefault.Session;

		public Session(IDataLayer layer, params IDisposable[] disposeOnDisconnect)
		{
			_dataLayer = layer;
			_toDispose = disposeOnDisconnect ?? new IDisposable[0];
		}

		/// <summary>
		/// The dictionary argument is ignored here, and the session takes XpoDefault.DataLayer and
		/// its dictionary, unlike XPO, where the given dictionary supplies the class metadata.
		/// </summary>
		public Session(XPDictionary dictionary) : this(XpoDefault.DataLayer) { }

		public IDataLayer DataLayer
		{
			get
			{
				if (_dataLayer == null) _dataLayer = XpoDefault.DataLayer;
				if (_dataLayer == null) throw new InvalidOperationException("The session has no data layer (XpoDefault.DataLayer is not set)");
				return _dataLayer;
			}
		}

		private BaseDataLayer Layer => DataLayer as BaseDataLayer ?? throw new NotSupportedException("Unsupported data layer " + DataLayer.GetType().Name);
		internal ConnectionProviderSql Store => Layer.Store;

		public XPDictionary Dictionary => _dataLayer?.Dictionary ?? XpoDefault.Dictionary;
		public IDbConnection Connection => DataLayer.Connection;
		public string ConnectionString => (DataLayer.ConnectionProvider as ConnectionProviderSql)?.ConnectionString;
		public AutoCreateOption AutoCreateOption => DataLayer.AutoCreateOption;
		public bool IsObjectsLoading => _loading > 0;
		public bool IsObjectsSaving { get; private set; }
		public virtual bool InTransaction { get; private set; }
		public bool IsConnected => Connection?.State == ConnectionState.Open;
		public bool IsDisposed { get; private set; }
		/// <summary>
		/// Stored only: no code in this stub reads LockingOption, OptimisticLockingReadBehavior,
		/// IdentityMapBehavior, TrackPropertiesModifications or CaseSensitive, whereas XPO applies
		/// them when loading, comparing and saving objects.
		/// </summary>
		public LockingOption LockingOption { get; set; } = LockingOption.None;
		public OptimisticLockingReadBehavior OptimisticLockingReadBehavior { get; set; }
		public IdentityMapBehavior IdentityMapBehavior { get; set; }
		public bool TrackPropertiesModifications { get; set; }
		public bool CaseSensitive { get; set; }

		public event SessionManipulationEventHandler AfterCommitTransaction;
		public event SessionManipulationEventHandler BeforeCommitTransaction;
		public event ObjectManipulationEventHandler ObjectSaved;
		public event ObjectManipulationEventHandler ObjectDeleted;

		object IServiceProvider.GetService(Type serviceType) => serviceType.IsInstanceOfType(this) ? this : null;

		// ---------------- metadata ----------------

		public XPClassInfo GetClassInfo(Type classType) => Dictionary.GetClassInfo(classType);
		public XPClassInfo GetClassInfo<T>() => GetClassInfo(typeof(T));
		public XPClassInfo GetClassInfo(object theObject) => Dictionary.GetClassInfo(theObject.GetType());

		public object GetKeyValue(object theObject) => GetClassInfo(theObject).GetId(theObject);

		public bool IsNewObject(object theObject) => _newObjects.Contains(theObject);

		public bool IsObjectToSave(object theObject) => _toSave.Contains(theObject, ReferenceEqualityComparer.Instance);

		public bool IsObjectToDelete(object theObject) => _toDelete.Contains(theObject, ReferenceEqualityComparer.Instance);

		public ICollection GetObjectsToSave() => _toSave.ToList();
		public ICollection GetObjectsToDelete() => _toDelete.ToList();

		// ---------------- reading ----------------

		public T GetObjectByKey<T>(object id) => (T)GetObjectByKey(typeof(T), id);
		public T GetObjectByKey<T>(object id, bool alwaysGetFromStore) => (T)GetObjectByKey(GetClassInfo(typeof(T)), id, alwaysGetFromStore);
		public object GetObjectByKey(Type classType, object id) => GetObjectByKey(GetClassInfo(classType), id, false);
		public object GetObjectByKey(Type classType, object id, bool alwaysGetFromStore) => GetObjectByKey(GetClassInfo(classType), id, alwaysGetFromStore);
		public object GetObjectByKey(XPClassInfo classInfo, object id) => GetObjectByKey(classInfo, id, false);

		public object GetObjectByKey(XPClassInfo classInfo, object id, bool alwaysGetFromStore)
		{
			if (id == null) return null;
			var key = NormalizeKey(classInfo, id);
			if (!alwaysGetFromStore && TryGetFromMap(classInfo, key, out var cached)) return cached;
			var keyColumns = classInfo.KeyColumns.ToList();
			var values = keyColumns.Count == 1 && !classInfo.KeyProperty.IsStruct ? new[] { key }
				: keyColumns.Select(k => { var v = k.GetValueFromKey(key); return v != null && k.ReferenceType != null ? k.ReferenceType.GetId(v) : v; }).ToArray();
			var where = string.Join(" AND ", keyColumns.Select((k, i) => SqlFormatter.Name(k.MappingField) + " = @p" + i.ToString(CultureInfo.InvariantCulture)));
			return LoadObjects(classInfo, where, values, null, 0, alwaysGetFromStore).FirstOrDefault();
		}

		/// <summary>
		/// Like every Async method here, this runs synchronously and returns an already finished
		/// task, checking the token at most once before starting; XPO's versions do the database
		/// work asynchronously and honour cancellation.
		/// </summary>
		public Task<T> GetObjectByKeyAsync<T>(object id, CancellationToken cancellationToken = default(CancellationToken))
		{
			cancellationToken.ThrowIfCancellationRequested();
			return Task.FromResult(GetObjectByKey<T>(id));
		}

		public Task<object> GetObjectByKeyAsync(XPClassInfo classInfo, object id, CancellationToken cancellationToken = default(CancellationToken))
			=> Task.FromResult(GetObjectByKey(classInfo, id));

		public T FindObject<T>(CriteriaOperator criteria) => (T)FindObject(GetClassInfo(typeof(T)), criteria, false);
		public T FindObject<T>(CriteriaOperator criteria, bool selectDeleted) => (T)FindObject(GetClassInfo(typeof(T)), criteria, selectDeleted);
		/// <summary>
		/// The behavior argument is ignored, and the search runs as FindObject(criteria) does,
		/// unlike XPO, where it chooses whether changes not yet committed in the session are taken
		/// into account.
		/// </summary>
		public T FindObject<T>(PersistentCriteriaEvaluationBehavior behavior, CriteriaOperator criteria) => FindObject<T>(criteria);
		public object FindObject(Type classType, CriteriaOperator criteria) => FindObject(GetClassInfo(classType), criteria, false);
		public object FindObject(Type classType, CriteriaOperator criteria, bool selectDeleted) => FindObject(GetClassInfo(classType), criteria, selectDeleted);
		public object FindObject(XPClassInfo classInfo, CriteriaOperator criteria) => FindObject(classInfo, criteria, false);

		public object FindObject(XPClassInfo classInfo, CriteriaOperator criteria, bool selectDeleted)
			=> GetObjects(classInfo, criteria, null, 1, selectDeleted, false).Cast<object>().FirstOrDefault();

		public Task<T> FindObjectAsync<T>(CriteriaOperator criteria, CancellationToken cancellationToken = default(CancellationToken))
			=> Task.FromResult(FindObject<T>(criteria));

		public ICollection GetObjects(XPClassInfo classInfo, CriteriaOperator criteria, SortingCollection sorting, int topSelectedRecords, bool selectDeleted, bool force)
			=> GetObjects(classInfo, criteria, sorting, 0, topSelectedRecords, selectDeleted, force);

		/// <summary>
		/// selectDeleted is never read, unlike XPO, where it brings back objects marked as deleted
		/// by deferred deletion.
		/// </summary>
		public ICollection GetObjects(XPClassInfo classInfo, CriteriaOperator criteria, SortingCollection sorting, int skipSelectedRecords, int topSelectedRecords, bool selectDeleted, bool force)
		{
			var result = new List<object>();
			var sql = CriteriaToSql.TryTranslate(classInfo, criteria);
			var sqlOrder = CriteriaToSql.TryOrderBy(classInfo, sorting);
			bool allInSql = sql != null && (sorting == null || sorting.Count == 0 || sqlOrder != null);
			bool recheck = sql == null || sql.NeedsRecheck;
			int top = allInSql && !recheck && skipSelectedRecords == 0 ? topSelectedRecords : 0;
			IEnumerable<object> loaded = LoadObjects(classInfo, sql?.Where, sql?.Parameters.ToArray(), allInSql ? sqlOrder : null, top, force);
			if (recheck) loaded = loaded.Where(o => CriteriaEvaluator.Fit(criteria, o));
			// objects of this session not yet written, deleted ones out
			loaded = loaded.Where(o => !_deletedObjects.Contains(o));
			if (!allInSql && sorting != null && sorting.Count > 0) loaded = SortInMemory(loaded, sorting);
			if (skipSelectedRecords > 0) loaded = loaded.Skip(skipSelectedRecords);
			if (topSelectedRecords > 0) loaded = loaded.Take(topSelectedRecords);
			result.AddRange(loaded);
			return result;
		}

		public ICollection GetObjects(Type classType, CriteriaOperator criteria, SortingCollection sorting, int topSelectedRecords, bool selectDeleted, bool force)
			=> GetObjects(GetClassInfo(classType), criteria, sorting, topSelectedRecords, selectDeleted, force);

		public ICollection GetObjects(XPClassInfo classInfo, CriteriaOperator criteria) => GetObjects(classInfo, criteria, null, 0, false, false);

		public Task<ICollection> GetObjectsAsync(XPClassInfo classInfo, CriteriaOperator criteria, SortingCollection sorting, int topSelectedRecords, bool selectDeleted, bool force, CancellationToken cancellationToken = default(CancellationToken))
		{
			cancellationToken.ThrowIfCancellationRequested();
			return Task.FromResult(GetObjects(classInfo, criteria, sorting, topSelectedRecords, selectDeleted, force));
		}

		public Task<ICollection> GetObjectsAsync(XPClassInfo classInfo, CriteriaOperator criteria, SortingCollection sorting, int skipSelectedRecords, int topSelectedRecords, bool selectDeleted, bool force, CancellationToken cancellationToken = default(CancellationToken))
		{
			cancellationToken.ThrowIfCancellationRequested();
			return Task.FromResult(GetObjects(classInfo, criteria, sorting, skipSelectedRecords, topSelectedRecords, selectDeleted, force));
		}

		public IEnumerable<T> GetObjects<T>(CriteriaOperator criteria = null) => GetObjects(GetClassInfo(typeof(T)), criteria).Cast<T>();

		public XPQuery<T> Query<T>() => new XPQuery<T>(this);

		/// <summary>Evaluates an expression (e.g. an aggregate) over the objects that fit the criteria.</summary>
		public object Evaluate(Type objectType, CriteriaOperator expression, CriteriaOperator criteria)
			=> Evaluate(GetClassInfo(objectType), expression, criteria);

		public object Evaluate<T>(CriteriaOperator expression, CriteriaOperator criteria) => Evaluate(GetClassInfo(typeof(T)), expression, criteria);

		public object Evaluate(XPClassInfo classInfo, CriteriaOperator expression, CriteriaOperator criteria)
		{
			var objects = GetObjects(classInfo, criteria).Cast<object>().ToList();
			if (expression is AggregateOperand agg && ReferenceEquals(agg.CollectionProperty, null))
			{
				var fitting = objects.Where(o => CriteriaEvaluator.Fit(agg.Condition, o)).ToList();
				var holder = new AggregateOperand(new OperandProperty("Items"), agg.AggregatedExpression, agg.AggregateType, null);
				return CriteriaEvaluator.Evaluate(holder, new Dictionary<string, object> { { "Items", fitting } });
			}
			return objects.Count == 0 ? null : CriteriaEvaluator.Evaluate(expression, objects[0]);
		}

		private static IEnumerable<object> SortInMemory(IEnumerable<object> items, SortingCollection sorting)
		{
			var list = items.ToList();
			list.Sort((a, b) =>
			{
				foreach (SortProperty s in sorting)
				{
					var c = CriteriaEvaluator.Compare(CriteriaEvaluator.Evaluate(s.Property, a), CriteriaEvaluator.Evaluate(s.Property, b))
						?? (CriteriaEvaluator.Evaluate(s.Property, a) == null ? -1 : 1);
					if (c != 0) return s.Direction == SortingDirection.Descending ? -c : c;
				}
				return 0;
			});
			return list;
		}

		internal void EnsureSchema(XPClassInfo classInfo)
		{
			if (classInfo.KeyProperty == null) throw new InvalidOperationException($"The persistent class {classInfo.ClassType.FullName} has no key member ([Key])");
			Layer.EnsureSchema(classInfo);
		}

		/// <summary>SELECT the class's columns with an optional WHERE/ORDER BY/TOP and turn the rows into objects.</summary>
		internal List<object> LoadObjects(XPClassInfo classInfo, string where, object[] parameters, string orderBy, int top, bool reloadExisting)
		{
			EnsureSchema(classInfo);
			var columns = classInfo.ColumnMembers.ToList();
			var sql = "SELECT " + (top > 0 ? "TOP " + top.ToString(CultureInfo.InvariantCulture) + " " : "")
				+ string.Join(", ", columns.Select(c => SqlFormatter.Name(c.MappingField)))
				+ " FROM " + SqlFormatter.Name(classInfo.TableName)
				+ (string.IsNullOrEmpty(where) ? "" : " WHERE " + where)
				+ (string.IsNullOrEmpty(orderBy) ? "" : " ORDER BY " + orderBy);
			var sets = Store.ExecuteReader(sql, parameters);
			var rows = sets.Count > 0 ? sets[0].Rows : new List<object[]>();
			var result = new List<object>();
			var fresh = new List<(object, object[])>();
			_loading++;
			try
			{
				foreach (var row in rows)
				{
					var key = KeyFromRow(classInfo, columns, row);
					if (TryGetFromMap(classInfo, key, out var existing))
					{
						result.Add(existing);
						if (reloadExisting) fresh.Add((existing, row));
						continue;
					}
					var obj = classInfo.CreateNewObject(this);
					if (obj is PersistentBase pb) pb.SetSession(this);
					AddToMap(classInfo, key, obj);
					fresh.Add((obj, row));
					result.Add(obj);
				}
				foreach (var (obj, row) in fresh) Fill(classInfo, columns, obj, row);
			}
			finally
			{
				_loading--;
			}
			foreach (var (obj, _) in fresh) (obj as PersistentBase)?.InvokeOnLoaded();
			return result;
		}

		private void Fill(XPClassInfo classInfo, List<XPMemberInfo> columns, object obj, object[] row)
		{
			var pb = obj as PersistentBase;
			if (pb != null) pb.IsLoadingInternal = true;
			try
			{
				for (int i = 0; i < columns.Count; i++)
				{
					var m = columns[i];
					var refType = m.ReferenceType;
					object value = refType != null ? (row[i] == null ? null : GetObjectByKey(refType, row[i])) : ValueConverter.ToMemberType(row[i], m.MemberType);
					m.SetValue(obj, value);
				}
			}
			finally
			{
				if (pb != null) pb.IsLoadingInternal = false;
			}
		}

		private object KeyFromRow(XPClassInfo classInfo, List<XPMemberInfo> columns, object[] row)
		{
			var keyCols = classInfo.KeyColumns.ToList();
			if (!classInfo.KeyProperty.IsStruct)
				return NormalizeKey(classInfo, row[columns.IndexOf(keyCols[0])]);
			var box = Activator.CreateInstance(classInfo.KeyProperty.MemberType);
			foreach (var k in keyCols)
			{
				var raw = row[columns.IndexOf(k)];
				k.SetValueInKey(ref box, k.ReferenceType != null ? (raw == null ? null : GetObjectByKey(k.ReferenceType, raw)) : ValueConverter.ToMemberType(raw, k.MemberType));
			}
			return box;
		}

		internal static object NormalizeKey(XPClassInfo classInfo, object id)
		{
			if (id is PersistentBase pb) id = pb.ClassInfo.GetId(pb);
			var kp = classInfo.KeyProperty;
			if (kp == null || kp.IsStruct || id == null) return id;
			var t = kp.ReferenceType != null ? kp.StorageType : Nullable.GetUnderlyingType(kp.MemberType) ?? kp.MemberType;
			return ValueConverter.ToMemberType(id, t);
		}

		private bool TryGetFromMap(XPClassInfo classInfo, object key, out object obj)
		{
			obj = null;
			return key != null && _identityMap.TryGetValue(classInfo, out var map) && map.TryGetValue(key, out obj);
		}

		private void AddToMap(XPClassInfo classInfo, object key, object obj)
		{
			if (key == null) return;
			if (!_identityMap.TryGetValue(classInfo, out var map)) _identityMap[classInfo] = map = new Dictionary<object, object>();
			map[key] = obj;
		}

		private void RemoveFromMap(object obj)
		{
			foreach (var map in _identityMap.Values)
				foreach (var k in map.Where(kv => ReferenceEquals(kv.Value, obj)).Select(kv => kv.Key).ToList()) map.Remove(k);
		}

		public void DropIdentityMap()
		{
			_identityMap.Clear();
		}

		public void DropChanges()
		{
			_toSave.Clear();
			_toDelete.Clear();
		}

		/// <summary>Reads the object's row again and overwrites its members.</summary>
		public void Reload(object theObject) => Reload(theObject, false);

		/// <summary>
		/// forceAggregatesReload is ignored here, unlike XPO, where it also reloads the aggregated
		/// members.
		/// </summary>
		public void Reload(object theObject, bool forceAggregatesReload)
		{
			if (theObject == null || IsNewObject(theObject)) return;
			GetObjectByKey(GetClassInfo(theObject), GetKeyValue(theObject), true);
		}

		// ---------------- registration of new/changed objects ----------------

		internal void RegisterNewObject(object obj)
		{
			_newObjects.Add(obj);
			if (InTransaction) AddToSave(obj);
		}

		internal void RegisterChange(object obj)
		{
			if (InTransaction && !IsObjectsLoading && !_deletedObjects.Contains(obj)) AddToSave(obj);
		}

		private void AddToSave(object obj)
		{
			if (!_toSave.Contains(obj, ReferenceEqualityComparer.Instance)) _toSave.Add(obj);
		}

		// ---------------- writing ----------------

		public virtual void Save(object theObject)
		{
			if (theObject == null) return;
			if (theObject is ICollection list && !(theObject is PersistentBase)) { Save(list); return; }
			if (InTransaction) { AddToSave(theObject); return; }
			Store.RunInTransaction(() => WriteObject(theObject, new HashSet<object>(ReferenceEqualityComparer.Instance)));
			FireSaved(theObject);
		}

		public virtual void Save(ICollection objects)
		{
			if (objects == null) return;
			var items = objects.Cast<object>().ToList();
			if (InTransaction) { foreach (var o in items) AddToSave(o); return; }
			var visited = new HashSet<object>(ReferenceEqualityComparer.Instance);
			Store.RunInTransaction(() => { foreach (var o in items) WriteObject(o, visited); });
			foreach (var o in items) FireSaved(o);
		}

		public Task SaveAsync(object theObject, CancellationToken cancellationToken = default(CancellationToken))
		{
			Save(theObject);
			return Task.CompletedTask;
		}

		public virtual void Delete(object theObject)
		{
			if (theObject == null) return;
			if (theObject is ICollection list && !(theObject is PersistentBase)) { Delete(list); return; }
			(theObject as PersistentBase)?.InvokeOnDeleting();
			_deletedObjects.Add(theObject);
			_toSave.RemoveAll(o => ReferenceEquals(o, theObject));
			if (_newObjects.Contains(theObject)) { _newObjects.Remove(theObject); MarkDeleted(theObject); return; }
			if (InTransaction) { if (!_toDelete.Contains(theObject, ReferenceEqualityComparer.Instance)) _toDelete.Add(theObject); return; }
			Store.RunInTransaction(() => DeleteRow(theObject));
			MarkDeleted(theObject);
		}

		public virtual void Delete(ICollection objects)
		{
			if (objects == null) return;
			foreach (var o in objects.Cast<object>().ToList()) Delete(o);
		}

		public Task DeleteAsync(object theObject, CancellationToken cancellationToken = default(CancellationToken))
		{
			Delete(theObject);
			return Task.CompletedTask;
		}

		private void MarkDeleted(object obj)
		{
			RemoveFromMap(obj);
			if (obj is PersistentBase pb) { pb.IsDeletedInternal = true; pb.InvokeOnDeleted(); }
			ObjectDeleted?.Invoke(this, new ObjectManipulationEventArgs(this, obj));
		}

		private void FireSaved(object obj)
		{
			(obj as PersistentBase)?.InvokeOnSaved();
			ObjectSaved?.Invoke(this, new ObjectManipulationEventArgs(this, obj));
		}

		/// <summary>INSERT (new object; identity key read back) or UPDATE by key; new referenced objects first.</summary>
		private void WriteObject(object obj, HashSet<object> visited)
		{
			if (!visited.Add(obj) || _deletedObjects.Contains(obj)) return;
			var classInfo = GetClassInfo(obj);
			EnsureSchema(classInfo);
			var columns = classInfo.ColumnMembers.ToList();
			foreach (var m in columns.Where(c => c.ReferenceType != null))
			{
				var referenced = m.GetValue(obj);
				if (referenced != null && _newObjects.Contains(referenced)) WriteObject(referenced, visited);
			}
			var pb = obj as PersistentBase;
			pb?.InvokeOnSaving();
			IsObjectsSaving = true;
			try
			{
				bool isNew = _newObjects.Contains(obj);
				if (isNew)
				{
					var identity = classInfo.KeyProperty.IsAutoGenerate && !classInfo.KeyProperty.IsStruct
						&& (classInfo.KeyProperty.StorageType == typeof(int) || classInfo.KeyProperty.StorageType == typeof(long));
					var insertCols = columns.Where(c => !(identity && c.IsKey)).ToList();
					if (classInfo.KeyProperty.IsAutoGenerate && classInfo.KeyProperty.StorageType == typeof(Guid))
					{
						var current = classInfo.KeyProperty.GetValue(obj);
						if (current == null || (Guid)current == Guid.Empty) classInfo.KeyProperty.SetValue(obj, Guid.NewGuid());
					}
					var values = insertCols.Select(c => ColumnValue(c, obj)).ToArray();
					var sql = "INSERT INTO " + SqlFormatter.Name(classInfo.TableName)
						+ (insertCols.Count == 0 ? " DEFAULT VALUES" : " (" + string.Join(", ", insertCols.Select(c => SqlFormatter.Name(c.MappingField))) + ") VALUES ("
						+ string.Join(", ", insertCols.Select((c, i) => "@p" + i.ToString(CultureInfo.InvariantCulture))) + ")");
					if (identity)
					{
						var id = Store.ExecuteScalar(sql + "; SELECT SCOPE_IDENTITY()", values);
						if (pb != null) pb.IsLoadingInternal = true;
						try { classInfo.KeyProperty.SetValue(obj, ValueConverter.ToMemberType(id, classInfo.KeyProperty.MemberType)); }
						finally { if (pb != null) pb.IsLoadingInternal = false; }
					}
					else Store.ExecuteNonQuery(sql, values);
					_newObjects.Remove(obj);
					AddToMap(classInfo, NormalizeKey(classInfo, classInfo.GetId(obj)), obj);
				}
				else
				{
					var keyCols = classInfo.KeyColumns.ToList();
					var setCols = columns.Where(c => !c.IsKey).ToList();
					if (setCols.Count == 0) return;
					var values = setCols.Select(c => ColumnValue(c, obj)).Concat(keyCols.Select(k => ColumnValue(k, obj))).ToArray();
					var sql = "UPDATE " + SqlFormatter.Name(classInfo.TableName) + " SET "
						+ string.Join(", ", setCols.Select((c, i) => SqlFormatter.Name(c.MappingField) + " = @p" + i.ToString(CultureInfo.InvariantCulture)))
						+ " WHERE " + string.Join(" AND ", keyCols.Select((k, i) => SqlFormatter.Name(k.MappingField) + " = @p" + (setCols.Count + i).ToString(CultureInfo.InvariantCulture)));
					Store.ExecuteNonQuery(sql, values);
				}
			}
			finally
			{
				IsObjectsSaving = false;
			}
		}

		/// <summary>
		/// Rows are always removed with DELETE, unlike XPO, where XPCustomObject and XPObject use
		/// deferred deletion and only mark the row in a GCRecord column.
		/// </summary>
		private void DeleteRow(object obj)
		{
			var classInfo = GetClassInfo(obj);
			EnsureSchema(classInfo);
			var keyCols = classInfo.KeyColumns.ToList();
			var sql = "DELETE FROM " + SqlFormatter.Name(classInfo.TableName) + " WHERE "
				+ string.Join(" AND ", keyCols.Select((k, i) => SqlFormatter.Name(k.MappingField) + " = @p" + i.ToString(CultureInfo.InvariantCulture)));
			Store.ExecuteNonQuery(sql, keyCols.Select(k => ColumnValue(k, obj)).ToArray());
		}

		private static object ColumnValue(XPMemberInfo m, object obj)
		{
			var v = m.GetValue(obj);
			if (v != null && m.ReferenceType != null) v = m.ReferenceType.GetId(v);
			return v;
		}

		// ---------------- transactions ----------------

		public virtual void BeginTransaction()
		{
			if (InTransaction) throw new InvalidOperationException("The session is already in a transaction");
			InTransaction = true;
		}

		public virtual void CommitTransaction()
		{
			if (!InTransaction) throw new InvalidOperationException("The session is not in a transaction");
			BeforeCommitTransaction?.Invoke(this, new SessionManipulationEventArgs(this));
			FlushChanges();
			InTransaction = InTransactionAfterCommit;
			AfterCommitTransaction?.Invoke(this, new SessionManipulationEventArgs(this));
		}

		internal virtual bool InTransactionAfterCommit => false;

		public Task CommitTransactionAsync(CancellationToken cancellationToken = default(CancellationToken))
		{
			CommitTransaction();
			return Task.CompletedTask;
		}

		public virtual void RollbackTransaction()
		{
			foreach (var o in _toSave.Where(o => !_newObjects.Contains(o)).ToList()) RemoveFromMap(o);
			foreach (var o in _toDelete) _deletedObjects.Remove(o);
			_toSave.Clear();
			_toDelete.Clear();
			InTransaction = InTransactionAfterCommit;
		}

		/// <summary>Writes the collected saves and deletes in one database transaction.</summary>
		protected void FlushChanges()
		{
			var saves = _toSave.Where(o => !_deletedObjects.Contains(o)).ToList();
			var deletes = _toDelete.ToList();
			if (saves.Count == 0 && deletes.Count == 0) return;
			foreach (var o in saves.Concat(deletes)) EnsureSchema(GetClassInfo(o));
			var visited = new HashSet<object>(ReferenceEqualityComparer.Instance);
			Store.RunInTransaction(() =>
			{
				foreach (var o in saves) WriteObject(o, visited);
				foreach (var o in deletes) DeleteRow(o);
			});
			_toSave.Clear();
			_toDelete.Clear();
			foreach (var o in saves) FireSaved(o);
			foreach (var o in deletes) MarkDeleted(o);
		}

		// ---------------- raw SQL ----------------

		public SelectedData ExecuteQuery(string sql) => ExecuteQuery(sql, (string[])null, (object[])null);

		public SelectedData ExecuteQuery(string sql, QueryParameterCollection parameters) => ExecuteQuery(sql, null, parameters?.Select(p => p.Value).ToArray());

		public SelectedData ExecuteQuery(string sql, string[] parameterNames, QueryParameterCollection parameters)
			=> ExecuteQuery(sql, parameterNames, parameters?.Select(p => p.Value).ToArray());

		public SelectedData ExecuteQuery(string sql, string[] parameterNames, object[] parameterValues)
		{
			var sets = Store.ExecuteReader(sql, parameterValues, parameterNames);
			return new SelectedData(sets.Select(s => new SelectStatementResult(s.Rows)).ToArray());
		}

		/// <summary>Per result set: first a set of (column name, type name) rows, then the data rows.</summary>
		public SelectedData ExecuteQueryWithMetadata(string sql) => ExecuteQueryWithMetadata(sql, null, (object[])null);

		public SelectedData ExecuteQueryWithMetadata(string sql, string[] parameterNames, object[] parameterValues)
		{
			var sets = Store.ExecuteReader(sql, parameterValues, parameterNames);
			var results = new List<SelectStatementResult>();
			foreach (var s in sets)
			{
				results.Add(new SelectStatementResult(s.Names.Select((n, i) => new object[] { n, DBColumn.GetColumnType(s.Types[i]).ToString() })));
				results.Add(new SelectStatementResult(s.Rows));
			}
			return new SelectedData(results.ToArray());
		}

		public SelectedData ExecuteQueryWithMetadata(string sql, string[] parameterNames, QueryParameterCollection parameters)
			=> ExecuteQueryWithMetadata(sql, parameterNames, parameters?.Select(p => p.Value).ToArray());

		public Task<SelectedData> ExecuteQueryAsync(string sql, CancellationToken cancellationToken = default(CancellationToken)) => Task.FromResult(ExecuteQuery(sql));
		public Task<SelectedData> ExecuteQueryWithMetadataAsync(string sql, CancellationToken cancellationToken = default(CancellationToken)) => Task.FromResult(ExecuteQueryWithMetadata(sql));

		public int ExecuteNonQuery(string sql) => ExecuteNonQuery(sql, (string[])null, (object[])null);
		public int ExecuteNonQuery(string sql, QueryParameterCollection parameters) => ExecuteNonQuery(sql, null, parameters?.Select(p => p.Value).ToArray());
		public int ExecuteNonQuery(string sql, string[] parameterNames, object[] parameterValues) => Store.ExecuteNonQuery(sql, parameterValues, parameterNames);
		public int ExecuteNonQuery(string sql, string[] parameterNames, QueryParameterCollection parameters) => ExecuteNonQuery(sql, parameterNames, parameters?.Select(p => p.Value).ToArray());
		public Task<int> ExecuteNonQueryAsync(string sql, CancellationToken cancellationToken = default(CancellationToken)) => Task.FromResult(ExecuteNonQuery(sql));

		public object ExecuteScalar(string sql) => ExecuteScalar(sql, (string[])null, (object[])null);
		public object ExecuteScalar(string sql, QueryParameterCollection parameters) => ExecuteScalar(sql, null, parameters?.Select(p => p.Value).ToArray());
		public object ExecuteScalar(string sql, string[] parameterNames, object[] parameterValues) => Store.ExecuteScalar(sql, parameterValues, parameterNames);
		public object ExecuteScalar(string sql, string[] parameterNames, QueryParameterCollection parameters) => ExecuteScalar(sql, parameterNames, parameters?.Select(p => p.Value).ToArray());
		public Task<object> ExecuteScalarAsync(string sql, CancellationToken cancellationToken = default(CancellationToken)) => Task.FromResult(ExecuteScalar(sql));

		public IDbCommand CreateCommand() => DataLayer.CreateCommand();
		public IDbCommand CreateCommand(string sql)
		{
			var cmd = CreateCommand();
			cmd.CommandText = sql;
			return cmd;
		}

		public void Connect()
		{
			var c = Connection;
			if (c != null && c.State != ConnectionState.Open) c.Open();
		}

		public void Disconnect()
		{
			Connection?.Close();
		}

		public void UpdateSchema(params Type[] types) => Layer.UpdateSchema(false, types.Select(GetClassInfo).ToArray());
		public void UpdateSchema(params System.Reflection.Assembly[] assemblies) => Layer.UpdateSchema(false, Dictionary.GetDataStoreSchema(assemblies).Select(t => Dictionary.Classes.Cast<XPClassInfo>().First(c => c.TableName == t.Name)).ToArray());
		/// <summary>
		/// Does nothing here, unlike XPO, where this overload updates the database schema for the
		/// persistent classes.
		/// </summary>
		public void UpdateSchema() { }
		/// <summary>
		/// Does nothing here, unlike XPO, which writes the XPObjectType records for the persistent
		/// classes.
		/// </summary>
		public void CreateObjectTypeRecords() { }

		public virtual void Dispose()
		{
			if (IsDisposed) return;
			IsDisposed = true;
			_identityMap.Clear();
			_toSave.Clear();
			_toDelete.Clear();
			foreach (var d in _toDispose) d?.Dispose();
		}

		public override string ToString() => GetType().Name + "(" + GetHashCode().ToString(CultureInfo.InvariantCulture) + ")";
	}

	/// <summary>A session that is always in a transaction: changes are written by CommitChanges.</summary>
	public class UnitOfWork : Session
	{
		public UnitOfWork() : base() { base.BeginTransaction(); }
		public UnitOfWork(IDataLayer layer, params IDisposable[] disposeOnDisconnect) : base(layer, disposeOnDisconnect) { base.BeginTransaction(); }
		public UnitOfWork(XPDictionary dictionary) : base(dictionary) { base.BeginTransaction(); }

		internal override bool InTransactionAfterCommit => true;

		public override void BeginTransaction() { }

		public void CommitChanges() => CommitTransaction();

		public Task CommitChangesAsync(CancellationToken cancellationToken = default(CancellationToken))
		{
			CommitChanges();
			return Task.CompletedTask;
		}

		public void ReloadChangedObjects()
		{
			foreach (var o in GetObjectsToSave().Cast<object>().Where(o => !IsNewObject(o)).ToList()) Reload(o);
			DropChanges();
		}
	}

	public class NestedUnitOfWork : UnitOfWork
	{
		/// <summary>
		/// Built on the parent's data layer, so CommitChanges writes straight to the database and
		/// Parent is only stored, unlike XPO, where a nested unit of work commits its changes into
		/// the parent session.
		/// </summary>
		public NestedUnitOfWork(Session parent) : base(parent.DataLayer) { Parent = parent; }
		public Session Parent { get; }
	}

	public enum LockingOption { None, Optimistic }
	public enum OptimisticLockingReadBehavior { Default, Ignore, ReloadObject, Mixed, ThrowException, MergeCollisionIgnore, MergeCollisionThrowException, MergeCollisionReload }
	public enum PersistentCriteriaEvaluationBehavior { BeforeTransaction, InTransaction }

	public class SessionManipulationEventArgs : EventArgs
	{
		public SessionManipulationEventArgs(Session session) { Session = session; }
		public Session Session { get; }
	}

	public delegate void SessionManipulationEventHandler(object sender, SessionManipulationEventArgs e);

	public class ObjectManipulationEventArgs : SessionManipulationEventArgs
	{
		public ObjectManipulationEventArgs(Session session, object theObject) : base(session) { Object = theObject; }
		public object Object { get; }
	}

	public delegate void ObjectManipulationEventHandler(object sender, ObjectManipulationEventArgs e);

	internal sealed class ReferenceEqualityComparer : IEqualityComparer<object>
	{
		public static readonly ReferenceEqualityComparer Instance = new ReferenceEqualityComparer();
		public new bool Equals(object x, object y) => ReferenceEquals(x, y);
		public int GetHashCode(object obj) => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
	}

	/// <summary>Turns database values into member values (nullable, enum, bool from number, TimeSpan from seconds).</summary>
	internal static class ValueConverter
	{
		public static object ToMemberType(object value, Type memberType)
		{
			if (value == null || value is DBNull)
				return memberType.IsValueType && Nullable.GetUnderlyingType(memberType) == null ? Activator.CreateInstance(memberType) : null;
			var t = Nullable.GetUnderlyingType(memberType) ?? memberType;
			if (t.IsInstanceOfType(value)) return value;
			if (t.IsEnum)
			{
				if (value is string s) return Enum.Parse(t, s, true);
				return Enum.ToObject(t, Convert.ChangeType(value, Enum.GetUnderlyingType(t), CultureInfo.InvariantCulture));
			}
			if (t == typeof(TimeSpan)) return TimeSpan.FromSeconds(Convert.ToDouble(value, CultureInfo.InvariantCulture));
			if (t == typeof(Guid)) return value is byte[] b ? new Guid(b) : Guid.Parse(value.ToString());
			if (t == typeof(bool) && value is string bs) return bs == "1" || bs.Equals("true", StringComparison.OrdinalIgnoreCase);
			if (t == typeof(DateTime) && value is string ds) return DateTime.Parse(ds, CultureInfo.InvariantCulture);
			if (t == typeof(char) && value is string cs) return cs.Length > 0 ? cs[0] : '\0';
			if (t == typeof(byte[]) && value is string hs) return System.Text.Encoding.UTF8.GetBytes(hs);
			if (t == typeof(object)) return value;
			return Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
		}
	}
}
