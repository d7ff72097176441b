/*
 * Public list of four export pages; Personal is 0 and so is the default value of an ExportPages
 * field.
 */
using System.Windows.Forms;

using CommonsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

using Payroll.DataAccess;
using Payroll.EmailService;
using Payroll.Model;
using SM2.BIZ;
using SM2.Properties;

namespace SM2.Forms.Export
{
    public enum ExportPages
    {
        Personal,
        Rewe,
        Cytarel50,
        PersonalHistory,
    }
}
