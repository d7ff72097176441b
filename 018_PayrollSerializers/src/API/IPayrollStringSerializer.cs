/*
 * Common contract for turning T into text and back, whatever the format.
 */
namespace Payroll.Serializers.API
{
    public interface IPayrollStringSerializer<T>
    {
        string Serialize(T toBeSerialized);

        T Deserialize(string toBeDeserialized);
    }
}
