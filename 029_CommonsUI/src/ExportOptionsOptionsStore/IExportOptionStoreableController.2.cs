/*
 * Declares saving and loading of one export-options type T.
 */
using CommonsUI.Dialogs;

namespace CommonsUI.ExportOptionsOptionsStore
{
    public interface IExportOptionStoreableController<T> where T : IStoreableExportOptions
    {
        void Save(T options);
        T Load();
    }
}
