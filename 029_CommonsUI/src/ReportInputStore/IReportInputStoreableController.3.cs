using System.Collections.Generic;

namespace CommonsUI.ReportInputStore
{
  public interface IReportInputStoreableController<T> where T: Commons.API.IReportParams
  {
    /// <summary>
    /// Params speichern
    /// </summary>
    /// <param name="reportParams"></param>
    /// <param name="reportName"></param>
    void Save(T reportParams, string reportName, Commons.ReportDataType reportType);

    /// <summary>
    /// Gespeicherte Params laden
    /// </summary>
    ///  /// <param name="reportName"></param>
    T Load(string reportName, Commons.ReportDataType reportType);

    /// <summary>
    /// Eine Liste der gespeicherten Params 
    /// </summary>
    List<string> GetStoredInputNames(Commons.ReportDataType reportType);


    /// <summary>
    /// Alle Dateien des aktuellen Users löschen
    /// </summary>
    void DeleteAll();

    /// <summary>
    /// Alle Dateien mit diesem Typ löschen
    /// </summary>
    void Delete(Commons.ReportDataType reportType);

    /// <summary>
    /// Eine Datei löschen
    /// </summary>
    /// <param name="reportName"></param>
    void Delete(string reportName, Commons.ReportDataType reportType);
  }
}
