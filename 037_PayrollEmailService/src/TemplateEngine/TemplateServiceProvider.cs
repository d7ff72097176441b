/*
 * Maps a TemplateType to a template service: Simple yields a fresh SimpleTemplatesService on every
 * call, and any other value throws ArgumentOutOfRangeException naming the parameter.
 */
using System;
using Payroll.EmailService.API;
using Payroll.EmailService.Enums;

namespace Payroll.EmailService.TemplateEngine
{
    public class TemplateServiceProvider : ITemplateServiceProvider
    {
        #region Implementation of ITemplateServiceProvider

        public ITemplatesService Get(TemplateType type)
        {
            ITemplatesService service = null;
            switch (type)
            {
                case TemplateType.Simple:
                    service = new SimpleTemplatesService();
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(type), type, null);
            }

            return service;
        }

        #endregion
    }
}
