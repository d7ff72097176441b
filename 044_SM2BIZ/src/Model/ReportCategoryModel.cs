using Commons;

namespace SM2.BIZ.Model
{
    /// <summary>A report category (sal_repcategory): its key, the Commons.ReportCategory it stands for, its names.</summary>
    public class ReportCategoryModel
    {
        public int KeyReportCategory { get; set; }
        public ReportCategory Type { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }

        public string GetBezeichnung() => ReportSubCategoryModel.ByLanguage(Bezeichnung0, Bezeichnung1, Bezeichnung2, Bezeichnung3);

        public override string ToString() => GetBezeichnung();
    }

    /// <summary>A report subcategory (sal_repsubcategory): the group a report is shown in.</summary>
    public class ReportSubCategoryModel
    {
        public int KeyReportSubCategory { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }

        public string GetBezeichnung() => ByLanguage(Bezeichnung0, Bezeichnung1, Bezeichnung2, Bezeichnung3);

        public override string ToString() => GetBezeichnung();

        /// <summary>The text in the current language, the German one when that is empty.</summary>
        internal static string ByLanguage(string de, string fr, string it, string en)
        {
            string text;
            switch (CultureInfoProvider.GetCurrent().Language)
            {
                case Language.FR: text = fr; break;
                case Language.IT: text = it; break;
                case Language.EN: text = en; break;
                default: text = de; break;
            }

            return string.IsNullOrWhiteSpace(text) ? de.SecureTrim() : text.SecureTrim();
        }
    }
}
