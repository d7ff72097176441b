/*
 * Stored CSV export settings: target file, separator, open-afterwards and header flags, encoding
 * as a code page number, DevExpress text export mode and quoting of strings containing the
 * separator.
 */
using DevExpress.XtraPrinting;

namespace CommonsUI.Dialogs;

public class CsvOptions : IStoreableExportOptions
{
    #region Properties

    public string CsvFile { get; set; }
    public string Separator             { get; set; }
    public bool OpenFile                { get; set; }
    public bool OhneHeader              { get; set; }
    public int EncodingCodePage { get; set; }
    public TextExportMode TextExportMode { get; set; }
    public bool QuoteStringsWithSeparators { get; set; }

    #endregion Properties
}
