/*
 * Holds the start and end of a period as strings, serialized under the lowercase element names
 * from and until.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class TimePeriod
    {
        public string from { get; set; }
        public string until { get; set; }
    }
}
