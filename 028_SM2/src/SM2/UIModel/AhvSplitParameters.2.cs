/*
 * Public three-valued check result: OK is 0, WARN 1, ERROR 2.
 */
using CommonsUI;
using DevExpress.Xpo;
using Payroll.DataAccess;
using Payroll.Model;
using Payroll.Model.API;

namespace SM2.UIModel
{
    public enum PrüfungStatus
    {
        OK,
        WARN,
        ERROR,
    }
}
