using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Base of the lookup-table DAOs whose keys the program assigns itself.
    /// </summary>
    public abstract class Basis
    {
        /// <summary>The next free key of the table.</summary>
        public abstract int GetUniqueKey(Session session);
    }
}
