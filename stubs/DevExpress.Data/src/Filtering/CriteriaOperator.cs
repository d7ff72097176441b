// Stand-in for DevExpress.Data.Filtering (criteria operators), written from the project's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.Data.Filtering
{
	/// <summary>Base of every criteria node: parse, combine, print, evaluate.</summary>
	[Serializable]
	public abstract class CriteriaOperator
	{
		public static CriteriaOperator Parse(string criteria, params object[] parameters)
		{
			return Helpers.CriteriaParser.Parse(criteria, parameters);
		}

		public static CriteriaOperator TryParse(string criteria, params object[] parameters)
		{
			try { return Parse(criteria, parameters); } catch (CriteriaParserException) { return null; }
		}

		public static CriteriaOperator And(params CriteriaOperator[] operands) => GroupOperator.And(operands);
		public static CriteriaOperator Or(params CriteriaOperator[] operands) => GroupOperator.Or(operands);
		public static CriteriaOperator And(IEnumerable<CriteriaOperator> operands) => GroupOperator.And(operands);
		public static CriteriaOperator Or(IEnumerable<CriteriaOperator> operands) => GroupOperator.Or(operands);

		/// <summary>A value written as a criteria literal ('text' with quotes doubled, numbers, #dates#, True/False, null).</summary>
		public static string FormatConstantValue(object value) => Helpers.CriteriaPrinter.Print(new OperandValue(value));

		public static bool CriteriaEquals(CriteriaOperator a, CriteriaOperator b) => ToString(a) == ToString(b);

		public static string ToString(CriteriaOperator criteria) => ReferenceEquals(criteria, null) ? string.Empty : criteria.ToString();

		public static bool ReferenceEqualsNull(CriteriaOperator criteria) => ReferenceEquals(criteria, null);

		public static CriteriaOperator operator &(CriteriaOperator left, CriteriaOperator right) => GroupOperator.And(left, right);
		public static CriteriaOperator operator |(CriteriaOperator left, CriteriaOperator right) => GroupOperator.Or(left, right);
		public static CriteriaOperator operator !(CriteriaOperator operand) => new UnaryOperator(UnaryOperatorType.Not, operand);
		public static bool operator true(CriteriaOperator operand) => false;
		public static bool operator false(CriteriaOperator operand) => false;

		/// <summary>Evaluates the criteria against one object (its properties by name/path).</summary>
		public object Evaluate(object target) => Helpers.CriteriaEvaluator.Evaluate(this, target);

		public override string ToString() => Helpers.CriteriaPrinter.Print(this);

		public override bool Equals(object obj) => obj is CriteriaOperator c && ToString() == c.ToString();

		public override int GetHashCode() => ToString().GetHashCode();

		/// <summary>
		/// Clone prints this criteria and parses the text again, whereas DevExpress copies each
		/// node directly; here the copy is whatever node the parser builds for that text, so a
		/// ConstantValue comes back as an OperandValue and a NotOperator as a UnaryOperator.
		/// </summary>
		public CriteriaOperator Clone() => Parse(ToString());
	}

	[Serializable]
	public class CriteriaOperatorCollection : List<CriteriaOperator>
	{
		public CriteriaOperatorCollection() { }
		public CriteriaOperatorCollection(IEnumerable<CriteriaOperator> items) : base(items) { }
	}

	public class CriteriaParserException : Exception
	{
		public CriteriaParserException(string message) : base(message) { }
	}

	[Serializable]
	public class OperandValue : CriteriaOperator
	{
		public OperandValue() { }
		public OperandValue(object value) { Value = value; }
		public virtual object Value { get; set; }
	}

	[Serializable]
	public class ConstantValue : OperandValue
	{
		public ConstantValue() { }
		public ConstantValue(object value) : base(value) { }
	}

	[Serializable]
	public class OperandParameter : OperandValue
	{
		public OperandParameter() { }
		public OperandParameter(string parameterName) { ParameterName = parameterName; }
		public OperandParameter(string parameterName, object value) : base(value) { ParameterName = parameterName; }
		public string ParameterName { get; set; }
	}

	[Serializable]
	public class OperandProperty : CriteriaOperator
	{
		public OperandProperty() { }
		public OperandProperty(string propertyName) { PropertyName = propertyName; }
		public string PropertyName { get; set; }

		public static CriteriaOperator operator ==(OperandProperty left, object right) => new BinaryOperator(left, ToOperand(right), BinaryOperatorType.Equal);
		public static CriteriaOperator operator !=(OperandProperty left, object right) => new BinaryOperator(left, ToOperand(right), BinaryOperatorType.NotEqual);
		public static CriteriaOperator operator >(OperandProperty left, object right) => new BinaryOperator(left, ToOperand(right), BinaryOperatorType.Greater);
		public static CriteriaOperator operator <(OperandProperty left, object right) => new BinaryOperator(left, ToOperand(right), BinaryOperatorType.Less);
		public static CriteriaOperator operator >=(OperandProperty left, object right) => new BinaryOperator(left, ToOperand(right), BinaryOperatorType.GreaterOrEqual);
		public static CriteriaOperator operator <=(OperandProperty left, object right) => new BinaryOperator(left, ToOperand(right), BinaryOperatorType.LessOrEqual);

		internal static CriteriaOperator ToOperand(object value) => value as CriteriaOperator ?? new OperandValue(value);

		public override bool Equals(object obj) => base.Equals(obj);
		public override int GetHashCode() => base.GetHashCode();
	}

	public enum BinaryOperatorType
	{
		Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual,
		[Obsolete] Like,
		BitwiseAnd, BitwiseOr, BitwiseXor, Divide, Modulo, Multiply, Plus, Minus
	}

	[Serializable]
	public class BinaryOperator : CriteriaOperator
	{
		public BinaryOperator() { }
		public BinaryOperator(CriteriaOperator leftOperand, CriteriaOperator rightOperand, BinaryOperatorType type)
		{
			LeftOperand = leftOperand; RightOperand = rightOperand; OperatorType = type;
		}
		public BinaryOperator(string propertyName, object value, BinaryOperatorType type)
			: this(new OperandProperty(propertyName), OperandProperty.ToOperand(value), type) { }
		public BinaryOperator(string propertyName, object value) : this(propertyName, value, BinaryOperatorType.Equal) { }
		public BinaryOperator(string propertyName, int value, BinaryOperatorType type) : this(propertyName, (object)value, type) { }
		public BinaryOperator(string propertyName, int value) : this(propertyName, (object)value, BinaryOperatorType.Equal) { }
		public BinaryOperator(string propertyName, string value, BinaryOperatorType type) : this(propertyName, (object)value, type) { }
		public BinaryOperator(string propertyName, string value) : this(propertyName, (object)value, BinaryOperatorType.Equal) { }
		public BinaryOperator(string propertyName, bool value) : this(propertyName, (object)value, BinaryOperatorType.Equal) { }
		public BinaryOperator(string propertyName, DateTime value, BinaryOperatorType type) : this(propertyName, (object)value, type) { }
		public BinaryOperator(string propertyName, DateTime value) : this(propertyName, (object)value, BinaryOperatorType.Equal) { }

		public CriteriaOperator LeftOperand { get; set; }
		public CriteriaOperator RightOperand { get; set; }
		public BinaryOperatorType OperatorType { get; set; }
	}

	public enum GroupOperatorType { And, Or }

	[Serializable]
	public class GroupOperator : CriteriaOperator
	{
		public GroupOperator() { }
		public GroupOperator(params CriteriaOperator[] operands) : this(GroupOperatorType.And, operands) { }
		public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) : this(type, (IEnumerable<CriteriaOperator>)operands) { }
		public GroupOperator(GroupOperatorType type, IEnumerable<CriteriaOperator> operands)
		{
			OperatorType = type;
			Operands.AddRange(operands.Where(o => !ReferenceEquals(o, null)));
		}

		public GroupOperatorType OperatorType { get; set; }
		public CriteriaOperatorCollection Operands { get; } = new CriteriaOperatorCollection();

		public static CriteriaOperator And(params CriteriaOperator[] operands) => Combine(GroupOperatorType.And, operands);
		public static CriteriaOperator Or(params CriteriaOperator[] operands) => Combine(GroupOperatorType.Or, operands);
		public static CriteriaOperator And(IEnumerable<CriteriaOperator> operands) => Combine(GroupOperatorType.And, operands);
		public static CriteriaOperator Or(IEnumerable<CriteriaOperator> operands) => Combine(GroupOperatorType.Or, operands);
		public static CriteriaOperator And(CriteriaOperator left, CriteriaOperator right) => Combine(GroupOperatorType.And, left, right);
		public static CriteriaOperator Or(CriteriaOperator left, CriteriaOperator right) => Combine(GroupOperatorType.Or, left, right);

		public static CriteriaOperator Combine(GroupOperatorType type, CriteriaOperator left, CriteriaOperator right) => Combine(type, new[] { left, right });
		public static CriteriaOperator Combine(GroupOperatorType type, params CriteriaOperator[] operands) => Combine(type, (IEnumerable<CriteriaOperator>)operands);

		/// <summary>Null operands are dropped; one remaining operand is returned as it is.</summary>
		public static CriteriaOperator Combine(GroupOperatorType type, IEnumerable<CriteriaOperator> operands)
		{
			var list = new List<CriteriaOperator>();
			foreach (var op in operands ?? Enumerable.Empty<CriteriaOperator>())
			{
				if (ReferenceEquals(op, null)) continue;
				if (op is GroupOperator g && g.OperatorType == type) list.AddRange(g.Operands);
				else list.Add(op);
			}
			if (list.Count == 0) return null;
			if (list.Count == 1) return list[0];
			return new GroupOperator(type, list);
		}
	}

	public enum UnaryOperatorType { BitwiseNot, Plus, Minus, Not, IsNull }

	[Serializable]
	public class UnaryOperator : CriteriaOperator
	{
		public UnaryOperator() { }
		public UnaryOperator(UnaryOperatorType operatorType, CriteriaOperator operand) { OperatorType = operatorType; Operand = operand; }
		public UnaryOperator(UnaryOperatorType operatorType, string propertyName) : this(operatorType, new OperandProperty(propertyName)) { }
		public CriteriaOperator Operand { get; set; }
		public UnaryOperatorType OperatorType { get; set; }
	}

	[Serializable]
	public class NullOperator : UnaryOperator
	{
		public NullOperator() : base(UnaryOperatorType.IsNull, (CriteriaOperator)null) { }
		public NullOperator(CriteriaOperator operand) : base(UnaryOperatorType.IsNull, operand) { }
		public NullOperator(string propertyName) : base(UnaryOperatorType.IsNull, propertyName) { }
	}

	[Serializable]
	public class NotOperator : UnaryOperator
	{
		public NotOperator() : base(UnaryOperatorType.Not, (CriteriaOperator)null) { }
		public NotOperator(CriteriaOperator operand) : base(UnaryOperatorType.Not, operand) { }
	}

	[Serializable]
	public class InOperator : CriteriaOperator
	{
		public InOperator() { }
		public InOperator(CriteriaOperator leftOperand, params CriteriaOperator[] operands) : this(leftOperand, (IEnumerable<CriteriaOperator>)operands) { }
		public InOperator(CriteriaOperator leftOperand, IEnumerable<CriteriaOperator> operands)
		{
			LeftOperand = leftOperand;
			Operands.AddRange(operands);
		}
		public InOperator(string propertyName, IEnumerable values)
			: this(new OperandProperty(propertyName), values.Cast<object>().Select(OperandProperty.ToOperand)) { }
		public InOperator(CriteriaOperator leftOperand, IEnumerable values)
			: this(leftOperand, values.Cast<object>().Select(OperandProperty.ToOperand)) { }

		public CriteriaOperator LeftOperand { get; set; }
		public CriteriaOperatorCollection Operands { get; } = new CriteriaOperatorCollection();
	}

	[Serializable]
	public class BetweenOperator : CriteriaOperator
	{
		public BetweenOperator() { }
		public BetweenOperator(CriteriaOperator testExpression, CriteriaOperator beginExpression, CriteriaOperator endExpression)
		{
			TestExpression = testExpression; BeginExpression = beginExpression; EndExpression = endExpression;
		}
		public BetweenOperator(string propertyName, object begin, object end)
			: this(new OperandProperty(propertyName), OperandProperty.ToOperand(begin), OperandProperty.ToOperand(end)) { }
		public CriteriaOperator TestExpression { get; set; }
		public CriteriaOperator BeginExpression { get; set; }
		public CriteriaOperator EndExpression { get; set; }
	}

	public enum FunctionOperatorType
	{
		None, Custom, Iif, IsNull, IsNullOrEmpty, Trim, Len, Substring, Upper, Lower, Concat, Ascii, Char, ToStr,
		Replace, Reverse, Insert, CharIndex, Remove, Abs, Sqr, Cos, Sin, Atn, Exp, Log, Rnd, Tan, Power, Sign, Round,
		Ceiling, Floor, Max, Min, GetDate, GetYear, GetMonth, GetDay, GetHour, GetMinute, GetSecond, GetDayOfWeek,
		GetDayOfYear, GetTimeOfDay, Now, Today, UtcNow, AddDays, AddMonths, AddYears, AddHours, AddMinutes, AddSeconds,
		StartsWith, EndsWith, Contains, ToInt, ToLong, ToDouble, ToDecimal, PadLeft, PadRight,
		LocalDateTimeToday, LocalDateTimeNow
	}

	[Serializable]
	public class FunctionOperator : CriteriaOperator
	{
		public FunctionOperator() { }
		public FunctionOperator(FunctionOperatorType operatorType, params CriteriaOperator[] operands) : this(operatorType, (IEnumerable<CriteriaOperator>)operands) { }
		public FunctionOperator(FunctionOperatorType operatorType, IEnumerable<CriteriaOperator> operands)
		{
			OperatorType = operatorType;
			Operands.AddRange(operands);
		}
		public FunctionOperator(string customFunctionName, params CriteriaOperator[] operands)
		{
			OperatorType = FunctionOperatorType.Custom;
			Operands.Add(new OperandValue(customFunctionName));
			Operands.AddRange(operands);
		}
		public FunctionOperatorType OperatorType { get; set; }
		public CriteriaOperatorCollection Operands { get; } = new CriteriaOperatorCollection();
	}

	public enum Aggregate { Exists, Count, Max, Min, Avg, Sum, Single, Custom }

	/// <summary>[Collection][condition].Count() etc. over an object's collection property.</summary>
	[Serializable]
	public class AggregateOperand : CriteriaOperator
	{
		public AggregateOperand() { }
		public AggregateOperand(OperandProperty collectionProperty, CriteriaOperator aggregatedExpression, Aggregate type, CriteriaOperator condition)
		{
			CollectionProperty = collectionProperty; AggregatedExpression = aggregatedExpression; AggregateType = type; Condition = condition;
		}
		public AggregateOperand(string collectionProperty, Aggregate type) : this(new OperandProperty(collectionProperty), null, type, null) { }
		public OperandProperty CollectionProperty { get; set; }
		public CriteriaOperator AggregatedExpression { get; set; }
		public Aggregate AggregateType { get; set; }
		public CriteriaOperator Condition { get; set; }
	}
}
