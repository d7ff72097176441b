// Stand-in for combit List & Label (report engine, not served): the export targets the project's code names.
namespace combit.Reporting
{
    /// <summary>
    /// Target format of a report export.
    /// </summary>
    public enum LlExportTarget
    {
        Preview,
        Pdf,
        Csv,
        Json,
        Xls,
        Xlsx,
        Docx,
        Rtf,
        Svg,
        Png,
        Jpg,
        Bmp,
        Project
    }
}
