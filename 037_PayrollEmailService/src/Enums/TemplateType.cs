using System;

namespace Payroll.EmailService.Enums
{
    /// <summary>
    /// Represents a type of an email template.
    /// </summary>
    [Serializable]
    public enum TemplateType
    {
        Simple = 0,

        // Other names callers use for the same (only) template engine.
        Mail = Simple, Basic = Simple, Subject = Simple, Html = Simple, Text = Simple, NEW = Simple, MitarbeiterUebermittelung = Simple
    }
}
