/*
 * Lists four languages with values starting at 1, so default(Language), which is 0, is not a named
 * member. Each value carries a description looked up in Resources.
 */
using Commons;
using PayrollAdminUI.Properties;

namespace PayrollAdminUI.Common
{
    public enum Language
    {
        [LocalizedDescription("Deutsch", typeof(Resources))] DE = 1,
        [LocalizedDescription("Französisch", typeof(Resources))] FR = 2,
        [LocalizedDescription("Italienisch", typeof(Resources))] IT = 3,
        [LocalizedDescription("Englisch", typeof(Resources))] EN = 4
    }
}
