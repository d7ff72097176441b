/*
 * Attaches an SQL string and its parameters to a target.
 */
using System;
using System.Collections;

namespace IxtaVik
{
    public class TzSQLQueryAttribute : Attribute
    {
		public readonly String SQL;
        public readonly IList Parameters;

        public TzSQLQueryAttribute(String SQL, Object[] parameters)
		{
			this.SQL = SQL;
            // A null array becomes an empty list, so Parameters is never null; a non-null array is
            // stored directly as the IList.
            if (parameters == null)
            {
                Parameters = new ArrayList(0);
            }
            else
            {
                Parameters = parameters;
            }
		}
    }
}
