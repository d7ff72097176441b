namespace SM2.BIZ
{
    /// <summary>
    /// Eine Zeile einer Versicherungstabelle (sal_dynahv, sal_dynsuva, sal_dynpk, sal_dynfak) einer Zeitachse.
    /// </summary>
    public interface IDynVersicherung
    {
        sal_versicherungenHist fk_versichhist { get; }
        string Code { get; }
        bool Archived { get; }
    }
}
