using System;
using System.Globalization;
using System.Text.RegularExpressions;
using Payroll.EmailService.API;

namespace Payroll.EmailService.TemplateEngine
{
    public class SimpleTemplatesService : ITemplatesService
    {
        private static readonly Regex regex = new Regex(@"({\$\d{1,10}\})", RegexOptions.Compiled);

        #region Implementation of ITemplatesService

        /// <summary>
        ///     SimpleTemplateService parse template with values
        /// {$1} will get replaced by 1. model property (e.g. $"{Firstname}") 
        /// {$2} will get replaced by 2. model property (e.g. $"{Name}")
        /// </summary>
        public string Parse(string template, object model, CultureInfo cultureInfo)
        {
            return regex.Replace(template,
                match =>
                {
                    var index = match.Groups[1].Value;
                    return ((dynamic)model)[index];
                });
        }

        #endregion
    }
}
