/*
 * Provides the pages of the accounting form, registering KontenplanForm as the page for
 * AccountingPages.Kontoplan through the base provider.
 */
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraSplashScreen;
using SM2.BIZ;
using SM2.BIZ.Model;

namespace SM2.Forms.ReWe
{
    class AccountingPageProvider : ModControlPageProvider<LLConfigStruct, AccountingPages>
    {
        internal AccountingPageProvider(MainAccountingForm parent) : base(parent)
        {
            this.Register(AccountingPages.Kontoplan, typeof(KontenplanForm));
        }
    }
}
