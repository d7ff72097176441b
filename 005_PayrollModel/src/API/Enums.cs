namespace Payroll.Model.API
{
    public class Enums
    {
        public enum EmploymentType
        {
            Monthly = 0,
            Hourly = 1,
            Daily = 2,
            Yearly = 3,

            // Members of another version of this enum, numbered after the existing ones.
            HourlyMonthly = 4,
            DayMonthly = 5,
            FixedContract = 6
        }
    }
}
