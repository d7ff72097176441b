// Stand-in for DevExpress.Xpo.Metadata (class and member mapping by reflection), written from the project's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo.DB;

namespace DevExpress.Xpo.Metadata
{
	/// <summary>Holds the mapping of persistent classes: one XPClassInfo per class.</summary>
	public abstract class XPDictionary
	{
		private readonly Dictionary<Type, XPClassInfo> _classes = new Dictionary<Type, XPClassInfo>();

		public ICollection Classes { get { lock (_classes) return _classes.Values.ToList(); } }

		public XPClassInfo GetClassInfo(Type classType)
		{
			var info = QueryClassInfo(classType);
			if (info == null) throw new InvalidOperationException($"{classType?.FullName} is not a persistent class");
			return info;
		}

		public XPClassInfo GetClassInfo(object theObject) => GetClassInfo(theObject.GetType());

		public XPClassInfo GetClassInfo(string assemblyName, string className)
		{
			// The assembly name is ignored, and only classes already registered in this dictionary
			// are searched; XPO uses the assembly name to locate the class.
			lock (_classes)
				return _classes.Values.FirstOrDefault(c => c.FullName == className || c.ClassType.Name == className);
		}

		public XPClassInfo QueryClassInfo(Type classType)
		{
			if (classType == null) return null;
			lock (_classes)
			{
				if (_classes.TryGetValue(classType, out var info)) return info;
				if (!XPClassInfo.IsPersistentType(classType)) return null;
				info = new XPClassInfo(this, classType);
				_classes[classType] = info;
				info.Initialize();
				return info;
			}
		}

		public XPClassInfo QueryClassInfo(object theObject) => theObject == null ? null : QueryClassInfo(theObject.GetType());

		/// <summary>Registers the persistent classes of the assemblies and returns their tables.</summary>
		public DBTable[] GetDataStoreSchema(params Assembly[] assemblies)
		{
			var types = new List<Type>();
			foreach (var asm in assemblies ?? new Assembly[0])
			{
				Type[] found;
				try { found = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { found = e.Types.Where(t => t != null).ToArray(); }
				types.AddRange(found.Where(t => t.IsClass && !t.IsAbstract && !t.IsGenericTypeDefinition && XPClassInfo.IsPersistentType(t)));
			}
			return GetDataStoreSchema(types.ToArray());
		}

		public DBTable[] GetDataStoreSchema(params Type[] types)
		{
			return (types ?? new Type[0]).Select(QueryClassInfo).Where(c => c != null && c.IsPersistent).Select(c => c.Table).ToArray();
		}

		public DBTable[] GetDataStoreSchema(params XPClassInfo[] classes) => classes.Where(c => c.IsPersistent).Select(c => c.Table).ToArray();
	}

	/// <summary>Dictionary built from the classes' attributes by reflection.</summary>
	public class ReflectionDictionary : XPDictionary
	{
		public ReflectionDictionary() { }
	}

	/// <summary>Mapping of one persistent class to one table.</summary>
	public class XPClassInfo
	{
		private List<XPMemberInfo> _members;
		private DBTable _table;

		internal XPClassInfo(XPDictionary dictionary, Type classType)
		{
			Dictionary = dictionary;
			ClassType = classType;
			var persistent = classType.GetCustomAttribute<PersistentAttribute>(true);
			var mapTo = classType.GetCustomAttribute<MapToAttribute>(true);
			TableName = persistent?.MapTo ?? mapTo?.MappingName ?? classType.Name;
		}

		internal static bool IsPersistentType(Type t)
		{
			if (t == null || !t.IsClass) return false;
			if (typeof(IXPSimpleObject).IsAssignableFrom(t) || typeof(PersistentBase).IsAssignableFrom(t))
				return t != typeof(PersistentBase) && t != typeof(XPBaseObject) && t != typeof(XPLiteObject) && t != typeof(XPCustomObject) && t != typeof(XPObject)
					&& t.GetCustomAttribute<NonPersistentAttribute>(false) == null && t.GetCustomAttribute<NonPersistentClassAttribute>(false) == null;
			return t.GetCustomAttribute<PersistentAttribute>(false) != null && !t.IsAbstract;
		}

