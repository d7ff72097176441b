/*
 * Configures the shared base dialog for Uvgz1 by assigning its Lohncode and tag once, at
 * construction.
 */
using DevExpress.XtraEditors;
using Payroll.Model;

namespace SM2.Forms.GlobalAction
{
    internal class UvgzForm : UvgzKtgFormBase
    {
        public UvgzForm()
        {
            Lohncode = Commons.LohncodePerson.Uvgz1;
            // The "UVGZ1" tag pairs with Uvgz1; changing one without the other mismatches them.
            SetTag("UVGZ1");
        }
    }
}
