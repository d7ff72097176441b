/*
 * Holds a single constant: a French column header for bank names.
 */
namespace IxtaVik
{
    public static class TzBankSyncColumnsNames
    {
        #region Fields

        public const string FrenchBankNameColumnName = "Banque/établissement";

        #endregion Fields
    }
}
