// Stand-in for DevExpress.Data.Filtering.Helpers (in-memory evaluation and printing of criteria), written from the project's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.Data.Filtering.Helpers
{
	/// <summary>Evaluates criteria against objects: property paths by reflection, SQL-like null and number rules.</summary>
	public static class CriteriaEvaluator
	{
		public static object Evaluate(CriteriaOperator criteria, object target)
		{
			switch (criteria)
			{
				case null: return null;
				case OperandProperty p: return GetPathValue(target, p.PropertyName);
				case OperandValue v: return v.Value;
				case GroupOperator g:
					if (g.OperatorType == GroupOperatorType.And)
					{
						foreach (var op in g.Operands) if (!IsTrue(Evaluate(op, target))) return false;
						return true;
					}
					foreach (var op in g.Operands) if (IsTrue(Evaluate(op, target))) return true;
					return false;
				case BinaryOperator b: return EvaluateBinary(b.OperatorType, Evaluate(b.LeftOperand, target), Evaluate(b.RightOperand, target));
				case UnaryOperator u:
					var operand = Evaluate(u.Operand, target);
					switch (u.OperatorType)
					{
						case UnaryOperatorType.IsNull: return operand == null || operand is DBNull;
						case UnaryOperatorType.Not: return operand == null ? (object)null : !IsTrue(operand);
						case UnaryOperatorType.Minus: return operand == null ? null : EvaluateBinary(BinaryOperatorType.Minus, 0, operand);
						case UnaryOperatorType.Plus: return operand;
						case UnaryOperatorType.BitwiseNot: return operand == null ? null : (object)~Convert.ToInt64(operand);
					}
					break;
				case InOperator inOp:
					var left = Evaluate(inOp.LeftOperand, target);
					return inOp.Operands.Any(o => Compare(left, Evaluate(o, target)) == 0);
				case BetweenOperator bt:
					var test = Evaluate(bt.TestExpression, target);
					var c1 = Compare(test, Evaluate(bt.BeginExpression, target));
					var c2 = Compare(test, Evaluate(bt.EndExpression, target));
					return c1 != null && c2 != null && c1 >= 0 && c2 <= 0;
				case FunctionOperator f: return EvaluateFunction(f, target);
				case AggregateOperand a: return EvaluateAggregate(a, target);
			}
			throw new NotSupportedException("Criteria not supported: " + criteria.GetType().Name);
		}

		public static bool Fit(CriteriaOperator criteria, object target) => ReferenceEquals(criteria, null) || IsTrue(Evaluate(criteria, target));

		public static bool IsTrue(object value)
		{
			if (value == null || value is DBNull) return false;
			if (value is bool b) return b;
			if (IsNumeric(value)) return Convert.ToDecimal(value) != 0;
			return true;
		}

		/// <summary>Reads a dotted path: properties, fields (case-insensitive fallback), dictionaries, DataRows.</summary>
		public static object GetPathValue(object target, string path)
		{
			if (string.IsNullOrEmpty(path)) return target;
			if (path == "This" || path == "this") return target;
			object current = target;
			foreach (var part in path.Split('.'))
			{
				if (current == null || current is DBNull) return null;
				current = GetMemberValue(current, part);
			}
			return current is DBNull ? null : current;
		}

		public static object GetMemberValue(object target, string name)
		{
			if (target is System.Data.DataRow row) return row.Table.Columns.Contains(name) ? row[name] : null;
			if (target is System.Data.DataRowView rowView) return rowView.Row.Table.Columns.Contains(name) ? rowView[name] : null;
			if (target is IDictionary<string, object> dict) return dict.TryGetValue(name, out var dv) ? dv : null;
			var member = FindMember(target.GetType(), name);
			if (member is PropertyInfo pi) return pi.GetValue(target, null);
			if (member is FieldInfo fi) return fi.GetValue(target);
			var pd = System.ComponentModel.TypeDescriptor.GetProperties(target).Find(name, true);
			if (pd != null) return pd.GetValue(target);
			throw new InvalidOperationException($"Property '{name}' not found on {target.GetType().Name}");
		}

		private static readonly Dictionary<(Type, string), MemberInfo> MemberCache = new Dictionary<(Type, string), MemberInfo>();

		private static MemberInfo FindMember(Type type, string name)
		{
			lock (MemberCache)
			{
				if (MemberCache.TryGetValue((type, name), out var cached)) return cached;
				const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
				MemberInfo found = null;
				for (var t = type; t != null && found == null; t = t.BaseType)
				{
					found = t.GetProperties(flags | BindingFlags.DeclaredOnly).FirstOrDefault(p => p.Name == name && p.GetIndexParameters().Length == 0)
						?? (MemberInfo)t.GetFields(flags | BindingFlags.DeclaredOnly).FirstOrDefault(f => f.Name == name);
				}
				for (var t = type; t != null && found == null; t = t.BaseType)
				{
					found = t.GetProperties(flags | BindingFlags.DeclaredOnly).FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase) && p.GetIndexParameters().Length == 0)
						?? (MemberInfo)t.GetFields(flags | BindingFlags.DeclaredOnly).FirstOrDefault(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase));
				}
				MemberCache[(type, name)] = found;
				return found;
			}
		}

		public static bool IsNumeric(object v) =>
			v is int || v is long || v is short || v is byte || v is decimal || v is double || v is float
			|| v is uint || v is ulong || v is ushort || v is sbyte || v is Enum || v is bool;

		/// <summary>Compares two values; null when either is null (SQL rules) unless both are.</summary>
		public static int? Compare(object a, object b)
		{
			if (a is DBNull) a = null;
			if (b is DBNull) b = null;
			if (a == null && b == null) return 0;
			if (a == null || b == null) return null;
			if (IsNumeric(a) && IsNumeric(b))
			{
				if (a is double || b is double || a is float || b is float)
					return ToDouble(a).CompareTo(ToDouble(b));
				return ToDecimal(a).CompareTo(ToDecimal(b));
			}
			// as SQL Server's default collation: case-insensitive, trailing spaces ignored
			if (a is string sa && b is string sb) return string.Compare(sa.TrimEnd(' '), sb.TrimEnd(' '), StringComparison.OrdinalIgnoreCase);
			if (a is DateTime da && b is DateTime db) return da.CompareTo(db);
			if (a is Guid ga && b is Guid gb) return ga.CompareTo(gb);
			if (a.GetType() != b.GetType())
			{
				if (a is string s1 && IsNumeric(b) && decimal.TryParse(s1, NumberStyles.Any, CultureInfo.InvariantCulture, out var d1)) return d1.CompareTo(ToDecimal(b));
				if (b is string s2 && IsNumeric(a) && decimal.TryParse(s2, NumberStyles.Any, CultureInfo.InvariantCulture, out var d2)) return ToDecimal(a).CompareTo(d2);
				if (a is DateTime && b is string s3 && DateTime.TryParse(s3, CultureInfo.InvariantCulture, DateTimeStyles.None, out var dt3)) return ((DateTime)a).CompareTo(dt3);
				var key = GetKeyOf(a);
				if (key != null && !ReferenceEquals(key, a)) return Compare(key, b);
				key = GetKeyOf(b);
				if (key != null && !ReferenceEquals(key, b)) return Compare(a, key);
				return string.Compare(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.Ordinal);
			}
			if (a is IComparable ca) return ca.CompareTo(b);
			return Equals(a, b) ? 0 : (int?)null;
		}

		/// <summary>Hook for persistent objects: compares a reference with its key value.</summary>
		public static Func<object, object> KeyResolver;

		private static object GetKeyOf(object o) => KeyResolver?.Invoke(o);

		private static decimal ToDecimal(object v) => v is bool b ? (b ? 1 : 0) : v is Enum ? Convert.ToDecimal(Convert.ToInt64(v)) : Convert.ToDecimal(v, CultureInfo.InvariantCulture);
		private static double ToDouble(object v) => v is bool b ? (b ? 1 : 0) : v is Enum ? Convert.ToInt64(v) : Convert.ToDouble(v, CultureInfo.InvariantCulture);

		public static object EvaluateBinary(BinaryOperatorType type, object l, object r)
		{
			switch (type)
			{
				case BinaryOperatorType.Equal: { var c = Compare(l, r); return c == 0; }
				case BinaryOperatorType.NotEqual: { var c = Compare(l, r); return c != null && c != 0 || (c == null && (l == null) != (r == null)); }
				case BinaryOperatorType.Greater: { var c = Compare(l, r); return c > 0; }
				case BinaryOperatorType.Less: { var c = Compare(l, r); return c < 0; }
				case BinaryOperatorType.GreaterOrEqual: { var c = Compare(l, r); return c >= 0; }
				case BinaryOperatorType.LessOrEqual: { var c = Compare(l, r); return c <= 0; }
#pragma warning disable 612, 618
				case BinaryOperatorType.Like: return Like(l, r);
#pragma warning restore 612, 618
			}
			if (l == null || r == null) return null;
			if (type == BinaryOperatorType.Plus && (l is string || r is string)) return Convert.ToString(l, CultureInfo.InvariantCulture) + Convert.ToString(r, CultureInfo.InvariantCulture);
			if (l is DateTime dl && r is TimeSpan tr) return type == BinaryOperatorType.Minus ? dl - tr : dl + tr;
			if (l is DateTime d1 && r is DateTime d2 && type == BinaryOperatorType.Minus) return d1 - d2;
			bool useDouble = l is double || r is double || l is float || r is float;
			bool useInt = !useDouble && !(l is decimal) && !(r is decimal);
			if (useInt)
			{
				long a = Convert.ToInt64(l), b = Convert.ToInt64(r);
				switch (type)
				{
					case BinaryOperatorType.Plus: return Narrow(a + b, l, r);
					case BinaryOperatorType.Minus: return Narrow(a - b, l, r);
					case BinaryOperatorType.Multiply: return Narrow(a * b, l, r);
					case BinaryOperatorType.Divide: return Narrow(a / b, l, r);
					case BinaryOperatorType.Modulo: return Narrow(a % b, l, r);
					case BinaryOperatorType.BitwiseAnd: return Narrow(a & b, l, r);
					case BinaryOperatorType.BitwiseOr: return Narrow(a | b, l, r);
					case BinaryOperatorType.BitwiseXor: return Narrow(a ^ b, l, r);
				}
			}
			if (useDouble)
			{
				double a = ToDouble(l), b = ToDouble(r);
				switch (type)
				{
					case BinaryOperatorType.Plus: return a + b;
					case BinaryOperatorType.Minus: return a - b;
					case BinaryOperatorType.Multiply: return a * b;
					case BinaryOperatorType.Divide: return a / b;
					case BinaryOperatorType.Modulo: return a % b;
				}
			}
			else
			{
				decimal a = ToDecimal(l), b = ToDecimal(r);
				switch (type)
				{
					case BinaryOperatorType.Plus: return a + b;
					case BinaryOperatorType.Minus: return a - b;
					case BinaryOperatorType.Multiply: return a * b;
					case BinaryOperatorType.Divide: return a / b;
					case BinaryOperatorType.Modulo: return a % b;
				}
			}
			throw new NotSupportedException("Operator not supported: " + type);
		}

		private static object Narrow(long v, object l, object r) => (l is long || r is long) ? (object)v : (v >= int.MinValue && v <= int.MaxValue ? (object)(int)v : v);

		private static object Like(object value, object pattern)
		{
			if (value == null || pattern == null) return false;
			var rx = "^" + Regex.Escape(pattern.ToString()).Replace("%", ".*").Replace("_", ".") + "$";
			return Regex.IsMatch(value.ToString(), rx, RegexOptions.IgnoreCase | RegexOptions.Singleline);
		}

		private static object EvaluateFunction(FunctionOperator f, object target)
		{
			var args = f.Operands.Select(o => Evaluate(o, target)).ToArray();
			string Str(int i) => args.Length > i && args[i] != null ? Convert.ToString(args[i], CultureInfo.InvariantCulture) : null;
			switch (f.OperatorType)
			{
				case FunctionOperatorType.Custom:
					var name = Str(0);
					if (string.Equals(name, "Like", StringComparison.OrdinalIgnoreCase)) return Like(args[1], args[2]);
					// Only a custom function named Like is known in this stub; any other name
					// throws, whereas DevExpress also evaluates custom functions registered
					// through CriteriaOperator.RegisterCustomFunction.
					throw new NotSupportedException("Function not supported: " + name);
				case FunctionOperatorType.Iif:
					for (int i = 0; i + 1 < args.Length; i += 2) if (IsTrue(args[i])) return args[i + 1];
					return args.Length % 2 == 1 ? args[args.Length - 1] : null;
				case FunctionOperatorType.IsNull:
					if (args.Length == 1) return args[0] == null;
					return args[0] ?? args[1];
				case FunctionOperatorType.IsNullOrEmpty: return string.IsNullOrEmpty(Str(0));
				case FunctionOperatorType.Trim: return Str(0)?.Trim();
				case FunctionOperatorType.Len: return Str(0)?.Length;
				case FunctionOperatorType.Upper: return Str(0)?.ToUpperInvariant();
				case FunctionOperatorType.Lower: return Str(0)?.ToLowerInvariant();
				case FunctionOperatorType.Concat: return string.Concat(args.Select(a => Convert.ToString(a, CultureInfo.InvariantCulture)));
				case FunctionOperatorType.ToStr: return Str(0);
				case FunctionOperatorType.Substring:
					if (Str(0) == null) return null;
					return args.Length > 2 ? Str(0).Substring(Convert.ToInt32(args[1]), Convert.ToInt32(args[2])) : Str(0).Substring(Convert.ToInt32(args[1]));
				case FunctionOperatorType.StartsWith: return Str(0) != null && Str(1) != null && Str(0).StartsWith(Str(1), StringComparison.OrdinalIgnoreCase);
				case FunctionOperatorType.EndsWith: return Str(0) != null && Str(1) != null && Str(0).EndsWith(Str(1), StringComparison.OrdinalIgnoreCase);
				case FunctionOperatorType.Contains: return Str(0) != null && Str(1) != null && Str(0).IndexOf(Str(1), StringComparison.OrdinalIgnoreCase) >= 0;
				case FunctionOperatorType.Abs: return args[0] == null ? null : (object)Math.Abs(Convert.ToDecimal(args[0]));
				case FunctionOperatorType.Round: return args[0] == null ? null : (object)Math.Round(Convert.ToDecimal(args[0]), args.Length > 1 ? Convert.ToInt32(args[1]) : 0, MidpointRounding.AwayFromZero);
				case FunctionOperatorType.Now: case FunctionOperatorType.LocalDateTimeNow: return DateTime.Now;
				case FunctionOperatorType.UtcNow: return DateTime.UtcNow;
				case FunctionOperatorType.Today: case FunctionOperatorType.LocalDateTimeToday: return DateTime.Today;
				case FunctionOperatorType.GetDate: return args[0] == null ? null : (object)((DateTime)args[0]).Date;
				case FunctionOperatorType.GetYear: return args[0] == null ? null : (object)((DateTime)args[0]).Year;
				case FunctionOperatorType.GetMonth: return args[0] == null ? null : (object)((DateTime)args[0]).Month;
				case FunctionOperatorType.GetDay: return args[0] == null ? null : (object)((DateTime)args[0]).Day;
				case FunctionOperatorType.AddDays: return args[0] == null ? null : (object)((DateTime)args[0]).AddDays(Convert.ToDouble(args[1]));
				case FunctionOperatorType.AddMonths: return args[0] == null ? null : (object)((DateTime)args[0]).AddMonths(Convert.ToInt32(args[1]));
				case FunctionOperatorType.AddYears: return args[0] == null ? null : (object)((DateTime)args[0]).AddYears(Convert.ToInt32(args[1]));
				case FunctionOperatorType.ToInt: return args[0] == null ? null : (object)Convert.ToInt32(args[0]);
				case FunctionOperatorType.ToLong: return args[0] == null ? null : (object)Convert.ToInt64(args[0]);
				case FunctionOperatorType.ToDouble: return args[0] == null ? null : (object)Convert.ToDouble(args[0]);
				case FunctionOperatorType.ToDecimal: return args[0] == null ? null : (object)Convert.ToDecimal(args[0]);
				case FunctionOperatorType.Max: return Compare(args[0], args[1]) >= 0 ? args[0] : args[1];
				case FunctionOperatorType.Min: return Compare(args[0], args[1]) <= 0 ? args[0] : args[1];
			}
			// Function types not listed above, such as Replace or DateDiffDay, throw
			// NotSupportedException in this stub, while DevExpress evaluates them.
			throw new NotSupportedException("Function not supported: " + f.OperatorType);
		}

		private static object EvaluateAggregate(AggregateOperand a, object target)
		{
			var collection = ReferenceEquals(a.CollectionProperty, null) ? null : GetPathValue(target, a.CollectionProperty.PropertyName) as IEnumerable;
			var items = (collection ?? new object[0]).Cast<object>().Where(o => Fit(a.Condition, o)).ToList();
			var values = items.Select(o => ReferenceEquals(a.AggregatedExpression, null) ? o : Evaluate(a.AggregatedExpression, o)).Where(v => v != null).ToList();
			switch (a.AggregateType)
			{
				case Aggregate.Exists: return items.Count > 0;
				case Aggregate.Count: return items.Count;
				case Aggregate.Single: return values.SingleOrDefault();
				case Aggregate.Sum: return values.Count == 0 ? null : (object)values.Sum(v => Convert.ToDecimal(v));
				case Aggregate.Avg: return values.Count == 0 ? null : (object)values.Average(v => Convert.ToDecimal(v));
				case Aggregate.Max: return values.Count == 0 ? null : values.Aggregate((x, y) => Compare(x, y) >= 0 ? x : y);
				case Aggregate.Min: return values.Count == 0 ? null : values.Aggregate((x, y) => Compare(x, y) <= 0 ? x : y);
			}
			throw new NotSupportedException("Aggregate not supported: " + a.AggregateType);
		}
	}

	/// <summary>Prints criteria back in the criteria language.</summary>
	public static class CriteriaPrinter
	{
		public static string Print(CriteriaOperator c)
		{
			switch (c)
			{
				case null: return string.Empty;
				case OperandParameter p when p.Value == null && p.ParameterName != null: return "?" + p.ParameterName;
				case OperandValue v: return Value(v.Value);
				case OperandProperty p: return "[" + p.PropertyName + "]";
				case GroupOperator g:
					var sep = g.OperatorType == GroupOperatorType.And ? " And " : " Or ";
					return string.Join(sep, g.Operands.Select(o => o is GroupOperator ? "(" + Print(o) + ")" : Print(o)));
				case BinaryOperator b: return Wrap(b.LeftOperand) + " " + Op(b.OperatorType) + " " + Wrap(b.RightOperand);
				case NullOperator n: return Wrap(n.Operand) + " Is Null";
				case UnaryOperator u:
					switch (u.OperatorType)
					{
						case UnaryOperatorType.Not: return "Not " + Wrap(u.Operand);
						case UnaryOperatorType.IsNull: return Wrap(u.Operand) + " Is Null";
						case UnaryOperatorType.Minus: return "-" + Wrap(u.Operand);
						case UnaryOperatorType.Plus: return "+" + Wrap(u.Operand);
						default: return "~" + Wrap(u.Operand);
					}
				case InOperator i: return Wrap(i.LeftOperand) + " In (" + string.Join(", ", i.Operands.Select(Print)) + ")";
				case BetweenOperator bt: return Wrap(bt.TestExpression) + " Between(" + Print(bt.BeginExpression) + ", " + Print(bt.EndExpression) + ")";
				case FunctionOperator f:
					if (f.OperatorType == FunctionOperatorType.Custom)
					{
						var name = (f.Operands[0] as OperandValue)?.Value as string;
						if (string.Equals(name, "Like", StringComparison.OrdinalIgnoreCase)) return Wrap(f.Operands[1]) + " Like " + Wrap(f.Operands[2]);
						return name + "(" + string.Join(", ", f.Operands.Skip(1).Select(Print)) + ")";
					}
					return f.OperatorType + "(" + string.Join(", ", f.Operands.Select(Print)) + ")";
				case AggregateOperand a:
					var cond = ReferenceEquals(a.Condition, null) ? "" : "[" + Print(a.Condition) + "]";
					return Print(a.CollectionProperty) + cond + "." + a.AggregateType + "(" + Print(a.AggregatedExpression) + ")";
			}
			return c.GetType().Name;
		}

		private static string Wrap(CriteriaOperator c) => c is GroupOperator || c is BinaryOperator ? "(" + Print(c) + ")" : Print(c);

		private static string Op(BinaryOperatorType t)
		{
			switch (t)
			{
				case BinaryOperatorType.Equal: return "=";
				case BinaryOperatorType.NotEqual: return "<>";
				case BinaryOperatorType.Greater: return ">";
				case BinaryOperatorType.Less: return "<";
				case BinaryOperatorType.LessOrEqual: return "<=";
				case BinaryOperatorType.GreaterOrEqual: return ">=";
				case BinaryOperatorType.BitwiseAnd: return "&";
				case BinaryOperatorType.BitwiseOr: return "|";
				case BinaryOperatorType.BitwiseXor: return "^";
				case BinaryOperatorType.Divide: return "/";
				case BinaryOperatorType.Modulo: return "%";
				case BinaryOperatorType.Multiply: return "*";
				case BinaryOperatorType.Plus: return "+";
				case BinaryOperatorType.Minus: return "-";
				default: return "Like";
			}
		}

		private static string Value(object v)
		{
			switch (v)
			{
				case null: return "null";
				case string s: return "'" + s.Replace("'", "''") + "'";
				case bool b: return b ? "True" : "False";
				case DateTime d: return "#" + d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#";
				case decimal m: return m.ToString(CultureInfo.InvariantCulture) + "m";
				case double d: return d.ToString("R", CultureInfo.InvariantCulture);
				case float f: return f.ToString("R", CultureInfo.InvariantCulture) + "f";
				case long l: return l.ToString(CultureInfo.InvariantCulture) + "L";
				case Enum e: return Convert.ToInt64(e).ToString(CultureInfo.InvariantCulture);
				case IFormattable fm: return fm.ToString(null, CultureInfo.InvariantCulture);
			}
			return "'" + v.ToString().Replace("'", "''") + "'";
		}
	}
}
