using Payroll.EmailService.Enums;

namespace SM2.UserControls
{
    /// <summary>
    /// Auswahl des Mail-Dienstes (klassisches SMTP, Google, Microsoft, Brief Butler): ComboBoxEdit über <see cref="EmailServiceType"/>.
    /// </summary>
    public class EmailServiceTypeControl : EnumListControlBase
    {
        public EmailServiceTypeControl()
            : base(typeof(EmailServiceType))
        {
        }
    }
}
