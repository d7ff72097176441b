namespace SM2.BIZ
{
    /// <summary>
    /// Ein Objekt, das seine Änderungen selbst speichert; eine öffentliche Methode SetAutoCommit(bool) schaltet das um
    /// (GridViewSaveHandlerDecorator ruft sie auf, wenn vorhanden).
    /// </summary>
    public interface IAutoCommittable
    {
    }
}
