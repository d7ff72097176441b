/*
 * Stored Excel export settings: target file, whether to open it afterwards, and the DevExpress
 * text export mode.
 */
using DevExpress.XtraPrinting;

namespace CommonsUI.Dialogs;

public class XslxOptions : IStoreableExportOptions
{
    #region Properties

    public string File { get; set; }
    public bool OpenFile     { get; set; }
    public TextExportMode TextExportMode { get; set; }

    #endregion Properties
}
