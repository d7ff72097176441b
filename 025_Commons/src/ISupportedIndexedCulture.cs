/*
 * Describes a culture read-only: its index, Language value, CultureInfo, and long and short
 * labels.
 */
using System.Globalization;


namespace Commons
{
    public interface ISupportedIndexedCulture
    { 
        int Index { get; }
        Language Language { get; }
        CultureInfo CI { get; }
        string Label { get; }
        string ShortLabel { get; }
    }
}
