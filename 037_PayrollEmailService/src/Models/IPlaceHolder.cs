/*
 * A placeholder token whose name can be looked up by Language or culture.
 */
using Commons;
using System.Globalization;

namespace Payroll.EmailService.Models
{
    public interface IPlaceHolder
    {
        string Token { get; }
        string Bezeichnung(Language language);
        string Bezeichnung(CultureInfo index);
    }
}
