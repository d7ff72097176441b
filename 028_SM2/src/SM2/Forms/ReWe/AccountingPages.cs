/*
 * Internal enum with one page, Kontoplan, which is 0 and the default.
 */
using System.Windows.Forms;

using CommonsUI;
using DevExpress.XtraEditors;

using Payroll.DataAccess;
namespace SM2.Forms.ReWe
{
    enum AccountingPages
    {
        Kontoplan,
    }
}
