/*
 * Adds to the partial MainForm a static NLog logger and a nested delegate type.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;

using NLog;

namespace SM2.Forms.Main
{
    internal partial class MainForm : XtraForm
    {
        #region Fields
        /// <summary>
        /// GetCurrentClassLogger names the logger after MainForm; all instances share it.
        /// </summary>
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        #endregion Fields

        #region Nested Declarations
        /// <summary>
        /// Fits any parameterless method returning nothing.
        /// </summary>
        private delegate void DoWorkAfterLoginDelegate();
        #endregion Nested Declarations
    }
}
