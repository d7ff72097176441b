/*
 * One placeholder token with its per-culture labels. The two Bezeichnung overloads find a label
 * either by language, through CultureInfoProvider, or directly by culture, and return null instead
 * of throwing when no label exists.
 */
using System.Collections.Generic;
using System.Globalization;
using Commons;

namespace Payroll.EmailService.Models
{
	/// <summary>
	/// Platzhalter Model
	/// </summary>
	public class PlaceHolder : IPlaceHolder
	{
		private readonly Dictionary<CultureInfo, string> _bezeichnungen;

		public PlaceHolder(string token, Dictionary<CultureInfo, string> bezeichnungen)
		{
			Token = token;
			_bezeichnungen = bezeichnungen;
		}

		public string Token { get; }

		public string Bezeichnung(Language language)
		{
			_bezeichnungen.TryGetValue(CultureInfoProvider.ByLanguage(language)?.CI, out var ci);
			return ci;
		}

		public string Bezeichnung(CultureInfo ci)
		{
			_bezeichnungen.TryGetValue(ci, out var s);
			return s;
		}
	}
}
