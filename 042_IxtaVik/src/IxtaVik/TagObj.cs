namespace IxtaVik
{
    /// <summary>
    /// Definisce un oggetto associabile a tag di identificazione,
    /// utile per archiviare ogni genere di oggetto con una chiave di ricerca
    /// </summary>
    public class TagObj
    {
        /// <summary>
        /// Oggetto associato al tag
        /// </summary>
        public object Obj;
    }
}
