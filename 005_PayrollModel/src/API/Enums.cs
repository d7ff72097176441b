namespace Payroll.Model.API
{
    public class Enums
    {
        public enum EmploymentType
        {
            Monthly = 0,
            Hourly = 1,
            Daily = 2,
            Yearly = 3
        }
    }
}
