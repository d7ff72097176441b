namespace IxtaVik
{
    /// <summary>
    /// Given ab Name plus AlternateName um unterschiedliche Bedürfnisse eines gleichen SQL Kontexest abzudecken
    /// </summary>
    public class AlternateNameAttribute : NameAttribute
    {
        /// <summary>
        /// AlternateName
        /// </summary>
        public readonly string AlternateName;

        public AlternateNameAttribute(string Name, string AlternateName)
            : base(Name)
        {
            this.AlternateName = AlternateName;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
