// Stand-in for DevExpress.Xpo.XPQuery<T> (LINQ over the objects of a class loaded by the session), written from the project's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpo
{
	/// <summary>Loads the class's objects through the session when first queried; LINQ then runs over them in memory.</summary>
	public class XPQuery<T> : IOrderedQueryable<T>
	{
		private readonly Session _session;
		private readonly CriteriaOperator _criteria;
		private IQueryable<T> _inner;

		public XPQuery(Session session) : this(session, null) { }
		public XPQuery(Session session, CriteriaOperator criteria)
		{
			_session = session ?? XpoDefault.Session;
			_criteria = criteria;
		}
		public XPQuery(IDataLayer dataLayer) : this(new Session(dataLayer)) { }

		public Session Session => _session;

		private IQueryable<T> Inner
		{
			get
			{
				if (_inner == null)
				{
					var items = _session.GetObjects(_session.GetClassInfo(typeof(T)), _criteria).Cast<T>().ToList();
					_inner = items.AsQueryable();
				}
				return _inner;
			}
		}

		public Type ElementType => typeof(T);
		public Expression Expression => Inner.Expression;
		public IQueryProvider Provider => Inner.Provider;
		public IEnumerator<T> GetEnumerator() => Inner.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

		public static XPQuery<T> TransformExpression(Session session, CriteriaOperator criteria) => new XPQuery<T>(session, criteria);
	}

	public static class SessionQueryExtensions
	{
		public static XPQuery<T> Query<T>(this IDataLayer dataLayer) => new XPQuery<T>(dataLayer);
	}
}
