/*
 * Subclasses the shared base dialog and only fixes which Lohncode and tag it works on, both set in
 * the constructor.
 */
using DevExpress.XtraEditors;
using Payroll.Model;

namespace SM2.Forms.GlobalAction
{
    internal class Uvgz2Form : UvgzKtgFormBase
    {
        public Uvgz2Form()
        {
            Lohncode = Commons.LohncodePerson.Uvgz2;
            // Keep this tag in step with the Uvgz2 Lohncode set above.
            SetTag("UVGZ2");
        }
    }
}
