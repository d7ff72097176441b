/*
 * Immutable pair of a placeholder token and its label in one language, as produced by
 * PayrollModelData's placeholder listings.
 */
namespace Payroll.EmailService.Models
{
	public class LocalizedPlaceHolderItem : ILocalizedPlaceHolderItem
    { 
        public LocalizedPlaceHolderItem(string token, string label)
        {
            Token = token;
            Label = label;
        }

        public string Token { get; }
        public string Label { get; }
    }
}
