/*
 * An enum description attribute that reads its text from a resource type. It uses either the
 * current UI culture or the culture mapped from a Language.
 */
using System;
using System.Resources;

namespace Commons
{
	public class LocalizedDescriptionAttribute : System.ComponentModel.DescriptionAttribute
	{
		private readonly string          _resourceKey;
		private readonly ResourceManager _resource;

		public LocalizedDescriptionAttribute(string resourceKey, Type resourceType)
		{
			_resource    = new ResourceManager(resourceType);
			_resourceKey = resourceKey;
		}

		public string DescriptionInLanguage(Language language)
		{
			return _resource.GetString(_resourceKey, CultureInfoProvider.ByLanguage(language).CI);
		}

		public override string Description
		{
			get
			{
				string displayName = _resource.GetString(_resourceKey);
				// A missing key shows as [[key]] here, whereas DescriptionInLanguage passes on the
				// ResourceManager's null.
				return displayName ?? $"[[{_resourceKey}]]";
			}
		}
	}
}
