using CommonsUI;
using DevExpress.Data;
using DevExpress.Xpo;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.UIModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Commons;
using Commons.API.i18n;
using DevExpress.XtraReports.UI;

namespace SM2.Forms
{
    partial class VorerfassungTabelleForm : PersistedForm, IMdiFormItem
    {

    }
}
