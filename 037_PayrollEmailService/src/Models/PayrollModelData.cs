/*
 * Central table of the fourteen template placeholders, each a token string paired with labels in
 * German, French, Italian and English, plus culture-keyed salutation texts. The listing methods
 * project PlaceHolders into token/label items for one language, narrowed to the tokens used in
 * mail templates or to those used for BriefButler, and keep PlaceHolders order. The dictionary
 * methods give token-to-label maps for a culture, which PayrollMailModel uses only as its list of
 * tokens to fill. All members are static and are built once when the type is first used.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Commons;

namespace Payroll.EmailService.Models
{
	public class PayrollModelData
	{
		/// <summary>
		/// The seven tokens for name, mobile and postal address that the BriefButler listing
		/// exposes. Salutations, date parts, sender and company are excluded.
		/// </summary>
		private static readonly List<string> _briefButlerRelevantItems = new()
		{
			TOKEN_LASTNAME,
			TOKEN_FIRSTNAME, 
			TOKEN_MOBILE,
			TOKEN_ADDR_CITY,
			TOKEN_ADDR_COUNTRY,
			TOKEN_ADDR_POSTALCODE,
			TOKEN_ADDR_STREET
		};

		/// <summary>
		/// The nine tokens offered to mail templates: date parts, names, both salutations, sender
		/// and company. Mobile and address tokens are excluded.
		/// </summary>
		private static readonly List<string> _templatesRelevantItems = new()
		{
			TOKEN_YEAR, TOKEN_MONTH, TOKEN_LASTNAME, TOKEN_FIRSTNAME, TOKEN_SALUTATION_FORM, TOKEN_SALUTATION, TOKEN_SENDER, TOKEN_COMPANY, TOKEN_YEAR_MONTH
		};

		/// <summary>
		/// Builds an item for every placeholder with its label in the given language, then keeps
		/// those whose token is in _templatesRelevantItems. The result follows PlaceHolders order,
		/// not the filter list's order, and a label is null for a language that has no entry.
		/// </summary>
		public static List<ILocalizedPlaceHolderItem> TemplatesPlaceholdersByLanguage(Language language)
		{
			return PlaceHolders.Select(item => new LocalizedPlaceHolderItem(item.Token, item.Bezeichnung(language)))
				.Cast<ILocalizedPlaceHolderItem>()
				.Where(x => _templatesRelevantItems.Contains(x.Token)).ToList();
		}

		/// <summary>
		/// Same projection, filtered by _briefButlerRelevantItems. For German it yields seven
		/// items, starting with {$3} "Nachname des Mitarbeiters" and ending with {$14} "Adresse".
		/// </summary>
		public static List<ILocalizedPlaceHolderItem> BriefButlerPlaceholdersByLanguage(Language language)
		{
			return PlaceHolders.Select(item => new LocalizedPlaceHolderItem(item.Token, item.Bezeichnung(language)))
				.Cast<ILocalizedPlaceHolderItem>()
				.Where(x => _briefButlerRelevantItems.Contains(x.Token)).ToList();
		}

		/// <summary>
		/// Token-to-label map for one culture covering all fourteen placeholders; a culture without
		/// labels gives null values. ToDictionary throws on a repeated key, so each token may
		/// appear in PlaceHolders only once.
		/// </summary>
		public static Dictionary<string, string> ReplacementsByLanguage(CultureInfo ci)
		{
			return PlaceHolders.ToDictionary(placeholder => placeholder.Token, placeholder => placeholder.Bezeichnung(ci));
		}

		/// <summary>
		/// Returns the same content as ReplacementsByLanguage, built as a new dictionary on each
		/// call.
		/// </summary>
		public static Dictionary<string, string> GetPlaceHolders(CultureInfo ci)
		{
			return PlaceHolders.ToDictionary(placeholder => placeholder.Token, placeholder => placeholder.Bezeichnung(ci));
		}


		/// <summary>
		/// Tokens are the literal strings {$1} to {$14}. PayrollMailModel's switch and the two
		/// filter lists refer to these constants, so each value must stay unique. Being
		/// compile-time constants, they can be used by the static lists declared above them.
		/// </summary>
		public const string TOKEN_YEAR = "{$1}";
		public const string TOKEN_MONTH = "{$2}";
		public const string TOKEN_LASTNAME = "{$3}";
		public const string TOKEN_FIRSTNAME = "{$4}";
		public const string TOKEN_SALUTATION_FORM = "{$5}";
		public const string TOKEN_SALUTATION = "{$6}";
		public const string TOKEN_SENDER = "{$7}";
		public const string TOKEN_COMPANY = "{$8}";
		public const string TOKEN_YEAR_MONTH = "{$9}";
		public const string TOKEN_MOBILE = "{$10}";
		public const string TOKEN_ADDR_CITY = "{$11}";
		public const string TOKEN_ADDR_COUNTRY = "{$12}";
		public const string TOKEN_ADDR_POSTALCODE = "{$13}";
		public const string TOKEN_ADDR_STREET = "{$14}";

		/// <summary>
		/// Formal and informal salutation tables keyed by the culture objects from
		/// CultureInfoProvider. PayrollMailModel reads them with the indexer, so only these four
		/// cultures are valid there. CultureInfo equality compares the culture name, so an
		/// equivalent instance also finds its entry.
		/// </summary>
		public static readonly Dictionary<CultureInfo, string> AnredeFormellM = new()
		{
			{ CultureInfoProvider.CultureInfoByLanguage(Language.de), "Sehr geehrter Herr" },
			{ CultureInfoProvider.CultureInfoByLanguage(Language.fr), "Monsieur" },
			{ CultureInfoProvider.CultureInfoByLanguage(Language.it), "Egregio Signor" },
			{ CultureInfoProvider.CultureInfoByLanguage(Language.en), "Dear Mr." }
		};

		public static readonly Dictionary<CultureInfo, string> AnredeFormellW = new()
		{
			{ CultureInfoProvider.CultureInfoByLanguage(Language.de), "Sehr geehrte Frau" },
			{ CultureInfoProvider.CultureInfoByLanguage(Language.fr), "Madame" },
			{ CultureInfoProvider.CultureInfoByLanguage(Language.it), "Gentil Signora" },
			{ CultureInfoProvider.CultureInfoByLanguage(Language.en), "Dear Mrs." }
		};

		/// <summary>
		/// The informal forms differ by gender in every language except English, where both tables
		/// hold "Dear".
		/// </summary>
		public static readonly Dictionary<CultureInfo, string> AnredeM = new()
		{
			{ CultureInfoProvider.CultureInfoByLanguage(Language.de), "Lieber" },
			{ CultureInfoProvider.CultureInfoByLanguage(Language.fr), "Cher" },
			{ CultureInfoProvider.CultureInfoByLanguage(Language.it), "Caro" },
			{ CultureInfoProvider.CultureInfoByLanguage(Language.en), "Dear" }
		};

		public static readonly Dictionary<CultureInfo, string> AnredeW = new()
		{
			{ CultureInfoProvider.CultureInfoByLanguage(Language.de), "Liebe" },
			{ CultureInfoProvider.CultureInfoByLanguage(Language.fr), "Chère" },
			{ CultureInfoProvider.CultureInfoByLanguage(Language.it), "Cara" },
			{ CultureInfoProvider.CultureInfoByLanguage(Language.en), "Dear" }
		};

		/// <summary>
		/// The order here sets the order of every listing above. A new token needs a constant, an
		/// entry here, a case in PayrollMailModel.Replacements and, if it should be listed, a place
		/// in one of the filter lists.
		/// </summary>
		public static readonly List<IPlaceHolder> PlaceHolders = new()
		{
			new PlaceHolder(TOKEN_YEAR,
				new Dictionary<CultureInfo, string>
				{
					{ CultureInfoProvider.CultureInfoByLanguage(Language.de), "Lohnlauf-Jahr" },
					{ CultureInfoProvider.CultureInfoByLanguage(Language.fr), "Année" },
					{ CultureInfoProvider.CultureInfoByLanguage(Language.it), "Anno" },
					{ CultureInfoProvider.CultureInfoByLanguage(Language.en), "Year" }
				}),
			new PlaceHolder(TOKEN_MONTH,
				new Dictionary<CultureInfo, string>
				{
					{ CultureInfoProvider.CultureInfoByLanguage(Language.de), "Lohnlauf-Monat" },
					{ CultureInfoProvider.CultureInfoByLanguage(Language.fr), "Mois" },
					{ CultureInfoProvider.CultureInfoByLanguage(Language.it), "Mese" },
					{ CultureInfoProvider.CultureInfoByLanguage(Language.en), "Month" }
				}),
			new PlaceHolder(TOKEN_LASTNAME,
				new Dictionary<CultureInfo, string>
				{
					{ CultureInfoProvider.CultureInfoByLanguage(Language.de), "Nachname des Mitarbeiters" },
					{ CultureInfoProvider.CultureInfoByLanguage(Language.fr), "Nom" },
					{ CultureInfoProvider.CultureInfoByLanguage(Language.it), "Cognome" },
					{ CultureInfoProvider.CultureInfoByLanguage(Language.en), "Last Name" }
				}),
			new PlaceHolder(TOKEN_FIRSTNAME,
				new Dictionary<CultureInfo, string>
				{
					{ CultureInfoProvider.CultureInfoByLanguage(Language.de), "Vorname des Mitarbeiters" },
					{ CultureInfoProvider.CultureInfoByLanguage(Language.fr), "Prénom" },
					{ CultureInfoProvider.CultureInfoByLanguage(Language.it), "Nome" },
					{ CultureInfoProvider.CultureInfoByLanguage(Language.en), "First Name" }
				}),
			new PlaceHolder(TOKEN_SALUTATION_FORM,
				new Dictionary<CultureInfo, string>
				{
					{ CultureInfoProvider.CultureInfoByLanguage(Language.de), "Anrede formell" },
					{ CultureInfoProvider.CultureInfoByLanguage(Language.fr), "Salutation formelle" },
					{ CultureInfoProvider.CultureInfoByLanguage(Language.it), "Saluto formale" },
					{ CultureInfoProvider.CultureInfoByLanguage(Language.en), "Formal salutation" }
				}),
			new PlaceHolder(TOKEN_SALUTATION,
				new Dictionary<CultureInfo, string>
				{
					{ CultureInfoProvider.CultureInfoByLanguage(Language.de), "Anrede informell" },
					{ CultureInfoProvider.CultureInfoByLanguage(Language.fr), "Salutation" },
					{ CultureInfoProvider.CultureInfoByLanguage(Language.it), "Saluto" },
					{ CultureInfoProvider.CultureInfoByLanguage(Language.en), "Salutation" }
				}),
			new PlaceHolder(TOKEN_SENDER,
				new Dictionary<CultureInfo, string>
				{
					{ CultureInfoProvider.CultureInfoByLanguage(Language.de), "Absender" },
					{ CultureInfoProvider.CultureInfoByLanguage(Language.fr), "Éxpediteur" },
					{ CultureInfoProvider.CultureInfoByLanguage(Language.it), "Mittente" },
					{ CultureInfoProvider.CultureInfoByLanguage(Language.en), "Sender" }
				}),
			new PlaceHolder(TOKEN_COMPANY,
				new Dictionary<CultureInfo, string>
				{
					{ CultureInfoProvider.CultureInfoByLanguage(Language.de), "Firma" },
					{ CultureInfoProvider.CultureInfoByLanguage(Language.fr), "Entreprise" },
					{ CultureInfoProvider.CultureInfoByLanguage(Language.it), "Ditta" },
					{ CultureInfoProvider.CultureInfoByLanguage(Language.en), "Company" }
				}),
			new PlaceHolder(TOKEN_YEAR_MONTH, new Dictionary<CultureInfo, string>
			{
				{ CultureInfoProvider.CultureInfoByLanguage(Language.de), "Lohnlauf-Monat/Jahr (MM.yyyy)" },
				{ CultureInfoProvider.CultureInfoByLanguage(Language.fr), "Mois/Année (MM.yyyy)" },
				{ CultureInfoProvider.CultureInfoByLanguage(Language.it), "Mese/Anno (MM.yyyy)" },
				{ CultureInfoProvider.CultureInfoByLanguage(Language.en), "Month/Year (MM.yyyy)" }
			}),
			new PlaceHolder(TOKEN_MOBILE, new Dictionary<CultureInfo, string>
			{
				{ CultureInfoProvider.CultureInfoByLanguage(Language.de), "Mobiltelefon" },
				{ CultureInfoProvider.CultureInfoByLanguage(Language.fr), "Téléphone portable" },
				{ CultureInfoProvider.CultureInfoByLanguage(Language.it), "Telefono cellulare" },
				{ CultureInfoProvider.CultureInfoByLanguage(Language.en), "Mobile phone" }
			}),
			new PlaceHolder(TOKEN_ADDR_CITY, new Dictionary<CultureInfo, string>
			{
				{ CultureInfoProvider.CultureInfoByLanguage(Language.de), "Ortschaft" },
				{ CultureInfoProvider.CultureInfoByLanguage(Language.fr), "Localité" },
				{ CultureInfoProvider.CultureInfoByLanguage(Language.it), "Luogo" },
				{ CultureInfoProvider.CultureInfoByLanguage(Language.en), "City" }
			}),
			new PlaceHolder(TOKEN_ADDR_COUNTRY, new Dictionary<CultureInfo, string>
			{
				{ CultureInfoProvider.CultureInfoByLanguage(Language.de), "Land" },
				{ CultureInfoProvider.CultureInfoByLanguage(Language.fr), "Pays" },
				{ CultureInfoProvider.CultureInfoByLanguage(Language.it), "Paese" },
				{ CultureInfoProvider.CultureInfoByLanguage(Language.en), "Country" }
			}),
			new PlaceHolder(TOKEN_ADDR_POSTALCODE, new Dictionary<CultureInfo, string>
			{
				{ CultureInfoProvider.CultureInfoByLanguage(Language.de), "Postleitzahl" },
				{ CultureInfoProvider.CultureInfoByLanguage(Language.fr), "Code postal" },
				{ CultureInfoProvider.CultureInfoByLanguage(Language.it), "Codice postale" },
				{ CultureInfoProvider.CultureInfoByLanguage(Language.en), "Postal code" }
			}),
			new PlaceHolder(TOKEN_ADDR_STREET, new Dictionary<CultureInfo, string>
			{
				{ CultureInfoProvider.CultureInfoByLanguage(Language.de), "Adresse" },
				{ CultureInfoProvider.CultureInfoByLanguage(Language.fr), "Adresse" },
				{ CultureInfoProvider.CultureInfoByLanguage(Language.it), "Indirizzo" },
				{ CultureInfoProvider.CultureInfoByLanguage(Language.en), "Address" }
			})
		};
	}
}
