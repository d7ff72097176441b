/*
 * Points the shared base dialog at Ktg1 by setting its Lohncode and matching tag in the
 * constructor.
 */
using DevExpress.XtraEditors;
using Payroll.Model;

namespace SM2.Forms.GlobalAction
{
    internal class KtgForm : UvgzKtgFormBase
    {
        public KtgForm()
        {
            Lohncode = Commons.LohncodePerson.Ktg1;
            // The tag text mirrors the Ktg1 Lohncode; edit both together.
            SetTag("KTG1");
        }
    }
}
