/*
 * Binds each planning page key to the form type that displays it, and passes each page a callback
 * that disables its controls' read-only state.
 */
using CommonsUI.Controllers.PageProvider;
using DevExpress.XtraEditors;
using SM2.UIModel;

namespace SM2.Forms.Lohnlaufplanung
{
    internal class LohnlaufPageProvider : ModControlPageProvider<LohnlaufPlanungModel, LLPlanungPages>
    {
        internal LohnlaufPageProvider(LohnlaufPlanungMainForm parent) : base(parent)
        {
            // Both registrations pass the same callback, so regular and special runs get identical
            // editability.
            Register(LLPlanungPages.Lohnläufe, typeof(LohnlaufplanungForm), x => x.DisableControlReadonlyState());
            Register(LLPlanungPages.SpezielleLL, typeof(SpezLohnläufeForm), x => x.DisableControlReadonlyState());
        }
    }
}
