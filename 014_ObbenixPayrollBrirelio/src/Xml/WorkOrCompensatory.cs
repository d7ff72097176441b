/*
 * Describes one employment or compensatory period: the kind of employment, the workplace canton, a
 * start and an optional end. Employment appears only when set and End only when non-empty, while
 * ShouldSerializeStart returns true unconditionally.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class WorkOrCompensatory
    {
        public Employment? Employment { get; set; }
        public bool ShouldSerializeEmployment()
        {
            return Employment.HasValue;
        }
        /// <summary>
        /// Non-nullable, so it is always written, and an unset value serializes as AG, the first
        /// member.
        /// </summary>
        public CantonAndEX Workplace { get; set; }
        public string Start { get; set; }
        public bool ShouldSerializeStart()
        {
            return true;
        }
        public string End { get; set; }
        public bool ShouldSerializeEnd()
        {
            return !string.IsNullOrEmpty(End);
        }
    }
}
