/*
 * Pairs the addressee set with an end-user notification for one job.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class Job
    {
        public Addressees Addressees { get; set; }
        public UserNotification EndUserNotification { get; set; }
    }
}
