namespace SM2.BIZ.Model
{
    /// <summary>
    /// The model the lookup-table pages (Hilfstabellen) share: each page loads and saves its own table,
    /// so the pages exchange no data through it.
    /// </summary>
    public class HilfstabelleModel
    {
    }
}
