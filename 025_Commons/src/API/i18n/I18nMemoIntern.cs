/*
 * Requires implementers to expose four settable strings, memoIntern0 through memoIntern3.
 */
namespace Commons.API.i18n
{
    public interface I18nMemoIntern {
        string memoIntern0 { get; set; }
        string memoIntern1 { get; set; }
        string memoIntern2 { get; set; }
        string memoIntern3 { get; set; }
    }
}
