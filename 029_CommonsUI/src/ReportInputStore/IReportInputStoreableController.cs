/*
 * Persists report filter parameters of type T, addressed by report name and report type. Save and
 * Load work on one entry by name and type. GetStoredInputNames lists the names stored for a type.
 * The three delete methods widen in scope: one named entry, then a whole type, then everything.
 * Save and Load accept a null name, while the single-entry Delete takes a non-nullable one.
 */
using Commons;
using Commons.API;
using System.Collections.Generic;

namespace CommonsUI.ReportInputStore;

public interface IReportInputStoreableController<T> where T : IReportParams
{
    /// <summary>
    /// Stores the report filter values to JSON-File.
    /// </summary>
    /// <param name="reportParams">report parameter to be stored</param>
    /// <param name="reportName">report name</param>
    /// <param name="reportType">report type</param>
    void Save(T reportParams, string? reportName, ReportDataType reportType);

    /// <summary>
    /// Loads the ReportInput values from JSON-File.
    /// </summary>
    /// <param name="reportName">report name</param>
    /// <param name="reportType">report type</param>
    /// <returns>the values, which were loaded</returns>
    T Load(string? reportName, ReportDataType reportType);

    /// <summary>
    /// Load all stored input names of a specific type.
    /// </summary>
    /// <param name="reportType">type of the report</param>
    /// <returns></returns>
    List<string> GetStoredInputNames(ReportDataType reportType);
    
    /// <summary>
    /// Delete all stored ReportInput files.
    /// </summary>
    void DeleteAll();

    /// <summary>
    /// Delete all stored ReportInput files of a specific type.
    /// </summary>
    /// <param name="reportType">type to delete</param>
    void Delete(ReportDataType reportType);

    /// <summary>
    /// Delete a specific stored ReportInput file with a given name of a specific type.
    /// </summary>
    /// <param name="reportName">name to delete</param>
    /// <param name="reportType">type of the file</param>
    void Delete(string reportName, ReportDataType reportType);
}
