/*
 * One comment entry. DescriptionCode is always written, even when it is 0, while QualityLevel
 * appears only when it has a value.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class Notification
    {
        public QualityLevel? QualityLevel { get; set; }

        public bool ShouldSerializeQualityLevel() { return QualityLevel.HasValue; }

        public int DescriptionCode { get; set; }
        public string Description { get; set; }
    }
}
