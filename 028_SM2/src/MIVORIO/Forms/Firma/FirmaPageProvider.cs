/*
 * Builds the page table for a company form by pairing each FirmaPages value with the form type
 * that shows that page, handing each pair to the inherited Register method when a provider is
 * constructed with its MainFirmaForm parent. Of the fifteen pages, the last seven registrations
 * also pass a delegate that calls DisableControlReadonlyState on its argument; the first eight
 * pass none.
 */
using Payroll.Model;

namespace SM2.Forms.Firma
{
    /// <summary>
    /// Typed on FirmaStruct as its data and on the nested FirmaPages enum as the page keys.
    /// </summary>
    internal class FirmaPageProvider : ModControlPageProvider<FirmaStruct, FirmaPageProvider.FirmaPages >
    {
        /// <summary>
        /// Each of these fifteen values gets exactly one Register call in the constructor below.
        /// </summary>
        internal enum FirmaPages
        {
            FirmaInfo, FirmaBUR, FirmaStatistik, FirmaLohnausweis, FirmaNotizen, FirmaDoocuments,
            FirmaAuszahlung, FirmaLohnblattBemerkungen, ZusatzfelderFreie, ZusatzfelderVorkonfiguriert,
            ReserveLohncodesPersonFreie, ReserveLohncodesPersonVorkonfiguriert, ReserveLohncodesStelleFreie,
            ReserveLohncodesStelleVorkonfiguriert, IndividualTabellen
        }
        /// <summary>
        /// A value added to FirmaPages needs its own Register call here, or this constructor pairs
        /// no form type with it.
        /// </summary>
        internal FirmaPageProvider(MainFirmaForm parent) : base(parent)
        {            
            Register(FirmaPages.FirmaInfo, typeof(FirmaInfoForm));
            Register(FirmaPages.FirmaBUR, typeof(FirmaBurForm));
            Register(FirmaPages.FirmaStatistik, typeof(FirmaStatForm));
            Register(FirmaPages.FirmaLohnausweis, typeof(FirmaLohnausweisForm));
            Register(FirmaPages.FirmaNotizen, typeof(FirmaNotizenForm));
            Register(FirmaPages.FirmaDoocuments, typeof(FirmaDocumentsForm));
            Register(FirmaPages.FirmaAuszahlung, typeof(FirmaAuszahlungForm));
            Register(FirmaPages.FirmaLohnblattBemerkungen, typeof(FirmaLohnblattBemerkungen));
            // From here to the last page, each registration adds the DisableControlReadonlyState
            // delegate as a third argument.
            Register(FirmaPages.ZusatzfelderFreie,typeof(ZusatzfelderFreieForm),
                (x) => x.DisableControlReadonlyState());
            Register(FirmaPages.ZusatzfelderVorkonfiguriert, typeof(ZusatzfelderVorkonfiguriertForm),
                (x) => x.DisableControlReadonlyState());
            Register(FirmaPages.ReserveLohncodesPersonFreie, typeof(ReserveLohncodesPersonFreieForm),
                (x) => x.DisableControlReadonlyState());
            Register(FirmaPages.ReserveLohncodesPersonVorkonfiguriert, typeof(ReserveLohncodesPersonVorkonfiguriertForm),
                (x) => x.DisableControlReadonlyState());
            Register(FirmaPages.ReserveLohncodesStelleFreie, typeof(ReserveLohncodesStelleFreieForm),
                (x) => x.DisableControlReadonlyState());
            Register(FirmaPages.ReserveLohncodesStelleVorkonfiguriert, typeof(ReserveLohncodesStelleVorkonfiguriertForm),
                (x) => x.DisableControlReadonlyState());
            Register(FirmaPages.IndividualTabellen, typeof(IndTabelleListForm),
                (x) => x.DisableControlReadonlyState());
        }
    }
}
