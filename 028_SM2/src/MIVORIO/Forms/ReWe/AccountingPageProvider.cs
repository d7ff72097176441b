using System.Windows.Forms;
using Commons.BankService.Swiss;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraSplashScreen;
using MIVORIO.BIZ;
using MIVORIO.BIZ.Model;

namespace MIVORIO.Forms.ReWe
{
    class AccountingPageProvider : ModControlPageProvider<LLConfigStruct, AccountingPages>
    {
        internal AccountingPageProvider(MainAccountingForm parent) : base(parent)
        {
            this.Register(AccountingPages.Kontoplan, typeof(KontenplanForm));
        }
    }
}
