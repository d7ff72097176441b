using System;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>The periods of the salary runs (sal_firmaLohnperioden).</summary>
    public class LohnPeriode
    {
        /// <summary>The next free key of a period.</summary>
        public int GetUniqueKey()
        {
            var max = XpoDefault.Session.ExecuteScalar("SELECT MAX(key_Lohnperiode) FROM sal_firmaLohnperioden");
            return max == null || max is DBNull ? 1 : Convert.ToInt32(max) + 1;
        }
    }
}
