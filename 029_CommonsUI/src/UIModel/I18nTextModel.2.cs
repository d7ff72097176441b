/*
 * Holds one text per language in four fixed slots. Get and Set map DE, FR, IT and EN to Text0
 * through Text3. Any other Language value throws ArgumentOutOfRangeException. For example,
 * Set(Language.IT, "x") writes Text2.
 */
using Commons;
using System;

// ReSharper disable InconsistentNaming

namespace CommonsUI.UIModel
{
	public class I18nTextModel
	{
		public string Text0 { get; set; }
		public string Text1 { get; set; }
		public string Text2 { get; set; }
		public string Text3 { get; set; }

		public string Get(Language language)
		{
			switch (language)
			{
				case Language.DE: return Text0;
				case Language.FR: return Text1;
				case Language.IT: return Text2;
				case Language.EN: return Text3;
				default:
					throw new ArgumentOutOfRangeException(nameof(language), language, null);
			}
		}

		public void Set(Language language, string text)
		{
			switch (language)
			{
				case Language.DE: Text0 = text; break;
				case Language.FR: Text1 = text; break;
				case Language.IT: Text2 = text; break;
				case Language.EN: Text3 = text; break;
				default:
					throw new ArgumentOutOfRangeException(nameof(language), language, null);
			}
		}
	}
}
