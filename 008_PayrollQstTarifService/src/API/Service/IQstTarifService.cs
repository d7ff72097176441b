using System;
using System.Collections.Generic;
using Commons.API.Model;
using Payroll.QstTarifService.API.Model;

namespace Payroll.QstTarifService.API.Service
{
  /// <summary>
  ///  Service für QstTarif
  /// </summary>
  public interface IQstTarifService
  {
    /// <summary>
    ///  Execute a QstTarif import. Must be executed in background.
    /// </summary>
    /// <param name="url">URL from where the import should be loaded</param>
    /// <param name="year">Import for a specific year</param>
    /// <param name="progressAction">Action to be executed during import, reports progress</param>
    /// <param name="user">User executing the import</param>
    /// <param name="errors">List with errors, eg. headline not as expected</param>
    /// <returns>True if import was successful.</returns>
    bool ImportQstTarife(string url, int year, Action<string, int, int> progressAction, IUser user,
      out List<string> errors);

    /// <summary>
    ///Tryes to retrieve taxdata for the given parameters.
    /// </summary>
    /// <param name="year">Year for which taxdata should be retrieved</param>
    /// <param name="code">Id of the taxdata</param>
    /// <param name="kanton">Name of the kanton of the taxdata</param>
    /// <param name="einkommen">Amount which is assessed</param>
    /// <param name="tarif">Output taxdata or if unsuccessful null</param>
    /// <returns>True if any taxdata was found, else false</returns>
    bool TryGetQstTarif(int year, string code, string kanton, double einkommen, out IQstTarif tarif);

    /// <summary>
    /// Find all tax-codes of the kanton for the given year.
    /// </summary>
    /// <param name="year">Year for the code-list</param>
    /// <param name="kanton">Kanton for the code-list</param>
    /// <returns>List of codes<./returns>
    List<string> GetTarifCodesByKanton(int year, string kanton);

    /// <summary>
    /// Returns taxinfo for a given kanton and year.
    /// </summary>
    /// <param name="year">Year of the requested data</param>
    /// <param name="kanton">The allocated kanton of the requested data</param>
    /// <returns>The requested tax-data or null of nothing was found with the given search-data</returns>
    List<IQstTarif> GetTarifeByKanton(int year, string kanton);

    /// <summary>
    /// Returns the latest import of every imported year.
    /// </summary>
    List<IQstTarifImport> GetLastUpdates();

    /// <summary>
    /// Deletes an import together with the tax-data of its year.
    /// </summary>
    /// <param name="importId">Id of the import</param>
    void Delete(int importId);
  }
}
