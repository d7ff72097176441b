/*
 * Formats the factory can create; 0 is not a member.
 */
namespace Payroll.Serializers.Enums
{
    public enum SerializerType
    {
        XML = 1,
        JSON = 2
    }
}
