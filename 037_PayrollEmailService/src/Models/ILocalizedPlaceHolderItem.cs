/*
 * Exposes a placeholder token with a readable label, both read-only.
 */
namespace Payroll.EmailService.Models
{
    public interface ILocalizedPlaceHolderItem
    {

        string Token { get; }
        string Label { get; }
    }
}
