using SM2.UIModel;
using CommonsUI.Controllers.PageProvider;

namespace SM2.Forms.Versicherungen
{
    ///<summary>
    ///This provider contains several typed pages (forms/userControls), that contain UI for data-editing.
    ///Each page is responsible for one or more (model) properties of the Model.
    ///The enumeration which is defined by this class specificies the pages that are included in this provider.
    ///</summary>
    internal class InsuranceProvider : ModControlPageProvider<MandBasisTabelleModel, InsuranceProvider.Pages>
    {
        #region enumerations

        ///<summary>
        ///This enumeration contains the pages that are included in this provider.
        ///</summary>
        internal enum Pages
        {
            VersicherungDetails,
            VersicherungBerKoord,
            QstTarifen,
            FakVerband,
            Docs
        }

        #endregion

        #region constructors
        internal InsuranceProvider(InsuranceTabelleForm parent)
            : base(parent)
        {
            this.Register(Pages.VersicherungDetails, typeof(VersicherungDetailsForm), x => x.DisableControlReadonlyState());
            this.Register(Pages.VersicherungBerKoord, typeof(VersicherungBerKoordForm), x => x.DisableControlReadonlyState());
            this.Register(Pages.QstTarifen, typeof(QstTarifenForm), x => x.DisableControlReadonlyState());
            this.Register(Pages.FakVerband, typeof(FakVerbandForm), x => x.DisableControlReadonlyState());
            this.Register(Pages.Docs, typeof(DocsForm), x => x.DisableControlReadonlyState());
        }

        #endregion
    }
}
