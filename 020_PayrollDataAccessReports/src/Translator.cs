using System;

using Commons;

namespace Payroll.DataAccess.Reports
{
	/// <summary>
	/// Erstellt eine Übersetzung von einem Wert
	/// </summary>
	/// <typeparam name="T"></typeparam>
	public class Translator<T>
	{
		/// <summary>
		/// De
		/// </summary>
		private readonly Func<T, string> _de;

		/// <summary>
		/// Fr
		/// </summary>
		private readonly Func<T, string> _fr;

		/// <summary>
		/// En
		/// </summary>
		private readonly Func<T, string> _en;

		/// <summary>
		/// It
		/// </summary>
		private readonly Func<T, string> _it;

		/// <summary>
		/// Input
		/// </summary>
		private readonly T _input;

		/// <summary>
		/// Initializes a new instance of the <see cref="Translator{T}"/> class.
		/// </summary>
		/// <param name="input">The input.</param>
		/// <param name="de">The de.</param>
		/// <param name="fr">The fr.</param>
		/// <param name="it">The it.</param>
		/// <param name="en">The en.</param>
		public Translator(T input, Func<T, string> de, Func<T, string> fr, Func<T, string> it, Func<T, string> en)
		{
			_input = input;
			_de = de;
			_fr = fr;
			_it = it;
			_en = en;
		}

		/// <summary>
		/// Translates the specified language.
		/// </summary>
		/// <param name="language">The language.</param>
		/// <returns></returns>
		public string Translate(Language? language)
		{
			if (_input == null)
				return string.Empty;

			var result = string.Empty;

			if (language.HasValue)
			{
				switch (language.Value)
				{
					case Language.German:
						result = _de(_input);
						break;
					case Language.French:
						result = _fr(_input);
						break;
					case Language.English:
						result = _en(_input);
						break;
					case Language.Italian:
						result = _it(_input);
						break;
				}
			}

			return string.IsNullOrWhiteSpace(result) ? _de(_input) : result;
		}
	}


}