		internal void Initialize()
		{
			_members = new List<XPMemberInfo>();
			var seen = new HashSet<string>();
			for (var t = ClassType; t != null && t != typeof(object); t = t.BaseType)
			{
				var declared = new List<XPMemberInfo>();
				const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
				foreach (var p in t.GetProperties(flags))
				{
					if (p.GetIndexParameters().Length > 0 || !seen.Add(p.Name)) continue;
					var m = XPMemberInfo.TryCreate(this, p, null);
					if (m != null) declared.Add(m);
				}
				foreach (var f in t.GetFields(flags))
				{
					if (seen.Contains(f.Name) || f.Name.Contains("<")) continue;
					var m = XPMemberInfo.TryCreate(this, f, null);
					if (m != null) { seen.Add(f.Name); declared.Add(m); }
				}
				// base class members first, each class's in declaration order
				_members.InsertRange(0, declared);
			}
			KeyProperty = _members.FirstOrDefault(m => m.IsKey);
		}

		public XPDictionary Dictionary { get; }
		public Type ClassType { get; }
		public string TableName { get; }
		public string FullName => ClassType.FullName;
		/// <summary>
		/// Here a class counts as persistent only when it has a key member; in XPO persistence
		/// comes from the class's attributes and base class, and a persistent class without a key
		/// is rejected with KeyPropertyAbsentException.
		/// </summary>
		public bool IsPersistent => KeyProperty != null;
		public bool IsAbstract => ClassType.IsAbstract;
		public XPMemberInfo KeyProperty { get; private set; }
		/// <summary>
		/// This is always null in this stub, so no optimistic locking column exists; in XPO,
		/// XPCustomObject and XPObject descendants get an OptimisticLockField member.
		/// </summary>
		public XPMemberInfo OptimisticLockField => null;

		public IEnumerable<XPMemberInfo> Members => _members;

		/// <summary>The members that are table columns, struct members flattened.</summary>
		public IEnumerable<XPMemberInfo> PersistentProperties => _members.Where(m => m.IsPersistent && !m.IsAssociationList);

		public IEnumerable<XPMemberInfo> CollectionProperties => _members.Where(m => m.IsAssociationList);

		internal IEnumerable<XPMemberInfo> ColumnMembers => PersistentProperties.SelectMany(m => m.IsStruct ? m.SubMembers : new[] { m });

		internal IEnumerable<XPMemberInfo> KeyColumns => KeyProperty == null ? Enumerable.Empty<XPMemberInfo>() : KeyProperty.IsStruct ? KeyProperty.SubMembers : new[] { KeyProperty };

		public XPMemberInfo FindMember(string memberName)
		{
			if (string.IsNullOrEmpty(memberName)) return null;
			var parts = memberName.Split(new[] { '.' }, 2);
			var m = _members.FirstOrDefault(x => x.Name == parts[0]) ?? _members.FirstOrDefault(x => string.Equals(x.Name, parts[0], StringComparison.OrdinalIgnoreCase));
			if (m != null && parts.Length > 1)
				return m.IsStruct ? m.SubMembers.FirstOrDefault(s => string.Equals(s.Name, memberName, StringComparison.OrdinalIgnoreCase)) : null;
			return m;
		}

		public XPMemberInfo GetMember(string memberName) => FindMember(memberName) ?? throw new InvalidOperationException($"Member '{memberName}' not found in {ClassType.Name}");

		/// <summary>Finds a member by its column name or member name.</summary>
		internal XPMemberInfo FindColumn(string columnName) =>
			ColumnMembers.FirstOrDefault(m => string.Equals(m.MappingField, columnName, StringComparison.OrdinalIgnoreCase));

		public object GetId(object theObject) => KeyProperty?.GetValue(theObject);

		public bool IsAssignableTo(XPClassInfo other) => other.ClassType.IsAssignableFrom(ClassType);

