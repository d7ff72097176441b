/*
 * Copies a SalFirmaLohnlaeufe row's dates and its four numbered Bezeichnung and Kuerzel texts.
 * SetLanguage then picks one pair as Bezeichnung and Kuerzel, and Rendered formats that pair into
 * a display line. With the one-argument constructor, Bezeichnung and Kuerzel stay null until
 * SetLanguage is called.
 */
using System;
using Commons;
using Payroll.DataAccess.Entities;
using static Commons.Extensions;

namespace Payroll.DataAccess.Proxies
{
	public class SalaryCycleProxy
	{
		public SalaryCycleProxy(SalFirmaLohnlaeufe source)
		{
			// A null source leaves every property null.
			BetrifftDatum = source?.betrifftdatum;
			AbrechnungsDatum = source?.abrechnungsdatum;
			UnterschriftsDatum = source?.unterschriftsdatum;
			ValutaDatum = source?.valutadatum;
			FibuDatum = source?.fibudatum;
			Bezeichnung0 = source?.Bezeichnung0.SecureTrim();
			Bezeichnung1 = source?.Bezeichnung1.SecureTrim();
			Bezeichnung2 = source?.Bezeichnung2.SecureTrim();
			Bezeichnung3 = source?.Bezeichnung3.SecureTrim();
			Kuerzel0 = source?.kuerzel0.SecureTrim();
			Kuerzel1 = source?.kuerzel1.SecureTrim();
			Kuerzel2 = source?.kuerzel2.SecureTrim();
			Kuerzel3 = source?.kuerzel3.SecureTrim();
		}

		public SalaryCycleProxy(SalFirmaLohnlaeufe source, Language language)
			: this(source)
		{
			SetLanguage(language);
		}

		/// <summary>
		/// German picks index 0, French 1, Italian 2 and English 3; any other value throws
		/// ArgumentOutOfRangeException. It returns the same instance, so calls can be chained, and
		/// it can be called again to switch language.
		/// </summary>
		public SalaryCycleProxy SetLanguage(Language language)
		{
			switch (language)
			{
				case Language.German:
					Bezeichnung = Bezeichnung0;
					Kuerzel = Kuerzel0;
					break;
				case Language.French:
					Bezeichnung = Bezeichnung1;
					Kuerzel = Kuerzel1;
					break;
				case Language.Italian:
					Bezeichnung = Bezeichnung2;
					Kuerzel = Kuerzel2;
					break;
				case Language.English:
					Bezeichnung = Bezeichnung3;
					Kuerzel = Kuerzel3;
					break;
				default:
					throw new ArgumentOutOfRangeException(nameof(language), language, null);
			}
			return this;
		}

		public DateTime? BetrifftDatum { get; set; }

		public DateTime? AbrechnungsDatum { get; set; }

		public DateTime? UnterschriftsDatum { get; set; }

		public DateTime? ValutaDatum { get; set; }

		public DateTime? FibuDatum { get; set; }

		public string Bezeichnung { get; set; }

		public string Bezeichnung0 { get; set; }

		public string Bezeichnung1 { get; set; }

		public string Bezeichnung2 { get; set; }

		public string Bezeichnung3 { get; set; }

		public string Kuerzel { get; set; }

		public string Kuerzel0 { get; set; }

		public string Kuerzel1 { get; set; }

		public string Kuerzel2 { get; set; }

		public string Kuerzel3 { get; set; }

		/// <summary>
		/// Example: Bezeichnung "Lohn" with Kuerzel "L1" gives "Lohn (L1) - " followed by
		/// AbrechnungsDatum as dd.MM.yyyy; with an empty Kuerzel the parentheses are dropped. A
		/// null AbrechnungsDatum formats as empty text, so the line ends in " - ".
		/// </summary>
		public string Rendered
		{
			get
			{
				string bezeichnung = Bezeichnung.SecureTrim();
				string kuerzel = Kuerzel.SecureTrim();
				return kuerzel.IsNullOrEmpty()
								? $"{bezeichnung} - {AbrechnungsDatum:dd.MM.yyyy}"
								: $"{bezeichnung} ({kuerzel}) - {AbrechnungsDatum:dd.MM.yyyy}";
			}
		}
	}
}
