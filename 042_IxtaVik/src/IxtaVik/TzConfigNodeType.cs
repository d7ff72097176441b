namespace IxtaVik
{
    /// <summary>
    /// Option tree node type.
    /// </summary>
    public enum TzConfigNodeType { None, Folder, Item, Filter };
}
