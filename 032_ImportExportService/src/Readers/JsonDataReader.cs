/*
 * Reads a JSON file into a List<T> through the shared generic reader.
 */
using System.Xml.Serialization;
using Payroll.Serializers.Enums;

namespace ImportExportService.Readers
{
    internal class JsonDataReader<T> : GenericReader<T>
    {
        internal JsonDataReader() : base(SerializerType.JSON)
        {
        }
    }
}
