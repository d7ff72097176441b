/*
 * Turns a set of salary lines into one labelled total. The value is the rounded sum of the
 * amounts, and the label joins the lines' wage-type texts in the requested language. AddText can
 * append further words to the label afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;

namespace Payroll.Brirelio.ModelBuilder.Model
{
    public class SumEntry
    {
        public string Text { get; set; } = string.Empty;


        /// <summary>
        /// A null or empty list returns early, leaving Value at 0 and Text empty. LohnartText is a
        /// field initializer, so it is assigned before this body runs.
        /// </summary>
        public SumEntry(IReadOnlyList<SalaryExtended> salaries, Language language)
        {
            if (salaries.IsNullOrEmpty())
                return;

            // Rounds the double sum to two decimals before converting it. For example, 100.10 and
            // 50.25 give 150.35.
            Value = (decimal) Math.Round(salaries.Sum(x => x.Amount), 2);

            // Texts pass through FilterDuplicates keyed on the text itself before being joined
            // with ", ".
            var texts = salaries
                .Select(x => LohnartText(language, x))
                .FilterDuplicates(x => x).ToList();

            Text = string.Join(", ", texts);
        }

        /// <summary>
        /// German always uses slot 0. French, Italian and English fall back to slot 0 when their
        /// own slot is null or empty. Any other language yields null.
        /// </summary>
        readonly Func<Language, SalaryExtended, string> LohnartText = (Language language, SalaryExtended salary) =>
        {
            switch (language)
            {
                case Language.de:
                    return salary.LoaBezeichnung0;
                case Language.fr:
                    return !string.IsNullOrEmpty(salary.LoaBezeichnung1) ? salary.LoaBezeichnung1 : salary.LoaBezeichnung0;
                case Language.it:
                    return !string.IsNullOrEmpty(salary.LoaBezeichnung2) ? salary.LoaBezeichnung2 : salary.LoaBezeichnung0;
                case Language.en:
                    return !string.IsNullOrEmpty(salary.LoaBezeichnung3) ? salary.LoaBezeichnung3 : salary.LoaBezeichnung0;
            }
            return null;
        };

        public SumEntry AddText(string text)
        {
            // Skips the append when the text already occurs as a substring, so "Bonus" is not
            // added to "Bonuszahlung". When Text is empty, the result starts with a space.
            if (Text.IsNotNullOrEmpty() && Text.Contains(text))
                return this;

            Text = Text + " " + text;
            return this;
        }

        public decimal Value { get; set; }
        public decimal ValueChangedSign => Value.ChangeSign();
        /// <summary>
        /// Ignores anything below the second decimal, so a Value of 0.004 counts as having no
        /// value.
        /// </summary>
        public bool HasValue => Math.Round(Value, 2) != 0;

        public override string ToString()
        {
            return $"SumEntry[Text:{Text},Value:{Value:0.00}]";
        }
    }
}
