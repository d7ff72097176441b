/*
 * Registers two page keys with the base page provider in the constructor, each paired with its
 * form type and a callback that calls DisableControlReadonlyState on the received control.
 */
using SM2.UIModel;
using CommonsUI.Controllers.PageProvider;


namespace SM2.Forms.Lohnlaufplanung
{
    internal class LohnlaufPageProvider : ModControlPageProvider<LohnlaufPlanungModel, LLPlanungPages>
    {
        internal LohnlaufPageProvider(LohnlaufPlanungMainForm parent) : base(parent)
        {
            // Both registrations use the same callback, so neither page is left read-only.
            base.Register(LLPlanungPages.Lohnläufe, typeof(LohnlaufplanungForm), (x) =>
            {
                x.DisableControlReadonlyState();
            });
            base.Register(LLPlanungPages.SpezielleLL, typeof(SpezLohnläufeForm), (x) =>
            {
                x.DisableControlReadonlyState();
            });
        }
    }
}
