/*
 * Deep-copies an object by a JSON round trip, so only members that Newtonsoft serializes survive.
 * Replace makes collections created in constructors be overwritten instead of appended to.
 */
using Newtonsoft.Json;

namespace Commons
{
	public static class ObjectCopier
	{
		public static T Clone<T>(this T source)
		{
			if (source == null)
			{
				return default;
			}

			var deserializeSettings = new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace };
			return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(source), deserializeSettings);
		}
	}
}
