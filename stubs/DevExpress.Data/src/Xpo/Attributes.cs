// Stand-in for the DevExpress.Xpo mapping attributes, written from the project's calls.
using System;

namespace DevExpress.Xpo
{
	/// <summary>On a class: the table name; on a property or field: the column name (and makes it persistent).</summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
	public sealed class PersistentAttribute : Attribute
	{
		public PersistentAttribute() { }
		public PersistentAttribute(string mapTo) { MapTo = mapTo; }
		public string MapTo { get; }
	}

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
	public sealed class MapToAttribute : Attribute
	{
		public MapToAttribute(string mappingName) { MappingName = mappingName; }
		public string MappingName { get; }
	}

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
	public sealed class NonPersistentAttribute : Attribute { }

	/// <summary>Marks the key member; AutoGenerate makes an int key an identity column.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
	public sealed class KeyAttribute : Attribute
	{
		public KeyAttribute() { }
		public KeyAttribute(bool autoGenerate) { AutoGenerate = autoGenerate; }
		public bool AutoGenerate { get; }
	}

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
	public sealed class SizeAttribute : Attribute
	{
		public const int Unlimited = -1;
		public const int DefaultStringMappingFieldSize = 100;
		public SizeAttribute(int size) { Size = size; }
		public int Size { get; }
	}

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
	public sealed class DelayedAttribute : Attribute
	{
		public DelayedAttribute() { }
		public DelayedAttribute(bool updateModifiedOnly) { UpdateModifiedOnly = updateModifiedOnly; }
		public DelayedAttribute(string fieldName) { FieldName = fieldName; }
		public DelayedAttribute(string fieldName, bool updateModifiedOnly) { FieldName = fieldName; UpdateModifiedOnly = updateModifiedOnly; }
		public string FieldName { get; }
		public bool UpdateModifiedOnly { get; }
	}

	/// <summary>Column type written as it is into CREATE TABLE / ALTER TABLE.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
	public sealed class DbTypeAttribute : Attribute
	{
		public DbTypeAttribute(string dbColumnTypeName) { DbColumnTypeName = dbColumnTypeName; }
		public string DbColumnTypeName { get; }
	}

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
	public sealed class IndexedAttribute : Attribute
	{
		public IndexedAttribute() { }
		public IndexedAttribute(params string[] additionalFields) { AdditionalFields = additionalFields; }
		public string[] AdditionalFields { get; }
		public bool Unique { get; set; }
		public string Name { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = true)]
	public sealed class IndicesAttribute : Attribute
	{
		public IndicesAttribute(params string[] indices) { Indices = indices; }
		public string[] Indices { get; }
	}

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
	public sealed class AssociationAttribute : Attribute
	{
		public AssociationAttribute() { }
		public AssociationAttribute(string name) { Name = name; }
		public AssociationAttribute(string name, Type elementType) { Name = name; ElementType = elementType; }
		public AssociationAttribute(Type elementType) { ElementType = elementType; }
		public string Name { get; }
		public Type ElementType { get; }
		public bool UseAssociationNameAsIntermediateTableName { get; set; }
	}

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
	public sealed class AggregatedAttribute : Attribute { }

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class, Inherited = true)]
	public sealed class MemberDesignTimeVisibilityAttribute : Attribute
	{
		public MemberDesignTimeVisibilityAttribute(bool isVisible) { IsVisible = isVisible; }
		public bool IsVisible { get; }
	}

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
	public sealed class NullableAttribute : Attribute
	{
		public NullableAttribute(bool isNullable) { IsNullable = isNullable; }
		public bool IsNullable { get; }
	}

	/// <summary>Default written into the column definition (DEFAULT ...), as SQL text.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
	public sealed class ColumnDbDefaultValueAttribute : Attribute
	{
		public ColumnDbDefaultValueAttribute(string defaultValue) { DefaultValue = defaultValue; }
		public string DefaultValue { get; }
	}

	/// <summary>Default value written into the column definition (DEFAULT ...).</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
	public sealed class ColumnDefaultValueAttribute : Attribute
	{
		public ColumnDefaultValueAttribute(object defaultValue) { DefaultValue = defaultValue; }
		public object DefaultValue { get; }
	}

	[AttributeUsage(AttributeTargets.Class, Inherited = true)]
	public sealed class OptimisticLockingAttribute : Attribute
	{
		public OptimisticLockingAttribute() { Enabled = true; }
		public OptimisticLockingAttribute(bool enabled) { Enabled = enabled; }
		public bool Enabled { get; }
	}

	[AttributeUsage(AttributeTargets.Class, Inherited = true)]
	public sealed class DeferredDeletionAttribute : Attribute
	{
		public DeferredDeletionAttribute() { Enabled = true; }
		public DeferredDeletionAttribute(bool enabled) { Enabled = enabled; }
		public bool Enabled { get; }
	}

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
	public sealed class ExplicitLoadingAttribute : Attribute
	{
		public ExplicitLoadingAttribute() { }
		public ExplicitLoadingAttribute(int depth) { Depth = depth; }
		public int Depth { get; }
	}

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
	public sealed class NoForeignKeyAttribute : Attribute { }

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
	public sealed class FetchOnlyAttribute : Attribute { }

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
	public sealed class PersistentAliasAttribute : Attribute
	{
		public PersistentAliasAttribute(string aliasExpression) { AliasExpression = aliasExpression; }
		public string AliasExpression { get; }
	}

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
	public sealed class ValueConverterAttribute : Attribute
	{
		public ValueConverterAttribute(Type converterType) { ConverterType = converterType; }
		public Type ConverterType { get; }
	}

	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public sealed class NonPersistentClassAttribute : Attribute { }
}
