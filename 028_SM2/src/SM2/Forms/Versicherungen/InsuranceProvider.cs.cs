/*
 * Maps each insurance page of the screen to the form type that shows it. The constructor registers
 * all five pages with the base provider, which InsuranceTabelleForm asks to open a page by its
 * Pages value and to close all pages when the form closes. Each registration calls
 * DisableControlReadonlyState on that page.
 */
using CommonsUI.API;
using CommonsUI.Controllers.PageProvider;
using DevExpress.XtraEditors;
using SM2.UIModel;

namespace SM2.Forms.Versicherungen
{
    internal class InsuranceProvider : ModControlPageProvider<MandBasisTabelleModel, InsuranceProvider.Pages>
    {
        internal enum Pages
        {
            VersicherungDetails,
            VersicherungBerKoord,
            QstTarifen,
            FakVerband,
            Docs
        }

        internal InsuranceProvider(InsuranceTabelleForm parent) : base(parent)
        {
            Register(Pages.VersicherungDetails, typeof(VersicherungDetailsForm), x => { x.DisableControlReadonlyState(); });
            Register(Pages.VersicherungBerKoord, typeof(VersicherungBerKoordForm), x => { x.DisableControlReadonlyState(); });
            Register(Pages.QstTarifen, typeof(QstTarifenForm), x => { x.DisableControlReadonlyState(); });
            Register(Pages.FakVerband, typeof(FakVerbandForm), x => { x.DisableControlReadonlyState(); });
            Register(Pages.Docs, typeof(DocsForm), x => { x.DisableControlReadonlyState(); });
        }
    }
}
