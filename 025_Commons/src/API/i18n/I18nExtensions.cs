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
    

        /// <summary>Sets the name in the user's language (the other languages stay).</summary>
        public static void SetBezeichnung(this I18nBezeichnung item, string text)
        {
            switch (CultureInfoProvider.GetCurrent().Language)
            {
                case Language.FR: item.Bezeichnung1 = text.SecureTrim(); break;
                case Language.IT: item.Bezeichnung2 = text.SecureTrim(); break;
                case Language.EN: item.Bezeichnung3 = text.SecureTrim(); break;
                default: item.Bezeichnung0 = text.SecureTrim(); break;
            }
        }

        /// <summary>The abbreviation in the user's language, as the year-end date page shows it.</summary>
        public static string GetKuerzel(this I18nKürzel item) => item == null ? null : I18nUtils.GetKuerzel(item);

        /// <summary>Sets the abbreviation in the user's language (the other languages stay).</summary>
        public static void SetKürzel(this I18nKürzel item, string text) => I18nUtils.SetKürzel(item, text);

        /// <summary>Sets the profile text in the user's language (the other languages stay).</summary>
        public static void SetProfiling(this I18nProfiling item, string text)
        {
            switch (CultureInfoProvider.GetCurrent().Language)
            {
                case Language.FR: item.Profiling1 = text.SecureTrim(); break;
                case Language.IT: item.Profiling2 = text.SecureTrim(); break;
                case Language.EN: item.Profiling3 = text.SecureTrim(); break;
                default: item.Profiling0 = text.SecureTrim(); break;
            }
        }
    }
}
