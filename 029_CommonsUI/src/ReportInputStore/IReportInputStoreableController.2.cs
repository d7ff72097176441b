using System.Collections.Generic;
using Commons;
using Commons.API;

namespace CommonsUI.ReportInputStore
{
    /// <summary> The generic interface to store/load user defined inputs which can be used at previously used reports
    /// In constrast to IStoreableController, the report parameters are related to the name of the report
    /// For example, if id=1 is about "All employees with long term sickness", and id=2 an "All checkedin", we
    /// have to store the data differently.</summary>
    ///
    /// <typeparam name="T"> What type of report inputs do we want to store. Best solution is to write a decorator class
    /// for the interface: This class decorates persist methods with report name related functionality and the rest with 
    /// delegating the responsibilities to an underlying IStoreableController instance</typeparam>

    public interface IReportInputStoreableController<T> where T : IReportParams
    {
        /// <summary> Stores on a given path the report parameters using an underlying IStoreableController
        /// instance. Before storing everything, it adds the reportName in the filename format. </summary>
        void Save(T reportParams, string reportName, ReportDataType reportType);

        /// <summary> Loads from a given path the report parameters using an underlying IStoreableController
        /// instance. Before loading, it eliminates the reportName from the filename format. </summary>
        T Load(string reportName, ReportDataType reportType);

        /// <summary> Returns list with the names from all report params stored in the folder </summary>
        List<string> GetStoredInputNames(ReportDataType reportType);

        /// <summary> Deletes all files in the folder </summary>
        void DeleteAll();

        /// <summary> Deletes all filtered files which belongs to the giving report type </summary>
        void Delete(ReportDataType reportType);

        /// <summary> Deletes the report which belongs to the giving report name and type </summary>
        void Delete(string reportName, ReportDataType reportType);
    }
}