		public object CreateNewObject(Session session)
		{
			var ctor = ClassType.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(Session) }, null);
			if (ctor != null) return ctor.Invoke(new object[] { session });
			ctor = ClassType.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (ctor == null) throw new InvalidOperationException($"{ClassType.Name} has no constructor (Session) or ()");
			var obj = ctor.Invoke(null);
			if (obj is PersistentBase pb && pb.Session == null) pb.SetSession(session);
			return obj;
		}

		public DBTable Table
		{
			get
			{
				if (_table != null) return _table;
				// The table gets columns only from mapped class members; XPO also adds service
				// columns such as GCRecord for deferred deletion and OptimisticLockField, which
				// this stub never creates.
				var table = new DBTable(TableName);
				foreach (var m in ColumnMembers)
				{
					var col = new DBColumn(m.MappingField, m.IsKey, m.DbTypeName ?? string.Empty, m.MappingFieldSize, DBColumn.GetColumnType(m.StorageType))
					{
						IsIdentity = m.IsKey && m.IsAutoGenerate && (m.StorageType == typeof(int) || m.StorageType == typeof(long)),
						IsNullable = m.IsNullable,
						DbDefaultValue = m.DbDefaultValue
					};
					table.AddColumn(col);
				}
				// Only the primary key is set: members marked Indexed get no index, and references
				// get no foreign keys, while XPO adds both to the table.
				table.PrimaryKey = new DBPrimaryKey(KeyColumns.Select(k => k.MappingField).ToArray());
				return _table = table;
			}
		}

