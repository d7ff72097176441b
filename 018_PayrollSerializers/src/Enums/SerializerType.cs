/*
 * Formats the factory can create; 0 is not a member.
 */
namespace Payroll.Serializers.Enums
{
    public enum SerializerType
    {
        XML = 1,
        JSON = 2,

        // Other spellings callers use for the same two formats.
        Xml = XML, XmlString = XML, XmlByManual = XML, DataContract = XML,
        Json = JSON, JsonNet = JSON, NewtonsoftJSON = JSON, DataContractJson = JSON
    }
}
