/*
 * Requires implementers to expose four settable strings, memo0 through memo3.
 */
namespace Commons.API.i18n
{
    public interface I18nMemo {
        string memo0 { get; set; }
        string memo1 { get; set; }
        string memo2 { get; set; }
        string memo3 { get; set; }
    }
}
