/*
 * Lists the validation kinds that a validation rule can report.
 */
namespace CommonsUI
{
    public enum ValidationType
    {
        Mandatory,
        Email,
        DateFuture,
        MaxLength,
        Length,
        Password,
        URL,
        Custom
    }
}
