// Stand-in for the DevExpress.Xpo criteria-to-SQL translation (parameterised WHERE / ORDER BY), written from the project's calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
	/// <summary>
	/// Translates criteria on a class into a T-SQL WHERE with @pN parameters. Anything it cannot express
	/// (aggregates, paths through references other than to the key) makes it return null, and the caller
	/// filters in memory instead.
	/// </summary>
	internal sealed class CriteriaToSql
	{
		internal sealed class Result
		{
			public string Where;
			public List<object> Parameters = new List<object>();
			/// <summary>The WHERE selects a superset (string equality by prefix): the rows are checked again in memory.</summary>
			public bool NeedsRecheck;
		}

		private sealed class Untranslatable : Exception { }

		private readonly XPClassInfo _classInfo;
		private readonly List<object> _parameters;
		private readonly Result _result;
		private int _negations;

		private CriteriaToSql(XPClassInfo classInfo, Result result)
		{
			_classInfo = classInfo;
			_result = result;
			_parameters = result.Parameters;
		}

		public static Result TryTranslate(XPClassInfo classInfo, CriteriaOperator criteria)
		{
			var result = new Result();
			if (ReferenceEquals(criteria, null)) return result;
			try
			{
				result.Where = new CriteriaToSql(classInfo, result).Predicate(criteria);
				return result;
			}
			catch (Untranslatable)
			{
				// XPO itself translates aggregates over collections into subqueries and reference
				// paths into joins, while this stub gives up on any such criteria and hands back
				// null rather than a partial WHERE.
				return null;
			}
		}

		public static string TryOrderBy(XPClassInfo classInfo, SortingCollection sorting)
		{
			if (sorting == null || sorting.Count == 0) return null;
			var parts = new List<string>();
			foreach (SortProperty s in sorting)
			{
				if (!(s.Property is OperandProperty p)) return null;
				var column = ResolveColumn(classInfo, p.PropertyName);
				if (column == null) return null;
				parts.Add(column + (s.Direction == SortingDirection.Descending ? " DESC" : " ASC"));
			}
			return string.Join(", ", parts);
		}

		/// <summary>[column] for a member path: plain member, reference (its key column), struct sub-member, reference.KeyName.</summary>
		internal static string ResolveColumn(XPClassInfo classInfo, string path)
		{
			var m = classInfo.FindMember(path);
			if (m != null && !m.IsStruct && !m.IsAssociationList) return SqlFormatter.Name(m.MappingField);
			var parts = path.Split('.');
			for (int split = parts.Length - 1; split >= 1; split--)
			{
				var head = classInfo.FindMember(string.Join(".", parts.Take(split)));
				if (head == null || head.ReferenceType == null) continue;
				var rest = string.Join(".", parts.Skip(split));
				var key = head.ReferenceType.KeyProperty;
				if (key != null && !key.IsStruct && string.Equals(key.Name, rest, StringComparison.OrdinalIgnoreCase))
					return SqlFormatter.Name(head.MappingField);
				return null;
			}
			var byColumn = classInfo.FindColumn(path);
			return byColumn != null ? SqlFormatter.Name(byColumn.MappingField) : null;
		}

		private string Predicate(CriteriaOperator c)
		{
			switch (c)
			{
				case GroupOperator g:
					if (g.Operands.Count == 0) return g.OperatorType == GroupOperatorType.And ? "1=1" : "1=0";
					return "(" + string.Join(g.OperatorType == GroupOperatorType.And ? " AND " : " OR ", g.Operands.Select(Predicate)) + ")";
				case BinaryOperator b when IsComparison(b.OperatorType):
					return Comparison(b);
				case UnaryOperator u when u.OperatorType == UnaryOperatorType.Not:
					_negations++;
					try { return "NOT (" + Predicate(u.Operand) + ")"; }
					finally { _negations--; }
				case UnaryOperator u when u.OperatorType == UnaryOperatorType.IsNull:
					return Value(u.Operand) + " IS NULL";
				case InOperator i when _negations == 0 && i.Operands.Count > 0 && i.Operands.All(o => o is OperandValue v && v.Value is string):
					// as string equality above: by prefix, checked again in memory
					_result.NeedsRecheck = true;
					var tested = Value(i.LeftOperand);
					return "(" + string.Join(" OR ", i.Operands.Select(o => tested + " LIKE " + LikeArgument(new OperandValue(((string)((OperandValue)o).Value).TrimEnd(' ')), "", "%") + " ESCAPE '\\'")) + ")";
				case InOperator i:
					if (i.Operands.Count == 0) return "1=0";
					return Value(i.LeftOperand) + " IN (" + string.Join(", ", i.Operands.Select(Value)) + ")";
				case BetweenOperator bt:
					return "(" + Value(bt.TestExpression) + " >= " + Value(bt.BeginExpression) + " AND " + Value(bt.TestExpression) + " <= " + Value(bt.EndExpression) + ")";
				case FunctionOperator f when IsPredicateFunction(f):
					return Function(f);
				case OperandValue v:
					return CriteriaEvaluatorIsTrue(v.Value) ? "1=1" : "1=0";
				default:
					return Value(c) + " = 1";
			}
		}

		private static bool CriteriaEvaluatorIsTrue(object v) => DevExpress.Data.Filtering.Helpers.CriteriaEvaluator.IsTrue(v);

		private static bool IsComparison(BinaryOperatorType t) =>
			t == BinaryOperatorType.Equal || t == BinaryOperatorType.NotEqual || t == BinaryOperatorType.Greater || t == BinaryOperatorType.Less
			|| t == BinaryOperatorType.GreaterOrEqual || t == BinaryOperatorType.LessOrEqual
#pragma warning disable 612, 618
			|| t == BinaryOperatorType.Like;
#pragma warning restore 612, 618

		private string Comparison(BinaryOperator b)
		{
			bool leftNull = b.LeftOperand is OperandValue lv && lv.Value == null;
			bool rightNull = b.RightOperand is OperandValue rv && rv.Value == null;
			if (rightNull || leftNull)
			{
				var other = rightNull ? b.LeftOperand : b.RightOperand;
				if (b.OperatorType == BinaryOperatorType.Equal) return Value(other) + " IS NULL";
				if (b.OperatorType == BinaryOperatorType.NotEqual) return Value(other) + " IS NOT NULL";
				return "1=0";
			}
			// SQL Server ignores trailing spaces (and, by its default collation, case) when it compares strings; not every
			// engine does, so string equality selects by prefix and the rows are checked again in memory
			var stringValue = (b.RightOperand as OperandValue)?.Value as string ?? (b.LeftOperand as OperandValue)?.Value as string;
			// XPO's SQL Server provider sends string equality as a plain = on a parameter, but
			// this stub turns Equal into a LIKE prefix match and NotEqual into 1=1, so every row
			// passes the SQL for NotEqual and only the in-memory check narrows the result.
			if (stringValue != null && _negations == 0 && (b.OperatorType == BinaryOperatorType.Equal || b.OperatorType == BinaryOperatorType.NotEqual))
			{
				var column = b.RightOperand is OperandValue ? b.LeftOperand : b.RightOperand;
				_result.NeedsRecheck = true;
				if (b.OperatorType == BinaryOperatorType.NotEqual) return "1=1";
				return Value(column) + " LIKE " + LikeArgument(new OperandValue(stringValue.TrimEnd(' ')), "", "%") + " ESCAPE '\\'";
			}
			var left = Value(b.LeftOperand);
			var right = Value(b.RightOperand);
			switch (b.OperatorType)
			{
				case BinaryOperatorType.Equal: return left + " = " + right;
				case BinaryOperatorType.NotEqual: return "(" + left + " <> " + right + " OR " + left + " IS NULL OR " + right + " IS NULL)";
				case BinaryOperatorType.Greater: return left + " > " + right;
				case BinaryOperatorType.Less: return left + " < " + right;
				case BinaryOperatorType.GreaterOrEqual: return left + " >= " + right;
				case BinaryOperatorType.LessOrEqual: return left + " <= " + right;
				default: return left + " LIKE " + right;
			}
		}

		private string Value(CriteriaOperator c)
		{
			switch (c)
			{
				case OperandProperty p:
					return ResolveColumn(_classInfo, p.PropertyName) ?? throw new Untranslatable();
				case OperandValue v:
					var value = v.Value;
					if (value == null) return "NULL";
					if (value is PersistentBase pb) value = pb.ClassInfo.GetId(pb);
					if (value is bool bv) value = bv ? 1 : 0;
					if (value is Enum) value = Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()), CultureInfo.InvariantCulture);
					_parameters.Add(value);
					return "@p" + (_parameters.Count - 1).ToString(CultureInfo.InvariantCulture);
				case BinaryOperator b when !IsComparison(b.OperatorType):
					return "(" + Value(b.LeftOperand) + " " + ArithmeticOp(b.OperatorType) + " " + Value(b.RightOperand) + ")";
				case UnaryOperator u when u.OperatorType == UnaryOperatorType.Minus:
					return "(-" + Value(u.Operand) + ")";
				case UnaryOperator u when u.OperatorType == UnaryOperatorType.Plus:
					return Value(u.Operand);
				case UnaryOperator u when u.OperatorType == UnaryOperatorType.BitwiseNot:
					return "(~" + Value(u.Operand) + ")";
				case FunctionOperator f when !IsPredicateFunction(f):
					return Function(f);
				case null:
					return "NULL";
				default:
					// a predicate used as a value
					return "CASE WHEN " + Predicate(c) + " THEN 1 ELSE 0 END";
			}
		}

		private static string ArithmeticOp(BinaryOperatorType t)
		{
			switch (t)
			{
				case BinaryOperatorType.Plus: return "+";
				case BinaryOperatorType.Minus: return "-";
				case BinaryOperatorType.Multiply: return "*";
				case BinaryOperatorType.Divide: return "/";
				case BinaryOperatorType.Modulo: return "%";
				case BinaryOperatorType.BitwiseAnd: return "&";
				case BinaryOperatorType.BitwiseOr: return "|";
				case BinaryOperatorType.BitwiseXor: return "^";
			}
			throw new Untranslatable();
		}

		private static bool IsPredicateFunction(FunctionOperator f)
		{
			switch (f.OperatorType)
			{
				case FunctionOperatorType.IsNullOrEmpty:
				case FunctionOperatorType.StartsWith:
				case FunctionOperatorType.EndsWith:
				case FunctionOperatorType.Contains:
					return true;
				case FunctionOperatorType.IsNull:
					return f.Operands.Count == 1;
				case FunctionOperatorType.Custom:
					return string.Equals((f.Operands.FirstOrDefault() as OperandValue)?.Value as string, "Like", StringComparison.OrdinalIgnoreCase);
			}
			return false;
		}

		private string LikeArgument(CriteriaOperator c, string prefix, string suffix)
		{
			if (c is OperandValue v && v.Value is string s)
			{
				var escaped = s.Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_");
				_parameters.Add(prefix + escaped + suffix);
				return "@p" + (_parameters.Count - 1).ToString(CultureInfo.InvariantCulture);
			}
			throw new Untranslatable();
		}

		private string Function(FunctionOperator f)
		{
			var ops = f.Operands;
			switch (f.OperatorType)
			{
				case FunctionOperatorType.Custom:
					if (IsPredicateFunction(f)) return Value(ops[1]) + " LIKE " + Value(ops[2]);
					throw new Untranslatable();
				case FunctionOperatorType.IsNullOrEmpty: return "(" + Value(ops[0]) + " IS NULL OR " + Value(ops[0]) + " = N'')";
				case FunctionOperatorType.StartsWith: return Value(ops[0]) + " LIKE " + LikeArgument(ops[1], "", "%") + " ESCAPE '\\'";
				case FunctionOperatorType.EndsWith: return Value(ops[0]) + " LIKE " + LikeArgument(ops[1], "%", "") + " ESCAPE '\\'";
				case FunctionOperatorType.Contains: return Value(ops[0]) + " LIKE " + LikeArgument(ops[1], "%", "%") + " ESCAPE '\\'";
				case FunctionOperatorType.IsNull:
					return ops.Count == 1 ? Value(ops[0]) + " IS NULL" : "ISNULL(" + Value(ops[0]) + ", " + Value(ops[1]) + ")";
				case FunctionOperatorType.Upper: return "UPPER(" + Value(ops[0]) + ")";
				case FunctionOperatorType.Lower: return "LOWER(" + Value(ops[0]) + ")";
				case FunctionOperatorType.Len: return "LEN(" + Value(ops[0]) + ")";
				case FunctionOperatorType.Trim: return "LTRIM(RTRIM(" + Value(ops[0]) + "))";
				case FunctionOperatorType.Concat: return "(" + string.Join(" + ", ops.Select(Value)) + ")";
				case FunctionOperatorType.Now: case FunctionOperatorType.LocalDateTimeNow: return "GETDATE()";
				case FunctionOperatorType.Iif:
					if (ops.Count != 3) throw new Untranslatable();
					return "CASE WHEN " + Predicate(ops[0]) + " THEN " + Value(ops[1]) + " ELSE " + Value(ops[2]) + " END";
			}
			throw new Untranslatable();
		}
	}
}
