/*
 * Saves and loads one set of export options of type T, where T must implement the dialogs'
 * storable export options contract.
 */
namespace CommonsUI.ExportOptionsOptionsStore;

public interface IExportOptionStoreableController<T> where T : Dialogs.IStoreableExportOptions
{
    /// <summary>
    /// Stores the export options to JSon-File.
    /// </summary>
    /// <param name="options">export options to be stored</param>
    void Save(T options);

    /// <summary>
    /// Loads the ExportOptions from JSon-File.
    /// </summary>
    /// <returns></returns>
    T Load();
}
