namespace SM2.BIZ
{
    public partial class DataCache
    {
        /// <summary>
        /// Cache for an import from a Sage client: the lookups are the payroll client's own, the Sage login is the
        /// source of the read data only.
        /// </summary>
        public DataCache(WL32.Login ole) : this()
        {
        }

        public DataCache()
        {
        }
    }
}
