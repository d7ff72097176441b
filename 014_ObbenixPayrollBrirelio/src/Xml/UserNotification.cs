/*
 * Holds contact details for notifications: a name, an email address and a phone number, all as
 * strings.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class UserNotification
    {
        public string Name { get; set; }
        public string EmailAddress { get; set; }
        public string PhoneNumber { get; set; }
    }
}
