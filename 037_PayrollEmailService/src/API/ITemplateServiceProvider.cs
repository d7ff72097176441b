using Payroll.EmailService.Enums;

namespace Payroll.EmailService.API
{
    /// <summary>
    /// Interface for a template service provider.
    /// </summary>
    public interface ITemplateServiceProvider
    {
        /// <summary>
        /// Gets the configurator for a specified type.
        /// </summary>
        /// <param name="type">The template type.</param>
        /// <returns>The template configurator.</returns>
        ITemplatesService Get(TemplateType type);
    }
}
