using System;
using System.Collections.Generic;
using System.Linq;
using Commons;

namespace Payroll.Brirelio.ModelBuilder.Model {

/// <summary>
/// Represents a summary entry containing aggregated information.
/// </summary>
public class SumEntry {
    /// <summary>
    /// Gets or sets the descriptive text associated with this summary entry.
    /// </summary>
    public string Text { get; set; } = string.Empty;

    /// <summary>
    /// Creates a new instance of <see cref="SumEntry"/> with the specified salaries and language.
    /// </summary>
    /// <param name="salaries">A read-only list of salaries to aggregate.</param>
    /// <param name="language">The language code for text localization.</param>
    public SumEntry(IReadOnlyList<SalaryExtended> salaries, Language language) {
        if (salaries.IsNullOrEmpty()) return;

        // Calculate the total value of the salaries.
        Value = (decimal)salaries.Sum(x => x.Amount);

        // Aggregate textual information from the salaries, filtering duplicates.
        List<string> texts = salaries
            .Select(x => LohnartText(language, x))
            .FilterDuplicates(x => x);
        Text = string.Join(", ", texts);
    }

    /// <summary>
    /// Appends additional text to the summary entry, avoiding duplicates.
    /// </summary>
    /// <param name="text">The text to add.</param>
    /// <returns>The current instance with updated text.</returns>
    public SumEntry AddText(string text) {
        // Return this if the text is already part of the summary.
        if (Text.IsNotNullOrEmpty() && Text.Contains(text)) return this;
        Text += " " + text;
        return this;
    }

    /// <summary>
    /// Gets or sets the numeric value associated with this summary entry.
    /// </summary>
    public decimal Value { get; set; }

    /// <summary>
    /// Gets the value of this entry with its sign changed.
    /// </summary>
    public decimal ValueChangedSign => Value.ChangeSign();

    /// <summary>
    /// Indicates whether this entry has a non-zero value.
    /// </summary>
    public bool HasValue => Value != 0M;

    /// <summary>
    /// Returns a string representation of this summary entry.
    /// </summary>
    public override string ToString() {
        return $"SumEntry[Text:{Text},Value:{Value:0.00}]";
    }

    /// <summary>
    /// A function to retrieve the text based on the language and salary.
    /// </summary>
    private readonly Func<Language, SalaryExtended, string> LohnartText = (Language language, SalaryExtended salary) => {
        switch (language) {
            case Language.de:
                return salary.LoaBezeichnung0;
            case Language.fr:
                return !string.IsNullOrEmpty(salary.LoaBezeichnung1) ? salary.LoaBezeichnung1 : salary.LoaBezeichnung0;
            case Language.it:
                return !string.IsNullOrEmpty(salary.LoaBezeichnung2) ? salary.LoaBezeichnung2 : salary.LoaBezeichnung0;
            case Language.rumantsch:
                return !string.IsNullOrEmpty(salary.LoaBezeichnung3) ? salary.LoaBezeichnung3 : salary.LoaBezeichnung0;
            default:
                return null;
        }
    };
}
}
