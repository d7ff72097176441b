namespace CommonsUI.Dialogs;

/// <summary>
/// Export options that ExportOptionsStoreController can store and load per client.
/// </summary>
public interface IStoreableExportOptions
{
}
