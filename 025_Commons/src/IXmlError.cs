/*
 * Describes one XML error read-only: node name, line and position, message, person and institution
 * id.
 */
namespace Commons
{
    public interface IXmlError
    {
        string NodeName { get; }
        int LineNumber { get; }
        int LinePosition { get; }
        string Error { get; }
        string Person { get; }
        string InstitutionId { get; }
    }

}
