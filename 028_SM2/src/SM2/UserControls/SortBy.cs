/*
 * Public enum of three sort modes; EnumValue is 0 and the default.
 */
using CommonsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Payroll.Model;

namespace SM2.UserControls
{
    public enum SortBy
    {
        EnumValue,
        DisplayValueAsc,
        DisplayValueDesc
    }
}