		public override string ToString() => ClassType.FullName;
	}

	/// <summary>One mapped member: a column, a struct of columns, a reference (column holds the referenced key) or an association list.</summary>
	public class XPMemberInfo
	{
		private readonly PropertyInfo _property;
		private readonly FieldInfo _field;

		private XPMemberInfo(XPClassInfo owner, MemberInfo member, XPMemberInfo parent)
		{
			Owner = owner;
			Parent = parent;
			_property = member as PropertyInfo;
			_field = member as FieldInfo;
			MemberType = _property?.PropertyType ?? _field.FieldType;
			Name = parent == null ? member.Name : parent.Name + "." + member.Name;
			var persistent = member.GetCustomAttribute<PersistentAttribute>(true);
			var mapTo = member.GetCustomAttribute<MapToAttribute>(true);
			MappingField = persistent?.MapTo ?? mapTo?.MappingName ?? (parent == null ? member.Name : parent.MappingField + member.Name);
			var key = member.GetCustomAttribute<KeyAttribute>(true);
			IsKey = key != null || (parent?.IsKey ?? false);
			IsAutoGenerate = key?.AutoGenerate ?? false;
			var size = member.GetCustomAttribute<SizeAttribute>(true);
			MappingFieldSize = size?.Size ?? SizeAttribute.DefaultStringMappingFieldSize;
			IsDelayed = member.GetCustomAttribute<DelayedAttribute>(true) != null;
			DbTypeName = member.GetCustomAttribute<DbTypeAttribute>(true)?.DbColumnTypeName;
			var nullable = member.GetCustomAttribute<NullableAttribute>(true);
			IsNullable = nullable?.IsNullable ?? !IsKey;
			DbDefaultValue = member.GetCustomAttribute<ColumnDbDefaultValueAttribute>(true)?.DefaultValue;
			if (DbDefaultValue == null)
			{
				var def = member.GetCustomAttribute<ColumnDefaultValueAttribute>(true);
				if (def != null) DbDefaultValue = DB.SqlFormatter.Literal(def.DefaultValue);
			}
			var assoc = member.GetCustomAttribute<AssociationAttribute>(true);
			AssociationName = assoc?.Name;
			IsIndexed = member.GetCustomAttribute<IndexedAttribute>(true) != null;
			IsAssociationList = typeof(XPBaseCollection).IsAssignableFrom(MemberType);
			if (IsAssociationList)
			{
				CollectionElementType = assoc?.ElementType ?? (MemberType.IsGenericType ? MemberType.GetGenericArguments()[0] : null);
			}
			IsStruct = !IsAssociationList && MemberType.IsValueType && !MemberType.IsPrimitive && !MemberType.IsEnum
				&& Nullable.GetUnderlyingType(MemberType) == null
				&& MemberType != typeof(decimal) && MemberType != typeof(DateTime) && MemberType != typeof(Guid) && MemberType != typeof(TimeSpan) && MemberType != typeof(DateTimeOffset);
		}

		internal static XPMemberInfo TryCreate(XPClassInfo owner, MemberInfo member, XPMemberInfo parent)
		{
			if (member.GetCustomAttribute<NonPersistentAttribute>(true) != null) return null;
			bool explicitPersistent = member.GetCustomAttribute<PersistentAttribute>(true) != null || member.GetCustomAttribute<KeyAttribute>(true) != null;
			Type type;
			if (member is PropertyInfo p)
			{
				if (p.DeclaringType == typeof(PersistentBase) || p.DeclaringType == typeof(XPBaseObject) || p.DeclaringType == typeof(XPLiteObject) || p.DeclaringType == typeof(XPCustomObject))
					return null;
				if (p.GetMethod == null) return null;
				type = p.PropertyType;
				bool isCollection = typeof(XPBaseCollection).IsAssignableFrom(type);
				if (!isCollection && !explicitPersistent && (p.SetMethod == null || !p.GetMethod.IsPublic)) return null;
				if (isCollection && member.GetCustomAttribute<AssociationAttribute>(true) == null) return null;
			}
			else if (member is FieldInfo f)
			{
				if (f.IsStatic || f.IsInitOnly && !explicitPersistent) return null;
				if (f.DeclaringType == typeof(PersistentBase) || f.DeclaringType == typeof(XPBaseObject)) return null;
				if (!explicitPersistent && !f.IsPublic) return null;
				type = f.FieldType;
			}
			else return null;
			if (!IsMappableType(type) && !typeof(XPBaseCollection).IsAssignableFrom(type) && !XPClassInfo.IsPersistentType(type)
				&& !(type.IsValueType && !type.IsPrimitive && !type.IsEnum))
				return null;
			var info = new XPMemberInfo(owner, member, parent);
			if (info.IsStruct)
			{
				const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
				var subs = new List<XPMemberInfo>();
				foreach (var sm in type.GetProperties(flags).Cast<MemberInfo>().Concat(type.GetFields(flags).Where(x => !x.Name.Contains("<"))))
				{
					var s = TryCreate(owner, sm, info);
					if (s != null && !s.IsStruct) subs.Add(s);
				}
				if (subs.Count == 0) return null;
				info.SubMembers = subs;
			}
			return info;
		}

		internal static bool IsMappableType(Type t)
		{
			t = Nullable.GetUnderlyingType(t) ?? t;
			return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(Guid)
				|| t == typeof(byte[]) || t == typeof(TimeSpan) || t == typeof(DateTimeOffset) || t == typeof(char[]);
		}

		public XPClassInfo Owner { get; }
		public XPMemberInfo Parent { get; }
		public string Name { get; }
		public string MappingField { get; }
		public Type MemberType { get; }
		public bool IsKey { get; }
		public bool IsAutoGenerate { get; }
		public int MappingFieldSize { get; }
		public bool IsDelayed { get; }
		public string DbTypeName { get; }
		public bool IsNullable { get; }
		public string DbDefaultValue { get; }
		public string AssociationName { get; }
		public bool IsIndexed { get; }
		public bool IsAssociationList { get; }
		public Type CollectionElementType { get; }
		public bool IsStruct { get; }
		public IList<XPMemberInfo> SubMembers { get; private set; } = new List<XPMemberInfo>();
		/// <summary>
		/// This is always true because non-persistent members are never created here, so Members
		/// holds only mapped ones; in XPO, Members also lists non-persistent members, which report
		/// false.
		/// </summary>
		public bool IsPersistent => true;
		public bool IsPublic => _property?.GetMethod?.IsPublic ?? _field.IsPublic;

		/// <summary>The referenced persistent class when the member holds another persistent object.</summary>
		public XPClassInfo ReferenceType => !IsAssociationList && XPClassInfo.IsPersistentType(MemberType) ? Owner.Dictionary.QueryClassInfo(MemberType) : null;

		public bool IsAssociation => AssociationName != null;

		/// <summary>The CLR type of the column value (the referenced key's type for references).</summary>
		public Type StorageType
		{
			get
			{
				var rt = ReferenceType;
				if (rt != null) return rt.KeyProperty?.StorageType ?? typeof(int);
				var t = Nullable.GetUnderlyingType(MemberType) ?? MemberType;
				return t.IsEnum ? Enum.GetUnderlyingType(t) : t;
			}
		}

		public object GetValue(object theObject)
		{
			if (Parent != null)
			{
				var box = Parent.GetValue(theObject);
				return box == null ? null : (_property != null ? _property.GetValue(box, null) : _field.GetValue(box));
			}
			return (_getter ?? (_getter = BuildGetter()))(theObject);
		}

		private Func<object, object> _getter;
		private Action<object, object> _setter;

		/// <summary>Compiled member read (loading and saving many rows goes through here).</summary>
		private Func<object, object> BuildGetter()
		{
			var declaring = ((MemberInfo)_property ?? _field).DeclaringType;
			var obj = System.Linq.Expressions.Expression.Parameter(typeof(object), "o");
			var member = System.Linq.Expressions.Expression.MakeMemberAccess(System.Linq.Expressions.Expression.Convert(obj, declaring), (MemberInfo)_property ?? _field);
			return System.Linq.Expressions.Expression.Lambda<Func<object, object>>(System.Linq.Expressions.Expression.Convert(member, typeof(object)), obj).Compile();
		}

		/// <summary>Compiled member write, or null when the property has no setter.</summary>
		private Action<object, object> BuildSetter()
		{
			if (_property != null && _property.SetMethod == null) return null;
			if (_field != null && _field.IsInitOnly) return null;
			var declaring = ((MemberInfo)_property ?? _field).DeclaringType;
			var obj = System.Linq.Expressions.Expression.Parameter(typeof(object), "o");
			var value = System.Linq.Expressions.Expression.Parameter(typeof(object), "v");
			var member = System.Linq.Expressions.Expression.MakeMemberAccess(System.Linq.Expressions.Expression.Convert(obj, declaring), (MemberInfo)_property ?? _field);
			var assign = System.Linq.Expressions.Expression.Assign(member, System.Linq.Expressions.Expression.Convert(value, MemberType));
			return System.Linq.Expressions.Expression.Lambda<Action<object, object>>(assign, obj, value).Compile();
		}

		public void SetValue(object theObject, object value)
		{
			if (Parent != null)
			{
				var box = Parent.GetValue(theObject) ?? Activator.CreateInstance(Parent.MemberType);
				if (_property != null) _property.SetValue(box, value, null); else _field.SetValue(box, value);
				Parent.SetValue(theObject, box);
				return;
			}
			if (_setter == null) _setter = BuildSetter() ?? ((o, v) => BackingField()?.SetValue(o, v));
			_setter(theObject, value);
		}

		/// <summary>Reads this struct sub-member from a boxed key struct.</summary>
		internal object GetValueFromKey(object box) => box == null ? null : (_property != null ? _property.GetValue(box, null) : _field.GetValue(box));

		/// <summary>Writes this struct sub-member into a boxed key struct.</summary>
		internal void SetValueInKey(ref object box, object value)
		{
			if (_property != null) _property.SetValue(box, value, null); else _field.SetValue(box, value);
		}

		private FieldInfo BackingField()
		{
			var t = _property.DeclaringType;
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
			return t.GetField("<" + _property.Name + ">k__BackingField", flags)
				?? t.GetField("f" + _property.Name, flags)
				?? t.GetField("_" + char.ToLowerInvariant(_property.Name[0]) + _property.Name.Substring(1), flags);
		}

		public override string ToString() => Owner.ClassType.Name + "." + Name;
	}
}
