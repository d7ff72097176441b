using System;

namespace Payroll.EmailService.Enums
{
    /// <summary>
    /// Represents a type of an email template.
    /// </summary>
    [Serializable]
    public enum TemplateType
    {
        Simple = 0
    }
}
