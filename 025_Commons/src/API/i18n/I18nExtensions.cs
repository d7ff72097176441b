namespace Commons.API.i18n
{
    /// <summary>The name of a record in a language (null for no record), as the report builders call it.</summary>
    public static class I18nExtensions
    {
        public static string GetBezeichnung(this I18nBezeichnung item, Language language) => item == null ? null : I18nUtils.GetBezeichnung(item, language);

        public static string GetBezeichnung(this I18nBezeichnungLowerCase item, Language language) => item == null ? null : I18nUtils.GetBezeichnung(item, language);

        /// <summary>The name in the user's language (null for no record), as the lookup selectors show it.</summary>
        public static string GetBezeichnung(this I18nBezeichnung item) => item == null ? null : I18nUtils.GetBezeichnung(item);

        public static string GetBezeichnung(this I18nBezeichnungLowerCase item) => item == null ? null : I18nUtils.GetBezeichnung(item);
    }
}
