/*
 * Writes model lists as JSON through the shared serializer-based writer.
 */
namespace Payroll.ImportExportService.Writer
{
    using Payroll.Serializers.Enums;

    internal class JsonDataWriter<T> : GenericWriter<T>
    {
        internal JsonDataWriter()
            : base(SerializerType.Json)
        {
        }
    }
}
