/*
 * Stored XML export settings: the target file and whether to open it afterwards.
 */
namespace CommonsUI.Dialogs;

public class XmlOptions : IStoreableExportOptions
{
    #region Properties

    public string File { get; set; }
    public bool OpenFile     { get; set; }

    #endregion Properties
}
