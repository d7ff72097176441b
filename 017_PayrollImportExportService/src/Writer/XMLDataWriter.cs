/*
 * Writes model lists as an XML string through the shared serializer-based writer.
 */
namespace Payroll.ImportExportService.Writer
{
    using Payroll.Serializers.Enums;

    internal class XmlDataWriter<T> : GenericWriter<T>
    {
        internal XmlDataWriter()
            : base(SerializerType.XmlString)
        {
        }
    }
}
