/*
 * Implements the string serializer contract with Newtonsoft.Json, writing indented JSON and
 * reading it back into T with one shared settings object.
 */
using Newtonsoft.Json;
using Payroll.Serializers.API;

namespace Payroll.Serializers
{
    internal class PayrollJsonSerializer<T> : IPayrollStringSerializer<T>
    {
        /// <summary>
        /// No $type metadata is written or read, and properties whose value is null are left out of
        /// the output.
        /// </summary>
        private readonly JsonSerializerSettings _settings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.None,
            NullValueHandling = NullValueHandling.Ignore,
        };

        public string Serialize(T toBeSerialized)
        {
            return toBeSerialized == null
                ? null
                : JsonConvert.SerializeObject(toBeSerialized, Formatting.Indented, _settings);
        }

        /// <summary>
        /// Null, empty or whitespace-only text returns default(T) without parsing.
        /// </summary>
        public T Deserialize(string toBeDeSerialized)
        {
            return string.IsNullOrWhiteSpace(toBeDeSerialized)
                ? default
                : JsonConvert.DeserializeObject<T>(toBeDeSerialized, _settings);
        }
    }
}
