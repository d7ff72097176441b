/*
 * Maps each page key of the company dialog to the form type that shows it, all inside the
 * constructor, so the whole table exists as soon as the provider is built. The generic arguments
 * bind the pages to FirmaStruct data and use the nested FirmaPages enum as the key type. Entries
 * differ only in whether they pass a third argument.
 */
namespace SM2.Forms.Firma
{
    using CommonsUI.Controllers.PageProvider;
    using SM2.Forms.MandBasisTabelle;

    internal class FirmaPageProvider : ModControlPageProvider<Payroll.Model.FirmaStruct, FirmaPageProvider.FirmaPages>
    {
        /// <summary>
        /// The parent form goes to the base constructor first, so every Register call below runs on
        /// an already initialised base provider.
        /// </summary>
        internal FirmaPageProvider(MainFirmaForm parent)
          : base(parent)
        {
            this.Register(FirmaPages.FirmaInfo, typeof(FirmaInfoForm));
            this.Register(FirmaPages.FirmaBUR, typeof(FirmaBurForm));
            this.Register(FirmaPages.FirmaStatistik, typeof(FirmaStatForm));
            this.Register(FirmaPages.FirmaLohnausweis, typeof(FirmaLohnausweisForm));
            this.Register(FirmaPages.FirmaNotizen, typeof(FirmaNotizenForm));
            this.Register(FirmaPages.FirmaDoocuments, typeof(FirmaDocumentsForm));
            this.Register(FirmaPages.FirmaAuszahlung, typeof(FirmaAuszahlungForm));
            this.Register(FirmaPages.FirmaLohnblattBemerkungen, typeof(FirmaLohnblattBemerkungen));
            // From here on, each entry passes a lambda that calls DisableControlReadonlyState on
            // its argument; the eight entries above pass none.
            this.Register(FirmaPages.ZusatzfelderFreie, typeof(ZusatzfelderFreieForm), x => x.DisableControlReadonlyState());
            this.Register(FirmaPages.ZusatzfelderVorkonfiguriert, typeof(ZusatzfelderVorkonfiguriertForm), x => x.DisableControlReadonlyState());
            this.Register(FirmaPages.ReserveLohncodesPersonFreie, typeof(ReserveLohncodesPersonFreieForm), x => x.DisableControlReadonlyState());
            this.Register(FirmaPages.ReserveLohncodesPersonVorkonfiguriert, typeof(ReserveLohncodesPersonVorkonfiguriertForm), x => x.DisableControlReadonlyState());
            this.Register(FirmaPages.ReserveLohncodesStelleFreie, typeof(ReserveLohncodesStelleFreieForm), x => x.DisableControlReadonlyState());
            this.Register(FirmaPages.ReserveLohncodesStelleVorkonfiguriert, typeof(ReserveLohncodesStelleVorkonfiguriertForm), x => x.DisableControlReadonlyState());
            this.Register(FirmaPages.IndividualTabellen, typeof(IndTabelleListForm), x => x.DisableControlReadonlyState());
        }

        /// <summary>
        /// Values are the keys passed to Register; a value added here without a matching Register
        /// call gets no form from this constructor.
        /// </summary>
        internal enum FirmaPages
        {
            FirmaInfo,
            FirmaBUR,
            FirmaStatistik,
            FirmaLohnausweis,
            FirmaNotizen,
            FirmaDoocuments,
            FirmaAuszahlung,
            FirmaLohnblattBemerkungen,
            ZusatzfelderFreie,
            ZusatzfelderVorkonfiguriert,
            ReserveLohncodesPersonFreie,
            ReserveLohncodesPersonVorkonfiguriert,
            ReserveLohncodesStelleFreie,
            ReserveLohncodesStelleVorkonfiguriert,
            IndividualTabellen
        }
    }
}
