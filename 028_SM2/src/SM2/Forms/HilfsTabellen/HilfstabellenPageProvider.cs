/*
 * Maps each value of HilfsTabellenPages to the form type that shows that lookup table, all inside
 * the constructor. Every table page except ReportLabels is registered with a callback that calls
 * DisableDirtyStateController on the form it receives. The registrations have no dependencies on
 * each other, so their order only reflects the sequence of the enum values listed.
 */
using CommonsUI.API;
using CommonsUI.Controllers.PageProvider;
using SM2.BIZ.Model;
using SM2.Forms.ReportLabels;

namespace SM2.Forms.HilfsTabellen
{
    /// <summary>
    /// The two generic arguments tie every registered form to HilfstabelleModel and every page key
    /// to HilfsTabellenPages, so the forms and callbacks below have to fit that model type.
    /// </summary>
    internal class HilfstabellenPageProvider : ModControlPageProvider<HilfstabelleModel, HilfsTabellenPages>
    {
        /// <summary>
        /// The parent MainHilfstabellenForm goes straight to the base constructor. Registration
        /// then happens once per provider instance, with one Register call for each page value.
        /// </summary>
        internal HilfstabellenPageProvider(MainHilfstabellenForm parent)
            : base(parent)
        {
            // The callback parameter is typed explicitly as IModelControl<HilfstabelleModel>,
            // matching the provider's model type. It does nothing but call
            // DisableDirtyStateController on the form instance it is handed.
            Register(
                HilfsTabellenPages.Ortschaften,
                typeof(OrtschaftenForm),
                (IModelControl<HilfstabelleModel> form) => { form.DisableDirtyStateController(); });

            Register(
                HilfsTabellenPages.Banken,
                typeof(BankenForm),
                (IModelControl<HilfstabelleModel> form) => { form.DisableDirtyStateController(); });

            Register(
                HilfsTabellenPages.Währungen,
                typeof(WährungenForm),
                (IModelControl<HilfstabelleModel> form) => { form.DisableDirtyStateController(); });

            Register(
                HilfsTabellenPages.MwSt,
                typeof(MwStForm),
                (IModelControl<HilfstabelleModel> form) => { form.DisableDirtyStateController(); });

            Register(
                HilfsTabellenPages.Funktionen,
                typeof(FunktionenForm),
                (IModelControl<HilfstabelleModel> form) => { form.DisableDirtyStateController(); });

            Register(
                HilfsTabellenPages.Abteilungen,
                typeof(AbteilungenForm),
                (IModelControl<HilfstabelleModel> form) => { form.DisableDirtyStateController(); });

            Register(
                HilfsTabellenPages.HierarchischeStellungen,
                typeof(HierStellungenForm),
                (IModelControl<HilfstabelleModel> form) => { form.DisableDirtyStateController(); });

            Register(
                HilfsTabellenPages.Nationalitäten,
                typeof(NationalitätenForm),
                (IModelControl<HilfstabelleModel> form) => { form.DisableDirtyStateController(); });

            Register(
                HilfsTabellenPages.PK,
                typeof(PkTabelleForm),
                (IModelControl<HilfstabelleModel> form) => { form.DisableDirtyStateController(); });

            Register(
                HilfsTabellenPages.OrgCodes,
                typeof(OrgCodesForm),
                (IModelControl<HilfstabelleModel> form) => { form.DisableDirtyStateController(); });

            Register(
                HilfsTabellenPages.Ausbildung,
                typeof(AusbildungForm),
                (IModelControl<HilfstabelleModel> form) => { form.DisableDirtyStateController(); });

            Register(
                HilfsTabellenPages.Sprachen,
                typeof(SprachenForm),
                (IModelControl<HilfstabelleModel> form) => { form.DisableDirtyStateController(); });

            Register(
                HilfsTabellenPages.Austrittsgründen,
                typeof(AustrittsgründenForm),
                (IModelControl<HilfstabelleModel> form) => { form.DisableDirtyStateController(); });

            Register(
                HilfsTabellenPages.Stellebezeichnungen,
                typeof(StellebezeichnungenForm),
                (IModelControl<HilfstabelleModel> form) => { form.DisableDirtyStateController(); });

            Register(
                HilfsTabellenPages.Sperrgründe,
                typeof(SperrgründeForm),
                (IModelControl<HilfstabelleModel> form) => { form.DisableDirtyStateController(); });

            Register(
                HilfsTabellenPages.Titel,
                typeof(TitelForm),
                (IModelControl<HilfstabelleModel> form) => { form.DisableDirtyStateController(); });

            Register(
                HilfsTabellenPages.Verwandschaftsgrad,
                typeof(VerwandschaftsGradForm),
                (IModelControl<HilfstabelleModel> form) => { form.DisableDirtyStateController(); });

            // ReportLabels is the only page registered without a callback, so
            // DisableDirtyStateController is never called for MainReportLabelsForm here. Its form
            // type comes from the SM2.Forms.ReportLabels namespace imported above.
            Register(HilfsTabellenPages.ReportLabels, typeof(MainReportLabelsForm));
        }
    }
}
