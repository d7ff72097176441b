/*
 * Declaration header with creation date, accounting period and contact. Comment has no attribute,
 * so it is written as a Comment wrapper holding Notification items.
 */
using System.Collections.Generic;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class GeneralSalaryDeclarationDescription
    {
        public string CreationDate { get; set; }
        public string AccountingPeriod { get; set; }
        public ContactPerson ContactPerson { get; set; }
        public List<Notification> Comment { get; set; }
    }
}
