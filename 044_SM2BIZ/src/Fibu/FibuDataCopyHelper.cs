using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Carries the accounting set-up over to a new salary run (the year-end run): its chart of accounts is made from a
    /// given one, with its settings, wage-type assignments, accounts, cost centres and views.
    /// </summary>
    public class FibuDataCopyHelper
    {
        /// <summary>
        /// Stores the new run <paramref name="ll"/> (with its period) and gives it a chart of accounts copied from
        /// <paramref name="vorlage"/> (without one: from the last earlier run that has one, else an empty one).
        /// </summary>
        public sal_fibuconfigbasis NewKontenplanFrom(sal_fibuconfigbasis vorlage, sal_firmaLohnlaeufe ll, sal_firmaLohnperioden period)
        {
            var session = ll.Session ?? XpoDefault.Session;
            new Lohnlauf().Save(ll);
            if (period != null)
                session.Save(period);
            return new FibuConfigBasis().EnsureConfig(session, ll, vorlage);
        }
    }
}
