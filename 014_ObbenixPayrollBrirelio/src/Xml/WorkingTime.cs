/*
 * Has the same shape as WeeklyHoursAndLessons: lessons appear whenever assigned, 0 included, and
 * are omitted only when null.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class WorkingTime
    {
        public string WeeklyHours { get; set; }
        public int? WeeklyLessons { get; set; }

        public bool ShouldSerializeWeeklyLessons()
        {
            return WeeklyLessons.HasValue;
        }
    }
}
