/*
 * Deep-copies an object by serializing it to JSON and deserializing that text into a new instance
 * of T.
 */
using Newtonsoft.Json;

namespace Commons
{
	public static class ObjectCopier
	{
		/// <summary>
        /// Perform a deep Copy of the object, using Json as a serialization method. NOTE: Private members are not cloned using this method.
		/// </summary>
		/// <typeparam name="T">The type of object being copied.</typeparam>
		/// <param name="source">The object instance to copy.</param>
		/// <returns>The copied object.</returns>
		public static T Clone<T>(this T source)
		{
			// Don't serialize a null object, simply return the default for that object
			if (ReferenceEquals(source, null))
			{
				return default(T);
			}

            // Replace makes the deserializer overwrite collections and objects created by
            // constructors instead of adding to them, so a list that a constructor fills is not
            // doubled.
            var deserializeSettings = new JsonSerializerSettings {ObjectCreationHandling = ObjectCreationHandling.Replace};
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(source), deserializeSettings);
		}

	}
}
