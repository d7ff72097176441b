/*
 * Transmission metadata for a request: agent, company, date, request and monitoring IDs, and test
 * case. LanguageCode is written only when it is set.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class RequestContext
    {
        public UserAgent UserAgent { get; set; }
        public CompanyName CompanyName { get; set; }
        public string TransmissionDate { get; set; }
        public string RequestID { get; set; }
        public LanguageCode? LanguageCode { get; set; }

        public bool ShouldSerializeLanguageCode() { return LanguageCode != null; }

        public TestCase TestCase { get; set; }
        public string MonitoringID { get; set; }
    }
}
