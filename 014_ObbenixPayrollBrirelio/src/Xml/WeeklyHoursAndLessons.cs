/*
 * Holds weekly hours as a string and weekly lessons as an optional count. Lessons are written
 * whenever set, so 0 still appears.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class WeeklyHoursAndLessons
    {
        public string WeeklyHours { get; set; }
        public int? WeeklyLessons { get; set; }
        public bool ShouldSerializeWeeklyLessons()
        {
            return WeeklyLessons.HasValue;
        }
    }
}
