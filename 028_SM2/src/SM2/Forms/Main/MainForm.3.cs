/*
 * Gives the main form one class-wide NLog logger and a parameterless callback delegate type.
 */
using NLog;

namespace SM2.Forms.Main
{
    internal partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
#pragma warning disable 0664
#pragma warning disable 0169
#pragma warning disable 0067
        /// <summary>
        /// Static, so all instances share one logger, which GetCurrentClassLogger names after this
        /// class.
        /// </summary>
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private delegate void DoWorkAfterLoginDelegate();
    }
}
