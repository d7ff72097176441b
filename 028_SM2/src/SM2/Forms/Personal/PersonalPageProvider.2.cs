/*
 * Builds the page table for MainPersonalForm: the constructor hands the parent to the base
 * provider, then pairs each of twenty PersonPages values with the form type registered for that
 * page.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using SM2.BIZ.ManagedObjects;
using SM2.BIZ.Model;

namespace SM2.Forms.Personal
{
    internal class PersonalPageProvider : ModControlPageProvider<PersonStelleModel, PersonPages>
    {
        /// <summary>
        /// The base constructor receives the parent and finishes before any Register call runs.
        /// </summary>
        internal PersonalPageProvider(MainPersonalForm parent)
            :
            base(parent)
        {
            Register(PersonPages.PersPersonal, typeof(PersonalInfoForm));
            Register(PersonPages.PersQST, typeof(PersonQSTForm));
            // The callback's parameter is named _, and DisableControlReadonlyState is called on
            // its argument; only four registrations pass such a callback.
            Register(PersonPages.PersQSTÜbersicht, typeof(PersonQSTÜbersichtForm), _ => _.DisableControlReadonlyState());
            Register(PersonPages.PersAusbildung, typeof(PersonAusbildungForm), _ => _.DisableControlReadonlyState());
            Register(PersonPages.PersPersonalLC, typeof(PersonLohncodesForm));
            Register(PersonPages.PersFamilie, typeof(PersonFamileForm));
            Register(PersonPages.PersKinder, typeof(PersonKinderForm), _ => _.DisableControlReadonlyState());
            Register(PersonPages.PersAuszahlung, typeof(PersonAuszahlungForm));
            Register(PersonPages.PersNotiz, typeof(PersonNotizForm));
            Register(PersonPages.PersResFelder, typeof(PersonResFelderForm));
            Register(PersonPages.PersDokumente, typeof(PersDokumenteForm), _ => _.DisableControlReadonlyState());
            // The nine Stelle-prefixed pages start here, and each of them uses the two-argument
            // Register with no callback.
            Register(PersonPages.StelleInfo, typeof(StelleInfoForm));
            Register(PersonPages.StelleSalär, typeof(StelleSaläreForm2));
            Register(PersonPages.StelleResFelder, typeof(StelleResFelderForm));
            Register(PersonPages.StelleLohncodes, typeof(StelleLCForm));
            Register(PersonPages.StelleRWVerteilung, typeof(StelleRWForm));
            Register(PersonPages.StelleNotizen, typeof(StelleNotizenForm));
            Register(PersonPages.StelleLohnausweis, typeof(StelleLohnausweisForm));
            Register(PersonPages.StelleStatistik, typeof(StelleStatistikForm));
            Register(PersonPages.StelleHistory, typeof(StelleHistoryForm));
        }
    }
}
