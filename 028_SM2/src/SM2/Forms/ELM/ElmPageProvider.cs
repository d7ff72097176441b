/*
 * Maps each page of the ELM window (side navigation of MainElmForm) to the control that shows it:
 * entries/exits, monthly and yearly declarations, fetching responses, the BVG wizard, corrected
 * salary certificates, the list of sent declarations and the AHV splits.
 */
using CommonsUI.Controllers.PageProvider;
using SM2.UIModel;

namespace SM2.Forms.ELM
{
    internal class ElmPageProvider : ModControlPageProvider<ElmModel, ElmPageProvider.ElmPages>
    {
        internal enum ElmPages
        {
            EinAustritte,
            Monatlichemeldung,
            Jahresmeldung,
            RückmeldungenAbholen,
            BvgRechner,
            LohnausweisId,
            Meldungen,
            AhvSplit
        }

        internal ElmPageProvider(MainElmForm parent) : base(parent)
        {
            Register(ElmPages.EinAustritte, typeof(EinAustrittForm));
            Register(ElmPages.Monatlichemeldung, typeof(MonthlyPages.MonthlyNotification));
            Register(ElmPages.Jahresmeldung, typeof(YearlyPages.YearlyNotificationForm));
            Register(ElmPages.RückmeldungenAbholen, typeof(RückmeldungenAbholenForm));
            Register(ElmPages.BvgRechner, typeof(BVG.BvgNotificationForm));
            Register(ElmPages.LohnausweisId, typeof(LohnausweisRektifikatForm));
            Register(ElmPages.Meldungen, typeof(MeldungenForm));
            Register(ElmPages.AhvSplit, typeof(AhvSplitForm));
        }
    }
}
