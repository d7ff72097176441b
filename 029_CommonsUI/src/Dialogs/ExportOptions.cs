/*
 * Option records for JSON, XML, XLSX and CSV export that the store controller serializes, one file
 * per record type.
 */
using DevExpress.Xpo.DB;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using Payroll.Serializers;
using Payroll.Serializers.API;
using Payroll.Serializers.Enums;
using CommonsUI.Dialogs;

namespace CommonsUI.Dialogs
{
  public class JsonOptions : IStoreableExportOptions
  {
    public string File { get; set; }

    public bool OpenFile { get; set; }
  }
  public class XmlOptions : IStoreableExportOptions
  {
    public string File { get; set; }

    public bool OpenFile { get; set; }
  }

  public class XslxOptions : IStoreableExportOptions
  {
    public string File { get; set; }

    public bool OpenFile { get; set; }

    public TextExportMode TextExportMode { get; set; }
  }

  /// <summary>
  /// Unlike the other records, this one keeps its target path in CsvFile rather than File. It adds
  /// separator, code page, OhneHeader and quoting settings.
  /// </summary>
  public class CsvOptions : IStoreableExportOptions
  {
    public string CsvFile { get; set; }

    public string Separator { get; set; }

    public bool OpenFile { get; set; }

    public bool OhneHeader { get; set; }

    public int EncodingCodePage { get; set; }

    public TextExportMode TextExportMode { get; set; }

    public bool QuoteStringsWithSeparators { get; set; }
  }
}
