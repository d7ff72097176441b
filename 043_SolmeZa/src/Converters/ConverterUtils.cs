using System.Collections.Generic;

namespace SolmeZa.Converters
{
    /// <summary>Checks of the values read from the source database before they go into the import model.</summary>
    internal static class ConverterUtils
    {
        /// <summary>
        /// A text longer than the payroll field takes is cut to <paramref name="maxLength"/> characters, with a warning
        /// in <paramref name="errors"/>; null and shorter texts stay as they are.
        /// </summary>
        public static string CheckMaxLength(string field, string value, int maxLength, List<string> errors)
        {
            if (value == null || value.Length <= maxLength)
                return value;
            errors.Add($"WARNUNG: {field} '{value}' ist länger als {maxLength} Zeichen, wird gekürzt");
            return value.Substring(0, maxLength);
        }
    }
}
