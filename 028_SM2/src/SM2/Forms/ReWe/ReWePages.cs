/*
 * Internal list of six pages in declared order, Lohnart (0) through Kostenstelle (5).
 */
using System.Windows.Forms;
using CommonsUI;
using DevExpress.XtraEditors;

using Payroll.DataAccess;

namespace SM2.Forms.ReWe
{
    enum ReWePages
    {
        Lohnart,
        IndBuchungskreise,
        Stelle,
        Fibu,
        Kostenträger,
        Kostenstelle,
    }
}
