/*
 * Points the shared base dialog at Ktg2, with the Lohncode and tag both chosen in the constructor.
 */
using DevExpress.XtraEditors;
using Payroll.Model;

namespace SM2.Forms.GlobalAction
{
    internal class Ktg2Form : UvgzKtgFormBase
    {
        public Ktg2Form()
        {
            Lohncode = Commons.LohncodePerson.Ktg2;
            // "KTG2" must stay paired with the Ktg2 Lohncode assigned just before it.
            SetTag("KTG2");
        }
    }
}
