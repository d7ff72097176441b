/*
 * Registers, in the constructor, which editor form type serves each PersonPages key of the
 * employee window, against the parent window passed to the base class. Four pages also get a
 * callback that calls DisableControlReadonlyState on its argument.
 */
using CommonsUI.Controllers.PageProvider;

namespace SM2.Forms.Personal
{
    /// <summary>
    /// The generic arguments tie every registration to the PersonStelleModel data and the
    /// PersonPages key set.
    /// </summary>
    class PersonalPageProvider : ModControlPageProvider<BIZ.Model.PersonStelleModel, PersonPages>
    {
        internal PersonalPageProvider(MainPersonalForm parent) : base(parent)
        {
            // main
            this.Register(PersonPages.PersPersonal, typeof(PersonalInfoForm));
            this.Register(PersonPages.PersQST, typeof(PersonQSTForm));
            // The optional third argument is a callback taking the registered form. The same
            // DisableControlReadonlyState callback recurs for the training, children and documents
            // pages.
            this.Register(PersonPages.PersQSTÜbersicht, typeof(PersonQSTÜbersichtForm), (x) => x.DisableControlReadonlyState());
            this.Register(PersonPages.PersAusbildung, typeof(PersonAusbildungForm), (x) => x.DisableControlReadonlyState());
            this.Register(PersonPages.PersPersonalLC, typeof(PersonLohncodesForm));
            this.Register(PersonPages.PersFamilie, typeof(PersonFamileForm));
            this.Register(PersonPages.PersKinder, typeof(PersonKinderForm), (x)=>x.DisableControlReadonlyState());
            this.Register(PersonPages.PersAuszahlung, typeof(PersonAuszahlungForm));
            this.Register(PersonPages.PersNotiz, typeof(PersonNotizForm));
            this.Register(PersonPages.PersResFelder, typeof(PersonResFelderForm));
            this.Register(PersonPages.PersDokumente, typeof(PersDokumenteForm), (x)=>x.DisableControlReadonlyState());
            // employment
            this.Register(PersonPages.StelleInfo, typeof(StelleInfoForm));
            this.Register(PersonPages.StelleSalär, typeof(StelleSaläreForm2));
            this.Register(PersonPages.StelleResFelder, typeof(StelleResFelderForm));
            // Position-level wage codes use StelleLCForm, a separate editor from the person-level
            // PersonLohncodesForm registered above.
            this.Register(PersonPages.StelleLohncodes, typeof(StelleLCForm));
            this.Register(PersonPages.StelleRWVerteilung, typeof(StelleRWForm));
            this.Register(PersonPages.StelleNotizen, typeof(StelleNotizenForm));
            this.Register(PersonPages.StelleLohnausweis, typeof(StelleLohnausweisForm));
            this.Register(PersonPages.StelleStatistik, typeof(StelleStatistikForm));
            this.Register(PersonPages.StelleHistory, typeof(StelleHistoryForm));
        }
    }
}
