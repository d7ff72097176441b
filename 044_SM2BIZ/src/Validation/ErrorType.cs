namespace SM2.BIZ.Validation
{
    /// <summary>Die Stufe einer Validierungsmeldung (ValidationErrorForm zeigt sie als Symbol).</summary>
    public enum ErrorType
    {
        Info = 0,
        Warning = 1,
        Error = 2
    }
}
