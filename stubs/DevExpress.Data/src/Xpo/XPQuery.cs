// Stand-in for DevExpress.Xpo.XPQuery<T> (LINQ over the objects of a class loaded by the session), written from the project's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpo
{
	/// <summary>
	/// Queryable over a persistent class. When the query runs, the Where conditions that sit directly on the
	/// class (before Take/Select/...) are turned into criteria and loaded through the session (SQL WHERE where
	/// possible); the whole LINQ query then runs over the loaded objects, with string = and &lt;&gt; compared as
	/// SQL Server does (case-insensitive, trailing spaces ignored).
	/// </summary>
	public class XPQuery<T> : IOrderedQueryable<T>, IXPQuerySource
	{
		private readonly Session _session;
		private readonly CriteriaOperator _criteria;

		public XPQuery(Session session) : this(session, null) { }
		public XPQuery(Session session, CriteriaOperator criteria)
		{
			_session = session ?? XpoDefault.Session;
			_criteria = criteria;
			Provider = new XPQueryProvider();
			Expression = Expression.Constant(this);
		}
		public XPQuery(IDataLayer dataLayer) : this(new Session(dataLayer)) { }

		public Session Session => _session;
		public Type ElementType => typeof(T);
		public Expression Expression { get; }
		public IQueryProvider Provider { get; }
		public IEnumerator<T> GetEnumerator() => Provider.Execute<IEnumerable<T>>(Expression).GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

		IQueryable IXPQuerySource.Load(CriteriaOperator extraCriteria)
		{
			var criteria = GroupOperator.And(_criteria, extraCriteria);
			return _session.GetObjects(_session.GetClassInfo(typeof(T)), criteria).Cast<T>().ToList().AsQueryable();
		}

		public static XPQuery<T> TransformExpression(Session session, CriteriaOperator criteria) => new XPQuery<T>(session, criteria);
	}

	internal interface IXPQuerySource
	{
		IQueryable Load(CriteriaOperator extraCriteria);
	}

	internal sealed class XPQueryable<TElement> : IOrderedQueryable<TElement>
	{
		public XPQueryable(IQueryProvider provider, Expression expression) { Provider = provider; Expression = expression; }
		public Type ElementType => typeof(TElement);
		public Expression Expression { get; }
		public IQueryProvider Provider { get; }
		public IEnumerator<TElement> GetEnumerator() => Provider.Execute<IEnumerable<TElement>>(Expression).GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	internal sealed class XPQueryProvider : IQueryProvider
	{
		public IQueryable CreateQuery(Expression expression)
		{
			var element = GetElementType(expression.Type);
			return (IQueryable)Activator.CreateInstance(typeof(XPQueryable<>).MakeGenericType(element), this, expression);
		}

		public IQueryable<TElement> CreateQuery<TElement>(Expression expression) => new XPQueryable<TElement>(this, expression);

		public object Execute(Expression expression) => Run(expression);

		public TResult Execute<TResult>(Expression expression) => (TResult)Run(expression);

		private static object Run(Expression expression)
		{
			// Only the Where predicates chained directly on an XPQuery (past OrderBy/ThenBy), and
			// a one-parameter predicate of First, Any, Count and the like, become criteria for the
			// load; Take, Skip, Select, grouping and the rest then run in memory over every loaded
			// object, unlike DevExpress XPO, which translates the whole LINQ query for the data
			// store. For example, q.Where(x => x.A == 1).Take(5) loads all objects with A = 1 and
			// keeps five in memory. A query that uses the same source twice loads all its objects
			// unfiltered.
			var pushed = WherePushdown.Collect(expression);
			var rewritten = new SourceReplacer(pushed).Visit(expression);
			rewritten = new SqlStringSemantics().Visit(rewritten);
			if (typeof(IQueryable).IsAssignableFrom(rewritten.Type) || (rewritten.Type.IsGenericType && rewritten.Type.GetGenericTypeDefinition() == typeof(IEnumerable<>)))
			{
				var element = GetElementType(rewritten.Type);
				var lambda = Expression.Lambda(Expression.Convert(rewritten, typeof(IEnumerable<>).MakeGenericType(element)));
				var list = (IEnumerable)lambda.Compile().DynamicInvoke();
				return typeof(Enumerable).GetMethod(nameof(Enumerable.ToList)).MakeGenericMethod(element).Invoke(null, new object[] { list });
			}
			return Expression.Lambda(rewritten).Compile().DynamicInvoke();
		}

		private static Type GetElementType(Type seqType)
		{
			var ienum = seqType.IsGenericType && seqType.GetGenericTypeDefinition() == typeof(IEnumerable<>) ? seqType
				: seqType.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
			return ienum?.GetGenericArguments()[0] ?? seqType;
		}

		/// <summary>Replaces each XPQuery constant with its loaded objects (as an in-memory queryable).</summary>
		private sealed class SourceReplacer : ExpressionVisitor
		{
			private readonly Dictionary<object, CriteriaOperator> _pushed;
			public SourceReplacer(Dictionary<object, CriteriaOperator> pushed) { _pushed = pushed; }

			protected override Expression VisitConstant(ConstantExpression node)
			{
				if (node.Value is IXPQuerySource source)
				{
					_pushed.TryGetValue(source, out var criteria);
					var loaded = source.Load(criteria);
					return Expression.Constant(loaded, node.Type.GetInterfaces().Contains(typeof(IOrderedQueryable<>).MakeGenericType(loaded.ElementType))
						? typeof(IOrderedQueryable<>).MakeGenericType(loaded.ElementType) : typeof(IQueryable<>).MakeGenericType(loaded.ElementType));
				}
				return base.VisitConstant(node);
			}
		}
	}

	/// <summary>Finds Where conditions directly over an XPQuery (through OrderBy/ThenBy/Where only) and turns them into criteria.</summary>
	internal static class WherePushdown
	{
		private static readonly HashSet<string> Transparent = new HashSet<string> { "Where", "OrderBy", "OrderByDescending", "ThenBy", "ThenByDescending" };
		private static readonly HashSet<string> FilteringTerminals = new HashSet<string> { "First", "FirstOrDefault", "Single", "SingleOrDefault", "Last", "LastOrDefault", "Any", "Count", "LongCount" };

		/// <summary>Per query source its pushed-down criteria; a source used more than once in the query gets none.</summary>
		public static Dictionary<object, CriteriaOperator> Collect(Expression root)
		{
			var occurrences = new Dictionary<object, List<CriteriaOperator>>();
			new Finder(occurrences).Visit(root);
			return occurrences.ToDictionary(kv => kv.Key, kv => kv.Value.Count == 1 ? kv.Value[0] : null);
		}

		private sealed class Finder : ExpressionVisitor
		{
			private readonly Dictionary<object, List<CriteriaOperator>> _occurrences;
			public Finder(Dictionary<object, List<CriteriaOperator>> occurrences) { _occurrences = occurrences; }

			private void Add(object source, CriteriaOperator criteria)
			{
				if (!_occurrences.TryGetValue(source, out var list)) _occurrences[source] = list = new List<CriteriaOperator>();
				list.Add(criteria);
			}

			protected override Expression VisitConstant(ConstantExpression node)
			{
				if (node.Value is IXPQuerySource source) Add(source, null);
				return node;
			}

			protected override Expression VisitMethodCall(MethodCallExpression node)
			{
				bool filteringTerminal = node.Method.DeclaringType == typeof(Queryable) && FilteringTerminals.Contains(node.Method.Name)
					&& node.Arguments.Count == 2 && StripQuotes(node.Arguments[1]) is LambdaExpression;
				if (node.Method.DeclaringType == typeof(Queryable) && (Transparent.Contains(node.Method.Name) || filteringTerminal))
				{
					// walk down the chain of transparent calls to the source
					var wheres = new List<LambdaExpression>();
					Expression current = node;
					if (filteringTerminal)
					{
						// First(x => ...), Any(x => ...), Count(x => ...): the predicate filters like a Where
						if (StripQuotes(node.Arguments[1]) is LambdaExpression tl && tl.Parameters.Count == 1) wheres.Add(tl);
						Visit(node.Arguments[1]);
						current = node.Arguments[0];
					}
					while (current is MethodCallExpression call && call.Method.DeclaringType == typeof(Queryable) && Transparent.Contains(call.Method.Name))
					{
						if (call.Method.Name == "Where" && StripQuotes(call.Arguments[1]) is LambdaExpression l && l.Parameters.Count == 1) wheres.Add(l);
						foreach (var a in call.Arguments.Skip(1)) Visit(a);
						current = call.Arguments[0];
					}
					if (current is ConstantExpression c && c.Value is IXPQuerySource source)
					{
						var parts = wheres.Select(w => LinqToCriteria.TryConvert(w)).Where(x => !ReferenceEquals(x, null)).ToList();
						Add(source, GroupOperator.And(parts));
					}
					else Visit(current);
					return node;
				}
				return base.VisitMethodCall(node);
			}
		}

		private static Expression StripQuotes(Expression e)
		{
			while (e.NodeType == ExpressionType.Quote) e = ((UnaryExpression)e).Operand;
			return e;
		}
	}

	/// <summary>Turns a predicate lambda into criteria; null when any part is beyond it.</summary>
	internal sealed class LinqToCriteria
	{
		private readonly ParameterExpression _parameter;
		private sealed class Unsupported : Exception { }

		private LinqToCriteria(ParameterExpression parameter) { _parameter = parameter; }

		public static CriteriaOperator TryConvert(LambdaExpression predicate)
		{
			try { return new LinqToCriteria(predicate.Parameters[0]).Predicate(predicate.Body); }
			catch (Unsupported) { return null; }
		}

		private CriteriaOperator Predicate(Expression e)
		{
			e = StripConvert(e);
			switch (e.NodeType)
			{
				case ExpressionType.AndAlso: case ExpressionType.And when e.Type == typeof(bool):
					return GroupOperator.And(Predicate(((BinaryExpression)e).Left), Predicate(((BinaryExpression)e).Right));
				case ExpressionType.OrElse: case ExpressionType.Or when e.Type == typeof(bool):
					return GroupOperator.Or(Predicate(((BinaryExpression)e).Left), Predicate(((BinaryExpression)e).Right));
				case ExpressionType.Not:
					return new UnaryOperator(UnaryOperatorType.Not, Predicate(((UnaryExpression)e).Operand));
				case ExpressionType.Equal: return Compare(e, BinaryOperatorType.Equal);
				case ExpressionType.NotEqual: return Compare(e, BinaryOperatorType.NotEqual);
				case ExpressionType.GreaterThan: return Compare(e, BinaryOperatorType.Greater);
				case ExpressionType.GreaterThanOrEqual: return Compare(e, BinaryOperatorType.GreaterOrEqual);
				case ExpressionType.LessThan: return Compare(e, BinaryOperatorType.Less);
				case ExpressionType.LessThanOrEqual: return Compare(e, BinaryOperatorType.LessOrEqual);
				case ExpressionType.MemberAccess when e.Type == typeof(bool) && DependsOnParameter(e):
					return new BinaryOperator(Operand(e), new OperandValue(true), BinaryOperatorType.Equal);
				case ExpressionType.Call:
					var call = (MethodCallExpression)e;
					if (call.Method.DeclaringType == typeof(string) && call.Object != null && call.Arguments.Count == 1)
					{
						FunctionOperatorType? f = call.Method.Name == "StartsWith" ? FunctionOperatorType.StartsWith
							: call.Method.Name == "EndsWith" ? FunctionOperatorType.EndsWith
							: call.Method.Name == "Contains" ? FunctionOperatorType.Contains : (FunctionOperatorType?)null;
						if (f != null) return new FunctionOperator(f.Value, Operand(call.Object), Operand(call.Arguments[0]));
					}
					if (call.Method.Name == "Contains" && !DependsOnParameter(call.Object ?? call.Arguments[0]))
					{
						// list.Contains(x.Prop) / Enumerable.Contains(list, x.Prop)
						var listExpr = call.Object ?? call.Arguments[0];
						var item = call.Object != null ? call.Arguments[0] : call.Arguments[1];
						if (DependsOnParameter(item) && Evaluate(listExpr) is IEnumerable values && !(values is string))
							return new InOperator(Operand(item), values);
					}
					if (!DependsOnParameter(e)) return new OperandValue(Evaluate(e));
					break;
				default:
					if (!DependsOnParameter(e) && e.Type == typeof(bool)) return new OperandValue(Evaluate(e));
					break;
			}
			throw new Unsupported();
		}

		private CriteriaOperator Compare(Expression e, BinaryOperatorType type)
		{
			var b = (BinaryExpression)e;
			if (b.Method != null && b.Method.DeclaringType != typeof(string) && !b.Method.DeclaringType.IsPrimitive
				&& b.Method.DeclaringType != typeof(decimal) && b.Method.DeclaringType != typeof(DateTime)) throw new Unsupported();
			return new BinaryOperator(Operand(b.Left), Operand(b.Right), type);
		}

		private CriteriaOperator Operand(Expression e)
		{
			e = StripConvert(e);
			if (!DependsOnParameter(e)) return new OperandValue(Evaluate(e));
			var path = new List<string>();
			var current = e;
			while (current is MemberExpression m)
			{
				path.Insert(0, m.Member.Name);
				current = StripConvert(m.Expression);
			}
			if (current == _parameter && path.Count > 0) return new OperandProperty(string.Join(".", path));
			throw new Unsupported();
		}

		private static Expression StripConvert(Expression e)
		{
			while (e != null && (e.NodeType == ExpressionType.Convert || e.NodeType == ExpressionType.ConvertChecked))
				e = ((UnaryExpression)e).Operand;
			return e;
		}

		private bool DependsOnParameter(Expression e)
		{
			var finder = new ParameterFinder(_parameter);
			finder.Visit(e);
			return finder.Found;
		}

		private static object Evaluate(Expression e) => Expression.Lambda(e).Compile().DynamicInvoke();

		private sealed class ParameterFinder : ExpressionVisitor
		{
			private readonly ParameterExpression _p;
			public bool Found;
			public ParameterFinder(ParameterExpression p) { _p = p; }
			protected override Expression VisitParameter(ParameterExpression node)
			{
				if (node == _p) Found = true;
				return node;
			}
		}
	}

	/// <summary>Rewrites string = / &lt;&gt; to SQL Server's comparison (case-insensitive, trailing spaces ignored).</summary>
	internal sealed class SqlStringSemantics : ExpressionVisitor
	{
		private static readonly MethodInfo EqualsMethod = typeof(SqlStringSemantics).GetMethod(nameof(SqlEquals), BindingFlags.Static | BindingFlags.Public);

		public static bool SqlEquals(string a, string b)
		{
			if (a == null || b == null) return a == null && b == null;
			return string.Equals(a.TrimEnd(' '), b.TrimEnd(' '), StringComparison.OrdinalIgnoreCase);
		}

		private static readonly MethodInfo ContainsMethod = typeof(SqlStringSemantics).GetMethod(nameof(SqlContains), BindingFlags.Static | BindingFlags.Public);

		public static bool SqlContains(IEnumerable<string> values, string value) => values != null && values.Any(v => SqlEquals(v, value));

		/// <summary>list.Contains(x) / Enumerable.Contains(list, x) over strings: SQL's IN.</summary>
		protected override Expression VisitMethodCall(MethodCallExpression node)
		{
			if (node.Method.Name == "Contains" && node.Method.ReturnType == typeof(bool))
			{
				Expression list = null, item = null;
				if (node.Object == null && node.Arguments.Count == 2 && node.Method.DeclaringType == typeof(Enumerable)) { list = node.Arguments[0]; item = node.Arguments[1]; }
				else if (node.Object != null && node.Arguments.Count == 1 && node.Object.Type != typeof(string)) { list = node.Object; item = node.Arguments[0]; }
				if (list != null && item.Type == typeof(string) && typeof(IEnumerable<string>).IsAssignableFrom(list.Type))
					return Expression.Call(ContainsMethod, Expression.Convert(Visit(list), typeof(IEnumerable<string>)), Visit(item));
			}
			return base.VisitMethodCall(node);
		}

		protected override Expression VisitBinary(BinaryExpression node)
		{
			if ((node.NodeType == ExpressionType.Equal || node.NodeType == ExpressionType.NotEqual) && node.Left.Type == typeof(string) && node.Right.Type == typeof(string))
			{
				var call = Expression.Call(EqualsMethod, Visit(node.Left), Visit(node.Right));
				return node.NodeType == ExpressionType.Equal ? (Expression)call : Expression.Not(call);
			}
			return base.VisitBinary(node);
		}
	}

	public static class SessionQueryExtensions
	{
		public static XPQuery<T> Query<T>(this IDataLayer dataLayer) => new XPQuery<T>(dataLayer);
	}
}
