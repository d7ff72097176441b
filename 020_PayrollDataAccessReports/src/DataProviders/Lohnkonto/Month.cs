/*
 * Month numbers (1 = January) of the SalaryItem columns of the payroll account.
 */
namespace Payroll.DataAccess.Reports.DataProviders.Lohnkonto
{
    /// <summary>
    /// Named month numbers from 1 to 12, so code that picks a month column writes Month.March
    /// instead of 3; no constant stands for an unset month or 0.
    /// </summary>
    public static class Month
    {
        public const int January = 1;
        public const int February = 2;
        public const int March = 3;
        public const int April = 4;
        public const int May = 5;
        public const int June = 6;
        public const int July = 7;
        public const int August = 8;
        public const int September = 9;
        public const int October = 10;
        public const int November = 11;
        public const int December = 12;
    }
}
