/*
 * Severity levels that Validator attaches to each ValidationMessage it reports.
 */
namespace Iso20022Service.Model
{
    public class Enums
    {
        public enum ValidationType
        {
            WARNING,
            ERROR
        }
    }
}
