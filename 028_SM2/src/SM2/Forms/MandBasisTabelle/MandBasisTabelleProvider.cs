/*
 * Binds each page of the client base-table section to the form type that shows it, and defines the
 * event arguments that carry a locality and canton pair. Every page is registered with a callback
 * that calls DisableControlReadonlyState on that page's form.
 */
using System;
using SM2.UIModel;
using CommonsUI.Controllers.PageProvider;

namespace SM2.Forms.MandBasisTabelle
{
    internal class MandBasisTabelleProvider : ModControlPageProvider<MandBasisTabelleModel, MandBasisTabelleProvider.Pages>
    {
        internal MandBasisTabelleProvider(MainMandantBasisTabelleForm parent) : base(parent)
        {
            // Each Register call links one Pages value to a form type. The lambda runs
            // DisableControlReadonlyState on the page's form, and every page here uses the same
            // callback.
            Register(Pages.VersicherungDetails, typeof(VersicherungDetailsForm), x => x.DisableControlReadonlyState());
            Register(Pages.VersicherungBerKoord, typeof (VersicherungBerKoordForm), x => x.DisableControlReadonlyState());
            Register(Pages.ZusatzfelderFreie, typeof(ZusatzfelderFreieForm), x => x.DisableControlReadonlyState());
            Register(Pages.ZusatzfelderVorkonfiguriert, typeof(ZusatzfelderVorkonfiguriertForm), x => x.DisableControlReadonlyState());
            Register(Pages.ReserveLohncodesPersonFreie, typeof (ReserveLohncodesPersonFreieForm), x => x.DisableControlReadonlyState());
            Register(Pages.ReserveLohncodesPersonVorkonfiguriert, typeof (ReserveLohncodesPersonVorkonfiguriertForm), x => x.DisableControlReadonlyState());
            Register(Pages.ReserveLohncodesStelleFreie, typeof (ReserveLohncodesStelleFreieForm), x => x.DisableControlReadonlyState());
            Register(Pages.ReserveLohncodesStelleVorkonfiguriert, typeof (ReserveLohncodesStelleVorkonfiguriertForm), x => x.DisableControlReadonlyState());
            Register(Pages.QstTarifen, typeof(QstTarifenForm), x => x.DisableControlReadonlyState());
            Register(Pages.IndividualTabellen, typeof(IndTabelleListForm), x => x.DisableControlReadonlyState());
            Register(Pages.FakVerband, typeof(FakVerbandForm), x => x.DisableControlReadonlyState());
        }
        /// <summary>
        /// The members get implicit values 0 to 10 in declaration order. Inserting or reordering a
        /// member shifts the numbers of every member after it.
        /// </summary>
        internal enum Pages
        {
            VersicherungDetails,
            VersicherungBerKoord,
            ZusatzfelderFreie,
            ZusatzfelderVorkonfiguriert,
            ReserveLohncodesPersonFreie,
            ReserveLohncodesPersonVorkonfiguriert,
            ReserveLohncodesStelleFreie,
            ReserveLohncodesStelleVorkonfiguriert,
            IndividualTabellen,
            QstTarifen,
            FakVerband
        }
    }

    /// <summary>
    /// Both properties are settable and start as null, so a handler must allow for either one being
    /// unset.
    /// </summary>
    public class PlzOrtKantonEventArgs : EventArgs
    {
        public SM2.BIZ.sal_ortschaften Ortschaft { get; set; }
        public SM2.BIZ.sal_kantone Kanton { get; set; }
    }
}
