/*
 * Reads an XML file into a List<T>; all reading logic lives in GenericReader.
 */
using System.Xml.Serialization;
using Commons;
using Payroll.Serializers.Enums;
using ImportExportService.API.Service;
using NLog;


namespace ImportExportService.Readers
{
    internal class XmlDataReader<T> : GenericReader<T>
    {
        internal XmlDataReader():base(SerializerType.XML){}
    }
}
