/*
 * Gives the VorerfassungTabelleForm partial class a static NLog logger for this class.
 */
using DevExpress.XtraEditors;
using NLog;
using CommonsUI.API;

namespace SM2.Forms.Vorerfassung
{
    internal partial class VorerfassungTabelleForm : XtraForm, IMdiFormItem, ILayoutRestoreable
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
    }
}
