/*
 * Describes an employee's working arrangement: working time, activity rate, entry and withdrawal
 * dates, agricultural status and leave entitlement. The entry date and working time have no
 * filter, while the other values are written only when meaningful.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class Work
    {
        public WorkingTime WorkingTime { get; set; }
        public int ActivityRate { get; set; }
        /// <summary>
        /// ActivityRate is a plain int, so 0 acts as unset: 0 or a negative value omits it, while
        /// 80 writes it.
        /// </summary>
        public bool ShouldSerializeActivityRate()
        {
            return ActivityRate > 0;
        }
        public string EntryDate { get; set; }
        public string WithdrawalDate { get; set; }
        public bool ShouldSerializeWithdrawalDate()
        {
            return !string.IsNullOrEmpty(WithdrawalDate);
        }
        public AgriculturalEmployee AgriculturalEmployee { get; set; }
        public int? LeaveEntitlement { get; set; }
        /// <summary>
        /// Written only when set and positive, so null and 0 both omit it.
        /// </summary>
        public bool ShouldSerializeLeaveEntitlement()
        {
            return LeaveEntitlement.HasValue && LeaveEntitlement.Value > 0;
        }
    }
}
