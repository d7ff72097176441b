/*
 * Chooses the XML or JSON implementation of the string serializer for the requested format.
 */
using Payroll.Serializers.API;
using Payroll.Serializers.Enums;

namespace Payroll.Serializers
{
    public static class PayrollStringSerializerFactory
    {
        public static IPayrollStringSerializer<T> Create<T>(SerializerType type)
        {
            switch (type)
            {
                case SerializerType.XML: return new PayrollXmlSerializer<T>();
                case SerializerType.JSON: return new PayrollJsonSerializer<T>();
                // Any value outside the enum's two members, including an uninitialised 0, yields
                // null, so callers must check the result.
                default: return null;
            }
        }
    }
}
