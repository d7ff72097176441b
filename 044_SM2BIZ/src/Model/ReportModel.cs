using System;
using System.Collections.Generic;
using System.Linq;
using Commons;

namespace SM2.BIZ.Model
{
    /// <summary>
    /// A report definition (table sal_report): names and comments in four languages, the kind of data
    /// it shows (ReportDataSource), its category and the stored layout (ReportFileSM2).
    /// Orginalreport is 1 for the delivered standard reports, 0 for the user's own.
    /// </summary>
    public class ReportModel
    {
        /// <summary>First value of ReportDataTypeV2: the List &amp; Label reports.</summary>
        private const int FirstListAndLabelType = 200000;

        public ReportModel()
        {
        }

        /// <summary>
        /// Copy of a report (the report search page copies a report this way before editing it).
        /// </summary>
        public ReportModel(ReportModel source)
        {
            KeyReport = source.KeyReport;
            Id = source.Id;
            FkSprache = source.FkSprache;
            FileName = source.FileName;
            ReportDataSource = source.ReportDataSource;
            FkReportCategory = source.FkReportCategory;
            FkReportSubCategory = source.FkReportSubCategory;
            Orginalreport = source.Orginalreport;
            Enabled = source.Enabled;
            Sortorder = source.Sortorder;
            Modified = source.Modified;
            ModifiedFrom = source.ModifiedFrom;
            Reportname0 = source.Reportname0;
            Reportname1 = source.Reportname1;
            Reportname2 = source.Reportname2;
            Reportname3 = source.Reportname3;
            Comment0 = source.Comment0;
            Comment1 = source.Comment1;
            Comment2 = source.Comment2;
            Comment3 = source.Comment3;
            ReportFileSM2 = source.ReportFileSM2;
        }

        public int KeyReport { get; set; }
        public string Id { get; set; }
        public int FkSprache { get; set; }
        public string FileName { get; set; }
        public ReportDataType ReportDataSource { get; set; }
        public int? FkReportCategory { get; set; }
        public int? FkReportSubCategory { get; set; }
        public int Orginalreport { get; set; }
        public bool Enabled { get; set; } = true;
        public int? Sortorder { get; set; }
        public DateTime Modified { get; set; }
        public int? ModifiedFrom { get; set; }
        public string Reportname0 { get; set; }
        public string Reportname1 { get; set; }
        public string Reportname2 { get; set; }
        public string Reportname3 { get; set; }
        public string Comment0 { get; set; }
        public string Comment1 { get; set; }
        public string Comment2 { get; set; }
        public string Comment3 { get; set; }
        public byte[] ReportFileSM2 { get; set; }

        /// <summary>The name of the report's subcategory (the group it is shown in), filled by the report search page.</summary>
        public string SubCategory { get; set; }

        /// <summary>What a favourite points at: the report's name, the same in all its languages.</summary>
        public string FavoritId => Id;

        /// <summary>A List &amp; Label report (the ReportDataTypeV2 kinds).</summary>
        public bool IsListAndLabelReport() => (int)ReportDataSource >= FirstListAndLabelType;

        /// <summary>A salary-declaration (ELM) report, generated from the declaration XML (found by any of its names: the ELM kinds have aliases).</summary>
        public bool IsBrirelioReport() => !IsListAndLabelReport() && BrirelioKinds.Contains(ReportDataSource);

        /// <summary>The report kinds with a name that starts with "Brire" (read once; a kind may have other names too).</summary>
        private static readonly HashSet<ReportDataType> BrirelioKinds = new HashSet<ReportDataType>(Enum.GetNames(typeof(ReportDataType))
            .Where(n => n.StartsWith("Brire", StringComparison.OrdinalIgnoreCase)).Select(n => (ReportDataType)Enum.Parse(typeof(ReportDataType), n)));

        /// <summary>A report of the older kind, with its layout stored in ReportFileSM2.</summary>
        public bool IsLegacyReport() => !IsListAndLabelReport() && !IsBrirelioReport();

        /// <summary>The name in the current language (German when that one is empty).</summary>
        public string GetReportname() => GetReportname(CultureInfoProvider.GetCurrent().Language);

        /// <summary>The name in the given language (German when that one is empty).</summary>
        public string GetReportname(Language language)
        {
            string name;
            switch (language)
            {
                case Language.FR:
                    name = Reportname1;
                    break;
                case Language.IT:
                    name = Reportname2;
                    break;
                case Language.EN:
                    name = Reportname3;
                    break;
                default:
                    name = Reportname0;
                    break;
            }

            return string.IsNullOrWhiteSpace(name) ? Reportname0.SecureTrim() : name.SecureTrim();
        }

        public override string ToString() => GetReportname();
    }
}
