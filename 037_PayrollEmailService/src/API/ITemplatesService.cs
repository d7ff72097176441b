using System.Globalization;

namespace Payroll.EmailService.API
{
    public interface ITemplatesService
    {
        /// <summary>
        /// Parses the template with the given name using the model data.
        /// </summary>
        /// <param name="templateName">template name.</param>
        /// <param name="model">The model data.</param>        
        /// <returns>The parsed template.</returns>
        string Parse(string templateName, object model, CultureInfo cultureInfo = null);
    }
}
